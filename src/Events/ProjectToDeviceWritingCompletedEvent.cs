namespace ProjectTree.Messages.Events;

/// <summary>
/// This generic event is sent when the logics have been written to the controller
/// </summary>
public class ProjectToDeviceWritingCompletedEvent : MessageBus.Event
{
    #region properties

    /// <summary>
    /// A single shared instance; the private constructor blocks creating others, so each
    /// publication reuses this object.
    /// </summary>
    public static ProjectToDeviceWritingCompletedEvent Instance
    {
        get { return _lazy.Value; }
    }

    #endregion

    #region ctor

    private ProjectToDeviceWritingCompletedEvent() { }

    #endregion

    #region private members

    /// <summary>
    /// Lazy with default thread safety, so concurrent first reads of Instance create exactly one
    /// object.
    /// </summary>
    private static readonly Lazy<ProjectToDeviceWritingCompletedEvent> _lazy =
        new Lazy<ProjectToDeviceWritingCompletedEvent>(() =>
            new ProjectToDeviceWritingCompletedEvent()
            );

    #endregion
}
