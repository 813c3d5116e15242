/*
 * Describes one device target by string id, display name and file name, together with its list of
 * Modification entries; TargetsLoadedEvent carries arrays of these.
 */
using System.Collections.Immutable;

namespace ProjectTree.Messages;

public sealed class DeviceTarget
{
    public DeviceTarget(string uniqueId, string displayName, string fileName, ImmutableArray<Modification> modifications
    )
    {
        UniqueId = uniqueId;
        DisplayName = displayName;
        FileName = fileName;
        Modifications = modifications;
    }

    public string UniqueId { get; }
    public string DisplayName { get; }
    public string FileName { get; }
    public ImmutableArray<Modification> Modifications { get; }
}
