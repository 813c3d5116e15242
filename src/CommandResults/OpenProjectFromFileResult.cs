/*
 * Reply to an open-project request with three outcomes: success, failure or rejection. The outcome
 * is kept as two private read-only flags, and each factory sets at most one of them. Consumers
 * never read the flags directly; they pass one callback per outcome to Handle, which runs exactly
 * one and returns its task.
 */
using MessageBus;
using System;
using System.Threading.Tasks;

namespace ProjectTree.Messages.CommandResults
{
    public class OpenProjectFromFileResult : Message
    {
        private readonly bool _isFailure;
        private readonly bool _isRejected;

        private OpenProjectFromFileResult(bool isFailure, bool isRejected)
        {
            _isFailure = isFailure;
            _isRejected = isRejected;
        }

        public static OpenProjectFromFileResult AsSuccess()
        {
            return new OpenProjectFromFileResult(false, false);
        }

        public static OpenProjectFromFileResult AsFailure()
        {
            return new OpenProjectFromFileResult(true, false);
        }

        public static OpenProjectFromFileResult AsRejected()
        {
            return new OpenProjectFromFileResult(false, true);
        }

        public Task Handle(Func<Task> onSuccess, Func<Task> onFailure, Func<Task> onRejected)
        {
            // The factories never produce both flags set, so this guard throws rather than
            // silently preferring one branch.
            if (_isFailure && _isRejected)
            {
                throw new NotSupportedException();
            }

            if (_isFailure)
            {
                return onFailure.Invoke();
            }

            if (_isRejected)
            {
                return onRejected.Invoke();
            }

            // Reached only when neither flag is set, as with AsSuccess.
            return onSuccess.Invoke();
        }
    }
}
