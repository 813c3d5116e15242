/*
 * Command to import tags, identifying the slave device component and the tag source component by
 * Guid, plus a plugin Urn. The handler answers on the header's return address with an
 * ImportTagsResult.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;
using UniformResourceName;

namespace ProjectTree.Messages.Commands
{
	public sealed class ImportTagsCommand : Command<ReturnAddressHeader<ImportTagsResult>>
	{
		public Guid SlaveDeviceComponentUId { get; }
		public Guid TagsSourceComponentUId { get; }
		public Urn PluginUrn { get; }

		public ImportTagsCommand(ReturnAddressHeader<ImportTagsResult> header, Guid slaveDeviceComponentUId, Guid tagsSourceComponentUId, Urn pluginUrn)
			: base(header)
		{
			SlaveDeviceComponentUId = slaveDeviceComponentUId;
			TagsSourceComponentUId = tagsSourceComponentUId;
			PluginUrn = pluginUrn;
		}
	}
}
