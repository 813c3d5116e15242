/*
 * Announces the DeviceTarget entries that were loaded, passed as one immutable array.
 */
using System.Collections.Immutable;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class TargetsLoadedEvent : Event
{
    public TargetsLoadedEvent(ImmutableArray<DeviceTarget> loadedTargets)
    {
        LoadedTargets = loadedTargets;
    }

    public ImmutableArray<DeviceTarget> LoadedTargets { get;}
}
