/*
 * Announces that opening a component has begun, giving the component and parent ids, its name and
 * a plugin Urn.
 */
using System;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public class ComponentOpeningStartedEvent: Event
{
    /// <summary>
    /// Values are stored unchecked, so an empty parent id passes through as is.
    /// </summary>
    public ComponentOpeningStartedEvent(
        Guid componentUId,
        Guid parentComponentUId,
        string name,
        Urn pluginUrn
    )
    {
        ComponentUId = componentUId;
        ParentComponentUId = parentComponentUId;
        Name = name;
        PluginUrn = pluginUrn;
    }

    public Guid ComponentUId { get; }
    public Guid ParentComponentUId { get; }
    public string Name { get; }
    public Urn PluginUrn { get; }
}
