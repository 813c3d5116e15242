/*
 * Holds a Uart component's display name and plugin Urn over the base id and name.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages;

public class UartComponent : ProjectComponent
{
    public UartComponent(Guid componentUId, string name, string displayName, Urn pluginUrn) :
        base(componentUId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
