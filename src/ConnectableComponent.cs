/*
 * Bundles the template name, display name, connection group and editor Urn of one connectable
 * entry, as listed by several component and event types.
 */
using UniformResourceName;

namespace ProjectTree.Messages;

public sealed class ConnectableComponent
{
    public string TemplateName { get; }
    public string DisplayName { get; }
    public string ConnectionGroup { get; }
    public Urn EditorUrn { get; }

    public ConnectableComponent(string templateName, string displayName, string connectionGroup, Urn editorUrn)
    {
        TemplateName = templateName;
        DisplayName = displayName;
        ConnectionGroup = connectionGroup;
        EditorUrn = editorUrn;
    }
}
