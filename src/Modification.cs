/*
 * Names one modification by string Id and a display name.
 */
namespace ProjectTree.Messages;

public class Modification
{
    public string Id { get; }
    public string DisplayName { get; }

    public Modification(string id, string displayName)
    {
        Id = id;
        DisplayName = displayName;
    }
}
