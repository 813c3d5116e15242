/*
 * Describes a program component: base id and name, plus instance name, display name, plugin Urn
 * and the file names belonging to it.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;

public class ProgramComponent : ProjectComponent
{
    /// <summary>
    /// Name and InstanceName are stored separately, and nothing here keeps them in step.
    /// </summary>
    public ProgramComponent(Guid uniqueId, string name, string instanceName, string displayName,
        Urn pluginUrn, ImmutableArray<string> fileNames) :
        base(uniqueId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        InstanceName = instanceName;
        FileNames = fileNames;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
    public string InstanceName { get; }
    public ImmutableArray<string> FileNames { get; }
}
