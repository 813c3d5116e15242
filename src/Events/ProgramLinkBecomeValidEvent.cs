/*
 * Reports that a program link on a task has become valid, carrying the task id, link name,
 * execution order and a byte image, and refuses to be built from an incomplete payload.
 */
using System;
using System.Collections.Immutable;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProgramLinkBecomeValidEvent : Event
{
    public ProgramLinkBecomeValidEvent(
        Guid taskComponentUId, 
        int programExecutionOrder,
        string linkName,
        ImmutableArray<byte> image
        )
    {
        // Each check throws ArgumentException with a null message and the parameter name, so the
        // object never exists with an empty task id, an order such as -1, or a null, empty or
        // whitespace-only link name.
        if (taskComponentUId == Guid.Empty)
            throw new ArgumentException(null, nameof(taskComponentUId));

        if (programExecutionOrder < 0)
            throw new ArgumentException(null, nameof(programExecutionOrder));

        if (string.IsNullOrWhiteSpace(linkName))
            throw new ArgumentException(null, nameof(linkName));
        
        // A default array counts as empty here, so this check rejects both cases.
        if (image.IsDefaultOrEmpty)
            throw new ArgumentException(null, nameof(image));

        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
        LinkName = linkName;
        Image = image;
    }

    public Guid TaskComponentUId { get; }
    public string LinkName { get; }
    public int ProgramExecutionOrder { get; }
    public ImmutableArray<byte> Image { get; }
}
