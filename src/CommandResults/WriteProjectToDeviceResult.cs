/*
 * Family of replies for writing a project to a device. The abstract base lets one return channel
 * carry either of two messages: DeviceWritingStarted, a marker with no data, or
 * WriteProjectToDeviceCompleted, the final outcome. The completed message holds a private state
 * and, only when rejected, a reason string. Consumers read the outcome through Handle, which
 * dispatches to one of three callbacks.
 */
using MessageBus;
using System;
using System.Threading.Tasks;

namespace ProjectTree.Messages.CommandResults
{
    public abstract class WriteProjectToDeviceResult : Message
    { }

    public sealed class WriteProjectToDeviceCompleted : WriteProjectToDeviceResult
    {
        private readonly State _state;
        private readonly string? _reason;

        private enum State
        {
            Success,
            Failure,
            Rejected,
        }

        private WriteProjectToDeviceCompleted(State state, string? reason = null)
        {
            _state = state;
            _reason = reason;
        }

        public static WriteProjectToDeviceCompleted AsSuccess()
        {
            return new WriteProjectToDeviceCompleted(State.Success);
        }

        public static WriteProjectToDeviceCompleted AsFailure()
        {
            return new WriteProjectToDeviceCompleted(State.Failure);
        }

        public static WriteProjectToDeviceCompleted AsRejected(string reason)
        {
            return new WriteProjectToDeviceCompleted(State.Rejected, reason);
        }

        /// <summary>
        /// Only the rejected callback receives data: the stored reason.
        /// </summary>
        public Task Handle(Func<Task> ok, Func<Task> failure, Func<string, Task> rejected)
        {
            // A rejected state with a null reason, or a state value outside the enum, throws
            // InvalidOperationException. AsRejected stores whatever it is given, so a null reason
            // is caught only here, when Handle runs.
            return _state switch 
            {
                State.Success => ok.Invoke(),
                State.Failure => failure.Invoke(),
                State.Rejected => rejected.Invoke(_reason ?? throw new InvalidOperationException()),
                _ => throw new InvalidOperationException(),
            };
        }
    }

    /// <summary>
    /// Carries no data; the receiver learns that writing has begun from the type alone.
    /// </summary>
    public sealed class DeviceWritingStarted : WriteProjectToDeviceResult
    { }
}
