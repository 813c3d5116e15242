/*
 * Command requesting a new project, carrying the reply address for a CreateNewProjectResult. It
 * also carries the target and project file names, the device target id, modification name,
 * authors, a caller-supplied project Guid and the IDE version. The constructor stores all values
 * as given without checks, so the sender or handler must do any validation.
 */
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using System;

namespace ProjectTree.Messages.Commands
{
    public class CreateNewProjectCommand : Command<ReturnAddressHeader<CreateNewProjectResult>>
    {
        public string TargetFileName { get; }
        public string DeviceTargetUniqueId { get; }
        public string ProjectFileName { get; }
        public string ModificationName { get; }
        public string Authors { get; }
        public Guid NewProjectUId { get; }
        public Version AltaIdeVersion { get; }

        public CreateNewProjectCommand(ReturnAddressHeader<CreateNewProjectResult> header, string targetFileName, string deviceTargetUniqueId, string projectFileName, string modificationName, string authors, Guid newProjectUId, Version altaIdeVersion)
            : base(header)
        {
            TargetFileName = targetFileName;
            DeviceTargetUniqueId = deviceTargetUniqueId;
            ProjectFileName = projectFileName;
            ModificationName = modificationName;
            Authors = authors;
            NewProjectUId = newProjectUId;
            AltaIdeVersion = altaIdeVersion;
        }
    }
}
