/*
 * Base class of the project component types, holding their shared Guid id and name.
 */
using System;

namespace ProjectTree.Messages;

public class ProjectComponent
{
    public ProjectComponent(Guid uniqueId, string name)
    {
        UniqueId = uniqueId;
        Name = name;
    }

    public Guid UniqueId { get; }
    public string Name { get; }
}
