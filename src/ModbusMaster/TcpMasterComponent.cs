/*
 * Describes a TCP Modbus master component by id, name, display name and plugin Urn, along with the
 * ConnectableComponent entries listed for it.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages.ModbusMaster;

public sealed class TcpMasterComponent : ProjectComponent
{
    /// <summary>
    /// componentUId and name go to the base ProjectComponent as UniqueId and Name.
    /// </summary>
    public TcpMasterComponent(
        Guid componentUId,
        string name,
        string displayName,
        Urn pluginUrn,
        ImmutableArray<ConnectableComponent> connectableComponents
    ) : base(componentUId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        ConnectableComponents = connectableComponents;
    }

    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }
    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
