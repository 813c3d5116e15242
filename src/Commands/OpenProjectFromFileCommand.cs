/*
 * Command to open a project file, carrying the file name and the IDE version. The header's return
 * address receives an OpenProjectFromFileResult, which may be success, failure or rejection.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;

namespace ProjectTree.Messages.Commands
{
    public class OpenProjectFromFileCommand : Command<ReturnAddressHeader<OpenProjectFromFileResult>>
    {
        public string FileName { get; }
        public Version AltaIdeVersion { get; }

        public OpenProjectFromFileCommand(ReturnAddressHeader<OpenProjectFromFileResult> header, string fileName, Version altaIdeVersion)
            : base(header)
        {
            FileName = fileName;
            AltaIdeVersion = altaIdeVersion;
        }
    }
}
