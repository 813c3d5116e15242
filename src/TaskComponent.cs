/*
 * Describes a task component: display name, plugin Urn and file names on top of the base id and
 * name, with no instance name field.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;

public class TaskComponent : ProjectComponent
{
    public TaskComponent(Guid uniqueId, string name, string displayName, Urn pluginUrn,
        ImmutableArray<string> fileNames) :
        base(uniqueId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        FileNames = fileNames;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
    public ImmutableArray<string> FileNames { get; }
}
