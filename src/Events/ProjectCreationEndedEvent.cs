namespace ProjectTree.Messages.Events;

/// <summary>
/// This generic event is sent when project loading has ended and its graphical display has just ended
/// </summary>
public class ProjectCreationEndedEvent : MessageBus.Event
{
    public ProjectCreationEndedEvent()
    { 
    }
}
