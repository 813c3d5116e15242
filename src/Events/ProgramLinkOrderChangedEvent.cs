/*
 * Reports that a program link on a task moved from one execution position to another.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProgramLinkOrderChangedEvent : Event
{
    /// <summary>
    /// Validation runs before any property is set, so a bad argument leaves no partly built object;
    /// orders may be zero but not negative, and an old order equal to the new one is accepted.
    /// </summary>
    public ProgramLinkOrderChangedEvent(Guid taskComponentUId, string linkName, int oldOrder, int newOrder)
    {
        if (taskComponentUId == Guid.Empty)
            throw new ArgumentException(null, nameof(taskComponentUId));

        if (string.IsNullOrWhiteSpace(linkName))
            throw new ArgumentException(null, nameof(linkName));

        if (oldOrder < 0)
            throw new ArgumentException(null, nameof(oldOrder));

        if (newOrder < 0)
            throw new ArgumentException(null, nameof(newOrder));

        TaskComponentUId = taskComponentUId;
        LinkName = linkName;
        OldOrder = oldOrder;
        NewOrder = newOrder;
    }

    public Guid TaskComponentUId { get; }
    public string LinkName { get; }
    public int OldOrder { get; }
    public int NewOrder { get; }
}
