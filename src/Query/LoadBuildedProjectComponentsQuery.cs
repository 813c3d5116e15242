/*
 * Requests the project's buildable components; it carries only the return header, and the answer
 * is a LoadBuildedProjectComponentsResponse.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.Responses;

namespace ProjectTree.Messages.Query;

public sealed class LoadBuildedProjectComponentsQuery :
    Command<ReturnAddressHeader<LoadBuildedProjectComponentsResponse>>
{
    public LoadBuildedProjectComponentsQuery(ReturnAddressHeader<LoadBuildedProjectComponentsResponse> header) :
        base(header)
    {
    }
}
