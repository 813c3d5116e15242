/*
 * Reply to a save request carrying one failure flag, which defaults to false when the message is
 * constructed without arguments.
 */
using MessageBus;

namespace ProjectTree.Messages.CommandResults
{
    public sealed class SaveProjectResult : Message
    {
        public bool IsFailure { get; }

        public SaveProjectResult(bool isFailure = false)
        {
            IsFailure = isFailure;
        }
    }
}
