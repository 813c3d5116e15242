/*
 * Command to unlink a program from a task, identifying the link by task Guid, program name and
 * execution order. It replies with RemoveComponentResult.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;

namespace ProjectTree.Messages.Commands
{
    public class RemoveProgramLinkFromTaskCommand : Command<ReturnAddressHeader<RemoveComponentResult>>
    {
        public Guid TaskComponentUId { get; }
        public int ProgramExecutionOrder { get; }
        public string ProgramName { get; }

        public RemoveProgramLinkFromTaskCommand(ReturnAddressHeader<RemoveComponentResult> header, Guid taskComponentUId, int programExecutionOrder, string programName)
            : base(header)
        {
            // The constructor fails fast: an empty task Guid, or a null, empty or whitespace-only
            // program name, throws an ArgumentException naming the bad parameter. The execution
            // order is not checked, so zero or negative values pass.
            if (taskComponentUId == Guid.Empty)
            {
                throw new ArgumentException(null, nameof(taskComponentUId));
            }

            if (string.IsNullOrWhiteSpace(programName))
            {
                throw new ArgumentException(null, nameof(programName));
            }

            TaskComponentUId = taskComponentUId;
            ProgramName = programName;
            ProgramExecutionOrder = programExecutionOrder;
        }
    }
}
