/*
 * Asks whether a given number of programs can be linked to a task, replying with any Message
 * through the header's return address.
 */
using System;
using MessageBus;
using MessageBus.MessageHeaders;

namespace ProjectTree.Messages.Query;

public sealed class CanLinkProgramsToTaskQuery : Command<ReturnAddressHeader<Message>>
{
    public Guid TaskComponentUId { get; }
    public int ProgramCount { get; }

    public CanLinkProgramsToTaskQuery(ReturnAddressHeader<Message> header, Guid taskComponentUId,
        int programCount) : base(header)
    {
        TaskComponentUId = taskComponentUId;
        ProgramCount = programCount;
    }
}
