/*
 * Negative answer to an add-component check, giving the reason as text.
 */
using MessageBus;

namespace ProjectTree.Messages.Responses;

public sealed class CanNotAddComponentResponse : Message
{
    public CanNotAddComponentResponse(string reason)
    {
        Reason = reason;
    }

    public string Reason { get; }
}
