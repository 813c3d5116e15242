/*
 * Command with no payload asking to save the project; the answer, a SaveProjectResult, goes to the
 * header's return address.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;

namespace ProjectTree.Messages.Commands
{
    public class SaveProjectCommand : Command<ReturnAddressHeader<SaveProjectResult>>
    {
        public SaveProjectCommand(ReturnAddressHeader<SaveProjectResult> header)
            :base(header)
        {
        }
    }
}
