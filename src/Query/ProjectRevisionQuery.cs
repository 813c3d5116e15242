/*
 * Asks for the project revision, carrying only a header whose reply accepts any Message.
 */
using MessageBus;
using MessageBus.MessageHeaders;

namespace ProjectTree.Messages.Query;

public sealed class ProjectRevisionQuery: Command<ReturnAddressHeader<Message>>
{
    public ProjectRevisionQuery(ReturnAddressHeader<Message> header) : base(header)
    {
    }
}
