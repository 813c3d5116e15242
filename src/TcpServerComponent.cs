/*
 * Describes a TCP server component with display name and plugin Urn, its id and name held by
 * ProjectComponent.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages;

public class TcpServerComponent : ProjectComponent
{
    public TcpServerComponent(Guid componentUId, string name, string displayName, Urn pluginUrn) :
        base(componentUId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
