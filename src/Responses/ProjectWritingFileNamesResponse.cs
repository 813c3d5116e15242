/*
 * Reports a file-name lookup as either a success carrying the names or a failure carrying
 * FList.Empty; the private constructor leaves the two factories as the only way to build it.
 */
using FunctionalCollections;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Responses;

public sealed class ProjectWritingFileNamesResponse : Message
{
	public FList<string> FileNames { get; }
	private readonly bool _isFailure;

	public bool IsSuccessful()
	{
		return !_isFailure;
	}

	/// <summary>
	/// isFailure defaults to false, so leaving it out means success.
	/// </summary>
	private ProjectWritingFileNamesResponse(FList<string> fileNames, bool isFailure = false)
	{
		FileNames = fileNames;
		_isFailure = isFailure;
	}

	public static ProjectWritingFileNamesResponse AsSuccess(FList<string> fileNames)
	{
		return new ProjectWritingFileNamesResponse(fileNames, false);
	}

	public static ProjectWritingFileNamesResponse AsFailure()
	{
		return new ProjectWritingFileNamesResponse(FList.Empty, isFailure: true);
	}
}
