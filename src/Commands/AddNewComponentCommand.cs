/*
 * Carries a request to add a new component under a parent and device, sent over the message bus
 * with a return-address header that tells the handler where to deliver the AddNewComponentResult.
 */
using System;
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using UniformResourceName;

namespace ProjectTree.Messages.Commands;

public sealed class AddNewComponentCommand :
    Command<ReturnAddressHeader<AddNewComponentResult>>
{
    /// <summary>
    /// Every argument is stored as passed, with no checks, so empty Guids or null strings reach
    /// whichever handler reads the command.
    /// </summary>
    public AddNewComponentCommand(
        ReturnAddressHeader<AddNewComponentResult> header,
        Guid newComponentUId,
        Guid parentComponentUId,
        Guid deviceComponentUId,
        string instanceName,
        string connectionGroup,
        string displayName,
        Urn editorUrn) : base(header)
    {
        NewComponentUId = newComponentUId;
        ParentComponentUId = parentComponentUId;
        DeviceComponentUId = deviceComponentUId;
        InstanceName = instanceName;
        DisplayName = displayName;
        EditorUrn = editorUrn;
        ConnectionGroup = connectionGroup;
    }

    public Guid NewComponentUId { get; }
    public Guid ParentComponentUId { get; }
    public Guid DeviceComponentUId { get; }
    public string InstanceName { get; }
    public string ConnectionGroup { get; }
    public string DisplayName { get; }
    public Urn EditorUrn { get; }
}
