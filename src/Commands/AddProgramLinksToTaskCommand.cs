/*
 * Asks for programs to be linked to a task component; the header's return address receives the
 * AddProgramLinksToTaskResult.
 */
using System;
using System.Collections.Immutable;
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;

namespace ProjectTree.Messages.Commands;

public class AddProgramLinksToTaskCommand:
    Command<ReturnAddressHeader<AddProgramLinksToTaskResult>>
{
    /// <summary>
    /// Both arrays are kept exactly as passed, with no length, range or default checks in this
    /// constructor.
    /// </summary>
    public AddProgramLinksToTaskCommand(ReturnAddressHeader<AddProgramLinksToTaskResult> header,
        Guid taskComponentUId,
        ImmutableArray<int> programExecutionOrder,
        ImmutableArray<string> programInstanceNames) : base(header)
    {
        TaskComponentUId = taskComponentUId;
        ProgramInstanceNames = programInstanceNames;
        ProgramExecutionOrder = programExecutionOrder;
    }

    public Guid TaskComponentUId { get; }
    public ImmutableArray<int> ProgramExecutionOrder { get; }
    public ImmutableArray<string> ProgramInstanceNames { get; }
}
