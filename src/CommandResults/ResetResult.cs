/*
 * Reply to a reset request. The parameterless constructor yields a success result.
 */
using MessageBus;

namespace ProjectTree.Messages.CommandResults
{
    public class ResetResult : Message
    {
        public bool IsFailure { get; }

        public ResetResult(bool isFailure = false)
        {
            IsFailure = isFailure;
        }
    }
}
