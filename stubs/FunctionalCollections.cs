// Stand-in for the maker's FunctionalCollections package, which no registry serves: only what this
// project calls, written from its callers, over System.Collections.Immutable.
using System.Collections;
using System.Collections.Immutable;

namespace FunctionalCollections;

public static class FList
{
    /// <summary>
    /// Becomes an empty FList of any item type.
    /// </summary>
    public static EmptyFList Empty => default;

    public static FList<T> Of<T>(params T[] items)
    {
        return new FList<T>(ImmutableArray.Create(items));
    }
}

/// <summary>
/// The type of FList.Empty, which converts to an empty FList of any item type.
/// </summary>
public readonly struct EmptyFList
{
}

/// <summary>
/// An immutable list that enumerates its items in order.
/// </summary>
public sealed class FList<T> : IEnumerable<T>
{
    private readonly ImmutableArray<T> _items;

    internal FList(ImmutableArray<T> items)
    {
        _items = items;
    }

    public static implicit operator FList<T>(EmptyFList empty)
    {
        return new FList<T>(ImmutableArray<T>.Empty);
    }

    public IEnumerator<T> GetEnumerator()
    {
        return ((IEnumerable<T>)_items).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
