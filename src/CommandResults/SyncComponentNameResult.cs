/*
 * Reply to a component-name sync request with one immutable failure flag. AsSuccess and AsFailure
 * are the only ways to build it because the constructor is private.
 */
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.CommandResults
{
    public sealed class SyncComponentNameResult : Message
    {
        public bool IsFailure { get; }

        private SyncComponentNameResult(bool isFailure)
        {
            IsFailure = isFailure;
        }

        public static SyncComponentNameResult AsSuccess()
        {
            return new SyncComponentNameResult(false);
        }

        public static SyncComponentNameResult AsFailure()
        {
            return new SyncComponentNameResult(true);
        }
    }
}
