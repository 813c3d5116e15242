// Stand-in for the maker's ProjectBuilding.Messages package, which no registry serves: this
// project only passes its components on and reads no member of them.
namespace ProjectBuilding.Messages;

/// <summary>
/// A component of a built project.
/// </summary>
public class BuildableProjectComponent
{
}
