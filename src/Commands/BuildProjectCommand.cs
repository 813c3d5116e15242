namespace ProjectTree.Messages.Commands;

/// <summary>
/// This generic command is sent in order to trigger a build of the project
/// </summary>
public class BuildProjectCommand : MessageBus.Command
{
    /// <summary>
    /// Carries no data; receiving it is what starts the build.
    /// </summary>
    public BuildProjectCommand() { }
}
