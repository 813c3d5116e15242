/*
 * Reply to a rename request, built only through its two factories. IsFailure is a required init
 * property, so every object initializer, including the ones in AsSuccess and AsFailure, must set
 * it or the code will not compile.
 */
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.CommandResults
{
    public class RenameComponentResult : Message
    {
        public required bool IsFailure { get; init; }

        private RenameComponentResult()
        {
        }

        public static RenameComponentResult AsSuccess()
        {
            return new RenameComponentResult
            {
                IsFailure = false,
            };
        }

        public static RenameComponentResult AsFailure()
        {
            return new RenameComponentResult 
            {
                IsFailure = true,
            };
        }
    }
}
