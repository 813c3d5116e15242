/*
 * Describes a serial slave component with a display name and plugin Urn on top of the base id and
 * name.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages.ModbusMaster;

public class SerialSlaveComponent : ProjectComponent
{
    public SerialSlaveComponent(
        Guid uniqueId,
        string name,
        string displayName,
        Urn pluginUrn
    ) : base(uniqueId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
