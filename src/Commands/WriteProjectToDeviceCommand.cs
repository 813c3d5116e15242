using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;

namespace ProjectTree.Messages.Commands
{
    /// <summary>
    /// The parameter named header is a channel, which the constructor wraps in a
    /// ReturnAddressHeader.
    /// </summary>
    public class WriteProjectToDeviceCommand : Command<ReturnAddressHeader<WriteProjectToDeviceResult>>
    {
        public WriteProjectToDeviceCommand(IMessageChannel<WriteProjectToDeviceResult> header) :
            base(new ReturnAddressHeader<WriteProjectToDeviceResult>(header))
        {
        }
    }
}
