/*
 * An immutable project component that adds a display name, a plugin Urn, a list of connectable
 * components and an optional maximum count to the id and instance name passed to the base.
 */
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;


public sealed class ModbusMasterComponent : ProjectComponent
{
    #region Properties

    /// <summary>
    /// A default ImmutableArray passed in is stored as is and throws when enumerated.
    /// </summary>
    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }

    public int? MaxCount { get; }

    public string DisplayName { get; }

    public Urn PluginUrn { get; }

    #endregion

    #region Constructors

    public ModbusMasterComponent(
        Guid componentUId,
        string instanceName,
        string displayName,
        Urn pluginUrn,
        ImmutableArray<ConnectableComponent> connectableComponents,
        int? maxCount)
        : base(componentUId, instanceName)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        ConnectableComponents = connectableComponents;
        MaxCount = maxCount;
    }

    #endregion
}
