/*
 * Answers the revision query as success or failure, exposing its data only through Handle, which
 * runs one of two callbacks.
 */
using System;
using System.Threading.Tasks;
using MessageBus;

namespace ProjectTree.Messages.Responses;

public sealed class ProjectRevisionResponse : Message
{
    private readonly bool _isFailure;

    private readonly Guid _projectUId;
    private readonly string _projectRevision;

    private ProjectRevisionResponse(bool isFailure, Guid projectUId, string projectRevision)
    {
        _isFailure = isFailure;
        _projectUId = projectUId;
        _projectRevision = projectRevision;
    }

    /// <summary>
    /// Rejects an empty project id or a null, empty or whitespace-only revision, so a success
    /// always carries non-empty values.
    /// </summary>
    public static ProjectRevisionResponse AsSuccess(Guid projectUId, string projectRevision)
    {
        if (projectUId == Guid.Empty)
            throw new ArgumentException(null, nameof(projectUId));
        if (string.IsNullOrWhiteSpace(projectRevision))
            throw new ArgumentException(null, nameof(projectRevision));
        return new(false, projectUId, projectRevision);
    }

    public static ProjectRevisionResponse AsFailure()
    {
        return new(true, Guid.Empty, string.Empty);
    }

    public Task Handle(Func<Guid, string, Task> ok, Func<Task> failure)
    {
        // Success passes id and revision to ok; failure calls failure with no data, and the chosen
        // callback's Task is returned without awaiting it.
        return !_isFailure ? ok(_projectUId, _projectRevision) : failure();
    }
}
