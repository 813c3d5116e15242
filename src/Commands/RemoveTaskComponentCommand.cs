/*
 * Command to remove a task component by its Guid and plugin Urn, also carrying the Guid of the
 * device component. Its result comes back as RemoveComponentResult through the header's return
 * address.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
    public sealed class RemoveTaskComponentCommand : Command<ReturnAddressHeader<RemoveComponentResult>>
    {
        public Guid ComponentUId { get; }
        public Urn PluginUrn { get; }
        public Guid DeviceComponentUId { get; }

        public RemoveTaskComponentCommand(ReturnAddressHeader<RemoveComponentResult> header, Guid componentUId, Urn pluginUrn, Guid deviceComponentUId)
            : base(header)
        {
            ComponentUId = componentUId;
            PluginUrn = pluginUrn;
            DeviceComponentUId = deviceComponentUId;
        }
    }
}
