using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

/// <summary>
/// Only the removed task's id is carried.
/// </summary>
public sealed class TaskRemovedEvent : Event
{
    public TaskRemovedEvent(Guid taskComponentUId)
    {
        TaskComponentUId = taskComponentUId;
    }

    public Guid TaskComponentUId { get; }
}
