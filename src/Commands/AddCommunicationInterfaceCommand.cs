/*
 * An immutable message-bus command that carries three component GUIDs, a target component id and
 * an instance name; the constructor copies each argument into a get-only property.
 */
namespace ProjectTree.Messages.Commands;

public sealed class AddCommunicationInterfaceCommand : MessageBus.Command
{
    public Guid ProjectComponentUId { get; }

    public Guid DeviceComponentUId { get; }

    public Guid CommunicationComponentUId { get; }

    public string TargetComponentId { get; }

    public string InstanceName { get; }

    public AddCommunicationInterfaceCommand(
        Guid projectComponentUId,
        Guid deviceComponentUId,
        Guid communicationComponentUId,
        string targetComponentId,
        string instanceName)
    {
        // No argument is checked, so Guid.Empty or null strings reach handlers unchanged.
        ProjectComponentUId = projectComponentUId;
        DeviceComponentUId = deviceComponentUId;
        CommunicationComponentUId = communicationComponentUId;
        TargetComponentId = targetComponentId;
        InstanceName = instanceName;
    }
}
