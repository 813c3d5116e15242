using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;

namespace ProjectTree.Messages.Commands
{
    /// <summary>
    /// The constructor wraps the return channel in a ReturnAddressHeader.
    /// </summary>
    public class WriteProjectToDeviceCommand : Command<ReturnAddressHeader<WriteProjectToDeviceResult>>
    {
        public WriteProjectToDeviceCommand(IMessageChannel<WriteProjectToDeviceResult> returnChannel) :
            base(new ReturnAddressHeader<WriteProjectToDeviceResult>(returnChannel))
        {
        }
    }
}
