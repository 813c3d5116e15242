/*
 * Describes a function component with the same fields as FunctionBlockComponent: id and name in
 * the base, then instance name, display name, plugin Urn and file names.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;

public class FunctionComponent : ProjectComponent
{
    /// <summary>
    /// File names arrive as an ImmutableArray, so the caller cannot later alter this list.
    /// </summary>
    public FunctionComponent(Guid uniqueId, string name, string instanceName, string displayName,
        Urn pluginUrn, ImmutableArray<string> fileNames) :
        base(uniqueId, name)
    {
        DisplayName = displayName;
        InstanceName = instanceName;
        PluginUrn = pluginUrn;
        FileNames = fileNames;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
    public string InstanceName { get; }
    public ImmutableArray<string> FileNames { get; }
}
