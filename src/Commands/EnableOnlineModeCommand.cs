/*
 * Command with no data; its type alone conveys the request.
 */
namespace ProjectTree.Messages.Commands;

public class EnableOnlineModeCommand : MessageBus.Command
{
    public EnableOnlineModeCommand() { }
}
