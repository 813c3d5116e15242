/*
 * Shared reply for the removal commands in this namespace. IsFailed is true when the removal did
 * not succeed.
 */
using MessageBus;

namespace ProjectTree.Messages.CommandResults
{
    public sealed class RemoveComponentResult : Message
    {
        public bool IsFailed { get; }

        public RemoveComponentResult(bool isFailed)
        {
            IsFailed = isFailed;
        }
    }
}
