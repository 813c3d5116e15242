/*
 * Reports that a component's instance name and file name disagree, carrying both strings so a
 * receiver can show or compare them.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class NameMismatchWithFileNameDetectedEvent : Event
{
    public NameMismatchWithFileNameDetectedEvent(
        Guid componentUId,
        string instanceName,
        string fileName
    )
    {
        ComponentUId = componentUId;
        InstanceName = instanceName;
        FileName = fileName;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public string FileName { get; }
}
