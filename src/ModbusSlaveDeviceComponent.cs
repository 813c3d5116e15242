/*
 * An immutable project component that adds a display name and a plugin Urn to the id and instance
 * name the base constructor receives.
 */
using UniformResourceName;

namespace ProjectTree.Messages;

public sealed class ModbusSlaveDeviceComponent : ProjectComponent
{
    #region Properties

    public string DisplayName { get; }

    public Urn PluginUrn { get; }

    #endregion

    #region Constructors

    public ModbusSlaveDeviceComponent(Guid componentUId, string instanceName, string displayName, Urn pluginUrn)
        : base(componentUId, instanceName)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    #endregion
}
