namespace ProjectTree.Messages.Events;

/// <summary>
/// This generic event is sent when the project is built
/// </summary>
public class ProjectBuildingCompletedEvent : MessageBus.Event
{
    #region properties

    /// <summary>
    /// A single shared instance; the private constructor prevents creating others.
    /// </summary>
    public static ProjectBuildingCompletedEvent Instance
    {
        get { return _lazy.Value; }
    }

    #endregion

    #region ctor

    private ProjectBuildingCompletedEvent() { }

    #endregion

    #region private members

    /// <summary>
    /// Lazy with default thread safety, so concurrent first reads of Instance all get the same
    /// object.
    /// </summary>
    private static readonly Lazy<ProjectBuildingCompletedEvent> _lazy =
        new Lazy<ProjectBuildingCompletedEvent>(() =>
            new ProjectBuildingCompletedEvent()
            );

    #endregion
}
