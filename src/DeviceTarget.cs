using System.Collections.Immutable;

namespace ProjectTree.Messages;

/// <summary>
/// A device target as loaded; UniqueId is a string, not a Guid, and Modifications lists its
/// selectable variants.
/// </summary>
public sealed class DeviceTarget
{
    public DeviceTarget(string uniqueId, string displayName, string fileName, ImmutableArray<Modification> modificationNames
    )
    {
        UniqueId = uniqueId;
        DisplayName = displayName;
        FileName = fileName;
        // The parameter is named modificationNames, but it holds whole Modification objects with
        // both Id and DisplayName.
        Modifications = modificationNames;
    }

    public string UniqueId { get; }
    public string DisplayName { get; }
    public string FileName { get; }
    public ImmutableArray<Modification> Modifications { get; }
}
