using MessageBus;
using MessageBus.MessageHeaders;

namespace ProjectTree.Messages.Tests;

/// <summary>
/// The sender's side of an exchange: the replies that reach its channel, in order.
/// </summary>
internal sealed class Replies<T> : List<T>
{
    public Replies()
    {
        Channel = new MessageChannel<T>(reply =>
        {
            Add(reply);
            return Task.CompletedTask;
        });
    }

    public MessageChannel<T> Channel { get; }

    public ReturnAddressHeader<T> Header => new(Channel);
}

/// <summary>
/// Callbacks for the Handle methods that record which of them ran.
/// </summary>
internal sealed class Ran : List<string>
{
    public Func<Task> Mark(string outcome)
    {
        return () =>
        {
            Add(outcome);
            return Task.CompletedTask;
        };
    }
}
