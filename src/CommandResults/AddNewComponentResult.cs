/*
 * Reply message saying whether adding a new component failed. The constructor is private, so
 * callers build it only through AsSuccess (flag false) or AsFailure (flag true).
 */
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.CommandResults
{
    public class AddNewComponentResult : Message
    {
        public bool IsFailure { get; }

        private AddNewComponentResult(bool isFailure)
        {
            IsFailure = isFailure;
        }

        public static AddNewComponentResult AsSuccess()
        {
            return new AddNewComponentResult(false);
        }

        public static AddNewComponentResult AsFailure()
        {
            return new AddNewComponentResult(true);
        }
    }
}
