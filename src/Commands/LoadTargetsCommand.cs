/*
 * Command with no data or reply header; its type alone is the request.
 */
using MessageBus;

namespace ProjectTree.Messages.Commands
{
    public sealed class LoadTargetsCommand : Command
    {
        
    }
}
