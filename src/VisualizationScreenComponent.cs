/*
 * Describes a visualization screen tied to a device by DeviceComponentUId, holding an editor Urn
 * rather than a plugin Urn, plus its display name.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages;

public class VisualizationScreenComponent : ProjectComponent
{
    public VisualizationScreenComponent(Guid componentUId, string name, string displayName, Urn editorUrn,
        Guid deviceComponentUId) :
        base(componentUId, name)
    {
        DisplayName = displayName;
        EditorUrn = editorUrn;
        DeviceComponentUId = deviceComponentUId;
    }

    public string DisplayName { get; }
    public Urn EditorUrn { get; }
    public Guid DeviceComponentUId { get; }
}
