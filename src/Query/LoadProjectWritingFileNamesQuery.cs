/*
 * Defines a message-bus command that asks for writing file names; its header is typed to the
 * ProjectWritingFileNamesResponse that answers it.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.Responses;

namespace ProjectTree.Messages.Query;

public sealed class LoadProjectWritingFileNamesQuery : Command<ReturnAddressHeader<ProjectWritingFileNamesResponse>>
{
	public LoadProjectWritingFileNamesQuery(ReturnAddressHeader<ProjectWritingFileNamesResponse> header) : base(header)
	{
	}
}
