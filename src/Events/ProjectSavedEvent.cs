/*
 * Signals that the project was saved; it carries no data.
 */
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ProjectSavedEvent : Event
{
}
