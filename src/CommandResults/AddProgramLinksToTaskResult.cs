/*
 * Reply message that carries only a failure flag. Constructing it with no argument yields a
 * success result.
 */
using MessageBus;

namespace ProjectTree.Messages.CommandResults
{
    public class AddProgramLinksToTaskResult : Message
    {
        public bool IsFailure { get; }

        public AddProgramLinksToTaskResult(bool isFailure = false)
        {
            IsFailure = isFailure;
        }
    }
}
