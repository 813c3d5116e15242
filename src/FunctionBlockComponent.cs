/*
 * Describes a function block: ProjectComponent id and name, plus instance name, display name,
 * plugin Urn and the list of file names belonging to it.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;

public class FunctionBlockComponent : ProjectComponent
{
    /// <summary>
    /// Name and InstanceName are separate values; nothing here keeps them equal.
    /// </summary>
    public FunctionBlockComponent(Guid uniqueId, string name, string instanceName, string displayName,
        Urn pluginUrn, ImmutableArray<string> fileNames) :
        base(uniqueId, name)
    {
        InstanceName = instanceName;
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        FileNames = fileNames;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
    public string InstanceName { get; }
    public ImmutableArray<string> FileNames { get; }
}
