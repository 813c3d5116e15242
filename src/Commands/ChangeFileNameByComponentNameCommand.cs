/*
 * Requests that a component's file name be changed to follow its component name, picking the
 * component by id and plugin Urn.
 */
using System;
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using UniformResourceName;

namespace ProjectTree.Messages.Commands;

public class ChangeFileNameByComponentNameCommand : Command<ReturnAddressHeader<ChangeFileNameByComponentNameResult>>
{
    /// <summary>
    /// Takes a bare reply channel and wraps it in a ReturnAddressHeader itself, where the other
    /// commands here take a ready header.
    /// </summary>
    public ChangeFileNameByComponentNameCommand(
        IMessageChannel<ChangeFileNameByComponentNameResult> returnChannel,
        Guid componentUid,
        Urn pluginUrn
    ): base(new ReturnAddressHeader<ChangeFileNameByComponentNameResult>(returnChannel))
    {
        ComponentUid = componentUid;
        PluginUrn = pluginUrn;
    }

    public Guid ComponentUid { get; }
    public Urn PluginUrn { get; }
}
