/*
 * Immutable reply to a tag import that carries one failure flag. The private constructor limits
 * creation to the AsSuccess and AsFailure factories.
 */
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.CommandResults
{
	public sealed class ImportTagsResult : Message
    {
		public bool IsFailure { get; }

		private ImportTagsResult(bool isFailure)
		{
			IsFailure = isFailure;
		}

		public static ImportTagsResult AsSuccess()
		{
			return new ImportTagsResult(false);
		}

		public static ImportTagsResult AsFailure()
		{
			return new ImportTagsResult(true);
		}
	}
}
