/*
 * Command with no payload that requests a reset; its header's return address receives a
 * ResetResult.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;

namespace ProjectTree.Messages.Commands
{
    public class ResetCommand : Command<ReturnAddressHeader<ResetResult>>
    {
        public ResetCommand(ReturnAddressHeader<ResetResult> header):
            base(header)
        {
        }
    }
}
