namespace ProjectTree.Messages.Events;

/// <summary>
/// This generic event is sent when a task has a link to a program that does not exist
/// </summary>
public class LinkOfNonExistentProgramToTaskCreatedEvent : MessageBus.Event
{
    public Guid TaskComponentUId { get; }
    public string ProgramName { get; }
    public int Order { get; }

    public LinkOfNonExistentProgramToTaskCreatedEvent(Guid taskComponentUId, string programName, int order)
    {
        // An empty identifier cannot name a task, so it is rejected.
        if (taskComponentUId == Guid.Empty)
            throw new ArgumentException(null, nameof(taskComponentUId));
        // Zero is accepted, so order starts at zero; only negative values are rejected.
        if (int.IsNegative(order))
            throw new ArgumentException(null, nameof(order));
        // Rejects null, empty and whitespace-only names, since a blank name cannot identify the
        // missing program.
        if (string.IsNullOrWhiteSpace(programName))
            throw new ArgumentException(null, nameof(programName));

        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        Order = order;
    }
}
