/*
 * Answers the load query as either success or failure, and can only be built through AsSuccess and
 * AsFailure because the constructor is private. Success carries the buildable components, project
 * id, target id and version, project file name and directory path; failure fills those with empty
 * values and sets the flag that IsSuccessful reads.
 */
using System;
using MessageBus;
using ProjectBuilding.Messages;
using System.Collections.Immutable;

namespace ProjectTree.Messages.Responses;

public sealed class LoadBuildedProjectComponentsResponse : Message
{
    /// <summary>
    /// Stored inverted so the constructor's default of false means success.
    /// </summary>
    private readonly bool _isFailure;

    private LoadBuildedProjectComponentsResponse(ImmutableArray<BuildableProjectComponent> components, Guid projectUniqueId,
        string targetUniqueId, string targetVersion, string projectFileName, string projectDirectoryPath,
        bool isFailure = false)
    {
        Components = components;
        ProjectUniqueId = projectUniqueId;
        _isFailure = isFailure;
        TargetUniqueId = targetUniqueId;
        TargetVersion = targetVersion;
        ProjectFileName = projectFileName;
        ProjectDirectoryPath = projectDirectoryPath;
    }

    public ImmutableArray<BuildableProjectComponent> Components { get; }
    public Guid ProjectUniqueId { get; }
    public string TargetUniqueId { get; }
    public string TargetVersion { get; }
    public string ProjectFileName { get; }
    public string ProjectDirectoryPath { get; }

    public static LoadBuildedProjectComponentsResponse AsSuccess(ImmutableArray<BuildableProjectComponent> components,
        Guid projectUniqueId, string targetUniqueId, string targetVersion, string projectFileName, string projectDirectoryPath)
    {
        return new LoadBuildedProjectComponentsResponse(components, projectUniqueId, targetUniqueId, targetVersion,
            projectFileName, projectDirectoryPath);
    }

    public bool IsSuccessful()
    {
        return !_isFailure;
    }

    public static LoadBuildedProjectComponentsResponse AsFailure()
    {
        // Callers should check IsSuccessful first; on failure Components is empty, ProjectUniqueId
        // is Guid.Empty and the strings are empty, not null.
        return new(ImmutableArray<BuildableProjectComponent>.Empty, Guid.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
    }
}
