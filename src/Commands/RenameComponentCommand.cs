/*
 * Command to rename a component, identified by Guid and plugin Urn, to NewName. Unlike most
 * commands here, it takes a bare return channel and wraps it in a ReturnAddressHeader itself, so
 * callers do not build the header.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
    public sealed class RenameComponentCommand : Command<ReturnAddressHeader<RenameComponentResult>>
    {
        public Guid ComponentUId { get; }
        public Urn PluginUrn { get; }
        public string NewName { get; }

        public RenameComponentCommand(Guid componentUId, Urn pluginUrn, string newName,
            IMessageChannel<RenameComponentResult> returnChannel)
            : base(new ReturnAddressHeader<RenameComponentResult>(returnChannel))
        {
            ComponentUId = componentUId;
            PluginUrn = pluginUrn;
            NewName = newName;
        }
    }
}
