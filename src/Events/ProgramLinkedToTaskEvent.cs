/*
 * Reports that a program was linked to a task under a link name at a given execution order, also
 * carrying the task's name.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProgramLinkedToTaskEvent : Event
{
    /// <summary>
    /// Task id, link name and order are validated, with order 0 accepted, but taskName is not
    /// checked and may be null or blank.
    /// </summary>
    public ProgramLinkedToTaskEvent(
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
