/*
 * Command to roll back a component's changes, identified by Guid and plugin Urn. The constructor
 * takes the return channel first and wraps it in a ReturnAddressHeader for the
 * RollbackComponentChangesResult.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
    public sealed class RollbackComponentChangesCommand : Command<ReturnAddressHeader<RollbackComponentChangesResult>>
    {
        public Guid ComponentUid { get; }
        public Urn PluginUrn { get; }

        public RollbackComponentChangesCommand(IMessageChannel<RollbackComponentChangesResult> returnChannel,
            Guid componentUid, Urn pluginUrn)
            : base(new ReturnAddressHeader<RollbackComponentChangesResult>(returnChannel))
        {
            ComponentUid = componentUid;
            PluginUrn = pluginUrn;
        }
    }
}
