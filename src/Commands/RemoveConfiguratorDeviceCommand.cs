/*
 * Command to remove a configurator device by component Guid and plugin Urn, replying with
 * RemoveComponentResult. Unlike the communication, POU and task removal commands, it carries no
 * device component Guid.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
    public sealed class RemoveConfiguratorDeviceCommand : Command<ReturnAddressHeader<RemoveComponentResult>>
    {
        public Guid ComponentUId { get; }
        public Urn PluginUrn { get; }

        public RemoveConfiguratorDeviceCommand(ReturnAddressHeader<RemoveComponentResult> header, Guid componentUId, Urn pluginUrn)
            : base(header)
        {
            ComponentUId = componentUId;
            PluginUrn = pluginUrn;
        }
    }
}
