/*
 * Announces a new project by its Guid and file name, with the string ids of its device targets
 * held in an FList.
 */
using System;
using FunctionalCollections;
using MessageBus;

namespace ProjectTree.Messages.Events;

public class ProjectCreatedEvent : Event
{
    public ProjectCreatedEvent(
        Guid projectUniqueId,
        string fileName,
        FList<string> projectDeviceTargetUids)
    {
        ProjectUniqueId = projectUniqueId;
        FileName = fileName;
        ProjectDeviceTargetUids = projectDeviceTargetUids;
    }

    public Guid ProjectUniqueId { get; }
    public string FileName { get; }
    public  FList<string> ProjectDeviceTargetUids { get; }
}
