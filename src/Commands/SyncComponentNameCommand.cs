/*
 * Command to sync a component's name, with the same Guid, Urn and new-name fields as a rename.
 * Unlike RenameComponentCommand, it takes a ready-made header as its last argument and replies
 * with SyncComponentNameResult.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
    public sealed class SyncComponentNameCommand : Command<ReturnAddressHeader<SyncComponentNameResult>>
    {
        public Guid ComponentUId { get; }
        public Urn PluginUrn { get; }
        public string NewName { get; }

        public SyncComponentNameCommand(Guid componentUId, Urn pluginUrn, string newName, ReturnAddressHeader<SyncComponentNameResult> header)
            : base(header)
        {
            ComponentUId = componentUId;
            PluginUrn = pluginUrn;
            NewName = newName;
        }
    }
}
