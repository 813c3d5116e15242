// Stand-in for the maker's UniformResourceName package, which no registry serves: only what this
// project calls, written from its callers.
namespace UniformResourceName;

/// <summary>
/// A resource name, made from its text and giving it back from ToString.
/// </summary>
public sealed class Urn
{
    private readonly string _text;

    public Urn(string text)
    {
        _text = text;
    }

    public override string ToString()
    {
        return _text;
    }
}
