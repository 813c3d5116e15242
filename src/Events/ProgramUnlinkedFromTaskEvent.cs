/*
 * Counterpart of ProgramLinkedToTaskEvent for removal, with the same fields and checks, reporting
 * that a link was taken off a task.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProgramUnlinkedFromTaskEvent : Event
{
    /// <summary>
    /// Order 0 counts as valid; only a negative order, an empty task id or a blank link name throws
    /// ArgumentException, while taskName goes unchecked.
    /// </summary>
    public ProgramUnlinkedFromTaskEvent(
        Guid taskComponentUId, 
        string linkName,
        int programExecutionOrder,
        string taskName
        )
    {
        if (taskComponentUId == Guid.Empty)
            throw new ArgumentException(null, nameof(taskComponentUId));

        if (string.IsNullOrWhiteSpace(linkName))
            throw new ArgumentException(null, nameof(linkName));

        if (programExecutionOrder < 0)
            throw new ArgumentException(null, nameof(programExecutionOrder));

        TaskComponentUId = taskComponentUId;
        LinkName = linkName;
        ProgramExecutionOrder = programExecutionOrder;
        TaskName = taskName;
    }

    public Guid TaskComponentUId { get; }
    public string LinkName { get; }
    public int ProgramExecutionOrder { get; }
    public string TaskName { get; }
}
