/*
 * Reply message for renaming a file after a component name. Its outcome is not exposed as a public
 * flag; callers read it by passing two callbacks to Handle.
 */
using MessageBus;
using System;
using System.Threading.Tasks;

namespace ProjectTree.Messages.CommandResults
{
    public class ChangeFileNameByComponentNameResult : Message
    {
        private bool _isFailure;

        private ChangeFileNameByComponentNameResult()
        {
            
        }

        public static ChangeFileNameByComponentNameResult AsSuccess()
        {
            return new ChangeFileNameByComponentNameResult();
        }

        public static ChangeFileNameByComponentNameResult AsFailure()
        {
            // The object initializer can set the private field because this factory is inside the
            // class. AsSuccess leaves the field at false, which Handle treats as success.
            return new ChangeFileNameByComponentNameResult {_isFailure = true};
        }

        public Task Handle(Func<Task> ok, Func<Task> failure)
        {
            // Exactly one of the two callbacks runs, and its task is returned unawaited, so the
            // caller's await covers that callback's work.
            if (_isFailure == false)
            {
                return ok.Invoke();
            }

            return failure.Invoke();
        }
    }
}
