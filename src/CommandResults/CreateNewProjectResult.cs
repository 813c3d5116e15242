/*
 * Reply message for project creation that holds one failure flag, fixed at construction. The
 * parameter has no default, so callers must state the outcome.
 */
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.CommandResults
{
    public class CreateNewProjectResult : Message
    {
        public bool IsFailure { get; }

        public CreateNewProjectResult(bool isFailure)
        {
            IsFailure = isFailure;
        }
    }
}
