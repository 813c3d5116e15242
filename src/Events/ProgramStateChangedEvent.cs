/*
 * Reports whether a program component currently has links from tasks, as one flag keyed by the
 * program id.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProgramStateChangedEvent : Event
{
    public ProgramStateChangedEvent(
        Guid programComponentUId,
        bool hasLinksFromTasks
    )
    {
        HasLinksFromTasks = hasLinksFromTasks;
        ProgramComponentUId = programComponentUId;
    }

    public Guid ProgramComponentUId { get; }
    public bool HasLinksFromTasks { get; }
}
