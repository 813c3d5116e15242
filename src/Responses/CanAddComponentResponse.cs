/*
 * Positive answer with no data, the counterpart of CanNotAddComponentResponse.
 */
using MessageBus;

namespace ProjectTree.Messages.Responses;

public sealed class CanAddComponentResponse : Message
{
}
