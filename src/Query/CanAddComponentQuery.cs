/*
 * Asks whether a component with the given display name, connection group and editor Urn may be
 * added under a parent component.
 */
using System;
using MessageBus;
using MessageBus.MessageHeaders;
using UniformResourceName;

namespace ProjectTree.Messages.Query;

/// <summary>
/// The reply channel accepts any Message, so both CanAddComponentResponse and
/// CanNotAddComponentResponse can be sent back on it.
/// </summary>
public sealed class CanAddComponentQuery : Command<ReturnAddressHeader<Message>>
{
    public CanAddComponentQuery(
        ReturnAddressHeader<Message> header,
        Guid parentComponentUId,
        string displayName,
        string connectionGroup,
        Urn editorUrn
    ) : base(header)
    {
        ParentComponentUId = parentComponentUId;
        DisplayName = displayName;
        ConnectionGroup = connectionGroup;
        EditorUrn = editorUrn;
    }

    public Guid ParentComponentUId { get; }
    public string DisplayName { get; }
    public string ConnectionGroup { get; }
    public Urn EditorUrn { get; }
}
