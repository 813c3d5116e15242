/*
 * Event carrying no data; its type alone is the message.
 */
namespace ProjectTree.Messages.Events;

public sealed class DeviceOnlineModeEnabledEvent : MessageBus.Event
{
    public DeviceOnlineModeEnabledEvent()
    {
    }
}
