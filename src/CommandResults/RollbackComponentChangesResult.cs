/*
 * Reply to a rollback of a component's changes, exposing a single failure flag. The constructor is
 * private, so instances come only from AsSuccess (false) or AsFailure (true).
 */
using MessageBus;

namespace ProjectTree.Messages.CommandResults
{
    public sealed class RollbackComponentChangesResult : Message
    {
        public bool IsFailure { get; }

        private RollbackComponentChangesResult(bool isFailure)
        {
            IsFailure = isFailure;
        }

        public static RollbackComponentChangesResult AsSuccess()
        {
            return new RollbackComponentChangesResult(false);
        }

        public static RollbackComponentChangesResult AsFailure()
        {
            return new RollbackComponentChangesResult(true);
        }
    }
}
