// Stand-in for the maker's MessageBus package, which no registry serves: only the types and
// members that this project calls, written from its callers. It has no bus and no routing.
using System.Threading.Tasks;

namespace MessageBus
{
    /// <summary>
    /// Base of every result and response.
    /// </summary>
    public abstract class Message
    {
    }

    /// <summary>
    /// Base of every event.
    /// </summary>
    public abstract class Event
    {
    }

    /// <summary>
    /// Base of the commands that carry no return address.
    /// </summary>
    public abstract class Command
    {
    }

    /// <summary>
    /// Base of the commands and queries that carry a header, which the handler reads.
    /// </summary>
    public abstract class Command<THeader>
    {
        protected Command(THeader header)
        {
            Header = header;
        }

        public THeader Header { get; }
    }

    /// <summary>
    /// Sends a message of T to the channel's owner.
    /// </summary>
    public interface IMessageChannel<T>
    {
        Task Send(T message);
    }

    /// <summary>
    /// Hands each message sent to it to the function its owner gave.
    /// </summary>
    public sealed class MessageChannel<T> : IMessageChannel<T>
    {
        private readonly Func<T, Task> _receive;

        public MessageChannel(Func<T, Task> receive)
        {
            _receive = receive;
        }

        public Task Send(T message)
        {
            return _receive(message);
        }
    }
}

namespace MessageBus.MessageHeaders
{
    /// <summary>
    /// The channel that a handler replies to.
    /// </summary>
    public sealed class ReturnAddressHeader<T>
    {
        public ReturnAddressHeader(IMessageChannel<T> returnAddress)
        {
            ReturnAddress = returnAddress;
        }

        public IMessageChannel<T> ReturnAddress { get; }
    }
}
