/*
 * Exercises the project-tree message types by playing both ends of each exchange inside one test
 * method. A Replies list supplies the return address, the test builds the command or query with
 * it, replies through that command's own Header.ReturnAddress, and then inspects what the list
 * collected. No bus or handler runs: MessageChannel calls its receive function directly, so each
 * awaited Send has already appended its reply before any assertion reads it. Ran turns the Handle
 * callbacks into recorded labels, and events are built from command values to check that their
 * properties carry that data through.
 */
using System.Collections.Immutable;
using FunctionalCollections;
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectBuilding.Messages;
using ProjectTree.Messages.CommandResults;
using ProjectTree.Messages.Commands;
using ProjectTree.Messages.Events;
using ProjectTree.Messages.Query;
using ProjectTree.Messages.Responses;
using UniformResourceName;

namespace ProjectTree.Messages.Tests;

/// <summary>
/// One test a job: the sender sends with a return address, the handler replies through the
/// command's own header, and the sender reads the reply.
/// </summary>
public class JobTests
{
    /// <summary>
    /// One URN reused wherever a command or event needs a plugin or editor URN; Urn only keeps its
    /// text.
    /// </summary>
    private static readonly Urn PluginUrn = new("urn:plugin:program");

    [Fact]
    public async Task Project_files_are_created_opened_saved_and_reset()
    {
        // Each Replies is a list fed by its own channel, so created can only hold replies sent
        // through create's header.
        var created = new Replies<CreateNewProjectResult>();
        // The Guid, the file name and "target-1" are read back below as NewProjectUId,
        // ProjectFileName and DeviceTargetUniqueId.
        var create = new CreateNewProjectCommand(created.Header, "target.xml", "target-1", "project.prj", "base",
            "authors", Guid.NewGuid(), new Version(1, 0));
        // The false argument gives a result whose IsFailure the assertion further down expects to
        // be false.
        await create.Header.ReturnAddress.Send(new CreateNewProjectResult(false));
        // The event takes the command's own target plus a second one, so its list must enumerate
        // target-1 then target-2.
        var createdEvent = new ProjectCreatedEvent(create.NewProjectUId, create.ProjectFileName,
            FList.Of(create.DeviceTargetUniqueId, "target-2"));

        var opened = new Replies<OpenProjectFromFileResult>();
        var open = new OpenProjectFromFileCommand(opened.Header, "project.prj", new Version(1, 0));
        // Only the success callback may run for this reply, which the Ran check below confirms.
        await open.Header.ReturnAddress.Send(OpenProjectFromFileResult.AsSuccess());
        var saved = new Replies<SaveProjectResult>();
        // The command is built and replied through in one expression because nothing else reads it
        // afterwards.
        await new SaveProjectCommand(saved.Header).Header.ReturnAddress.Send(new SaveProjectResult());
        var reset = new Replies<ResetResult>();
        await new ResetCommand(reset.Header).Header.ReturnAddress.Send(new ResetResult());

        // Assert.Single also fails on zero or several replies, so it checks that each Send
        // delivered exactly once.
        Assert.False(Assert.Single(created).IsFailure);
        Assert.Equal(["target-1", "target-2"], createdEvent.ProjectDeviceTargetUids);
        var ran = new Ran();
        // Each Mark label is added only when its callback runs, so ["success"] means neither
        // failure nor rejected fired.
        await Assert.Single(opened).Handle(ran.Mark("success"), ran.Mark("failure"), ran.Mark("rejected"));
        Assert.Equal(["success"], ran);
        Assert.False(Assert.Single(saved).IsFailure);
        Assert.False(Assert.Single(reset).IsFailure);
    }

    [Fact]
    public void Loading_targets_gives_the_targets_with_their_modifications()
    {
        // Typed as the base Command, so the is check below is made at run time; this command has
        // no header, and the test builds the resulting event itself.
        Command command = new LoadTargetsCommand();
        // loaded is null only when that check fails, which Assert.NotNull guards before the list
        // is dereferenced.
        var loaded = command is LoadTargetsCommand
            ? new TargetsLoadedEvent([
                new DeviceTarget("t1", "Target 1", "t1.xml", [new Modification("a", "A"), new Modification("b", "B")]),
                new DeviceTarget("t2", "Target 2", "t2.xml", [])])
            : null;

        Assert.NotNull(loaded);
        // Target order and modification order must both survive as given: t1 before t2, a before
        // b.
        Assert.Equal(["t1", "t2"], loaded.LoadedTargets.Select(target => target.UniqueId));
        Assert.Equal(["a", "b"], loaded.LoadedTargets[0].Modifications.Select(modification => modification.Id));
    }

    [Fact]
    public async Task A_component_is_added_after_the_query_allows_it()
    {
        // Typed as Message because the query may be answered by either of two unrelated response
        // types, which the assertions tell apart by index.
        var answers = new Replies<Message>();
        var parentUId = Guid.NewGuid();
        // Same parent, two groups: "programs" gets CanAddComponentResponse and "full" gets
        // CanNotAddComponentResponse, so answers[0] and answers[1] hold them in that order.
        foreach (var group in new[] { "programs", "full" })
        {
            var query = new CanAddComponentQuery(answers.Header, parentUId, "Program", group, PluginUrn);
            await query.Header.ReturnAddress.Send(query.ConnectionGroup == "full"
                ? new CanNotAddComponentResponse("the group is full")
                : new CanAddComponentResponse());
        }

        var added = new Replies<AddNewComponentResult>();
        var add = new AddNewComponentCommand(added.Header, Guid.NewGuid(), parentUId, Guid.NewGuid(), "Main",
            "programs", "Program", PluginUrn);
        await add.Header.ReturnAddress.Send(AddNewComponentResult.AsSuccess());
        // Built from the command's properties, so the switch below should find a ProgramComponent
        // whose InstanceName is the "Main" passed to the command.
        var addedEvent = new ComponentAddedEvent(new ProgramComponent(add.NewComponentUId, add.InstanceName,
            add.InstanceName, add.DisplayName, add.EditorUrn, ["Main.st"]));

        Assert.IsType<CanAddComponentResponse>(answers[0]);
        Assert.Equal("the group is full", Assert.IsType<CanNotAddComponentResponse>(answers[1]).Reason);
        Assert.False(Assert.Single(added).IsFailure);
        // Any other component type yields null and fails the "Main" assertion.
        var instanceName = addedEvent.Component switch
        {
            ProgramComponent program => program.InstanceName,
            _ => null,
        };
        Assert.Equal("Main", instanceName);
    }

    [Fact]
    public async Task Every_remove_command_is_answered_with_a_remove_result()
    {
        var removed = new Replies<RemoveComponentResult>();
        var deviceUId = Guid.NewGuid();
        // The four remove commands share one header type, so an array of the base Command type
        // holds them all and every reply lands in the same list.
        Command<ReturnAddressHeader<RemoveComponentResult>>[] commands =
        [
            new RemovePouComponentCommand(removed.Header, Guid.NewGuid(), PluginUrn, deviceUId),
            new RemoveTaskComponentCommand(removed.Header, Guid.NewGuid(), PluginUrn, deviceUId),
            new RemoveCommunicationComponentCommand(removed.Header, Guid.NewGuid(), PluginUrn, deviceUId),
            new RemoveConfiguratorDeviceCommand(removed.Header, Guid.NewGuid(), PluginUrn),
        ];
        foreach (var command in commands)
        {
            // Only the task command sends true; the expected [false, true, false, false] ties the
            // constructor's bool to IsFailed and shows replies arrive in send order.
            await command.Header.ReturnAddress.Send(new RemoveComponentResult(command is RemoveTaskComponentCommand));
        }

        Assert.Equal([false, true, false, false], removed.Select(result => result.IsFailed));
    }

    [Fact]
    public async Task Name_commands_reply_to_the_channel_they_were_given()
    {
        var componentUId = Guid.NewGuid();
        var renamed = new Replies<RenameComponentResult>();
        // Rename and change take a bare channel while sync takes a header, yet each command
        // exposes it through Header.ReturnAddress and its reply must reach the matching list.
        var rename = new RenameComponentCommand(componentUId, PluginUrn, "Main2", renamed.Channel);
        await rename.Header.ReturnAddress.Send(RenameComponentResult.AsSuccess());
        var synced = new Replies<SyncComponentNameResult>();
        var sync = new SyncComponentNameCommand(componentUId, PluginUrn, "Main2", synced.Header);
        // Sync is the one reply sent as a failure, so synced is the only list expected to report
        // IsFailure.
        await sync.Header.ReturnAddress.Send(SyncComponentNameResult.AsFailure());
        var changed = new Replies<ChangeFileNameByComponentNameResult>();
        var change = new ChangeFileNameByComponentNameCommand(changed.Channel, componentUId, PluginUrn);
        await change.Header.ReturnAddress.Send(ChangeFileNameByComponentNameResult.AsSuccess());
        var rolledBack = new Replies<RollbackComponentChangesResult>();
        var rollback = new RollbackComponentChangesCommand(rolledBack.Channel, componentUId, PluginUrn);
        await rollback.Header.ReturnAddress.Send(RollbackComponentChangesResult.AsSuccess());

        Assert.False(Assert.Single(renamed).IsFailure);
        Assert.True(Assert.Single(synced).IsFailure);
        var ran = new Ran();
        await Assert.Single(changed).Handle(ran.Mark("ok"), ran.Mark("failure"));
        Assert.Equal(["ok"], ran);
        Assert.False(Assert.Single(rolledBack).IsFailure);
    }

    [Fact]
    public async Task Programs_are_linked_to_a_task_and_unlinked()
    {
        var taskUId = Guid.NewGuid();
        var answers = new Replies<Message>();
        var query = new CanLinkProgramsToTaskQuery(answers.Header, taskUId, 2);
        await query.Header.ReturnAddress.Send(new CanAddComponentResponse());
        var linked = new Replies<AddProgramLinksToTaskResult>();
        // Orders [0, 1] and names ["Main", "Aux"] are parallel; Zip pairs them by index into "0
        // Main" and "1 Aux", so both must keep their given order.
        var link = new AddProgramLinksToTaskCommand(linked.Header, taskUId, [0, 1], ["Main", "Aux"]);
        await link.Header.ReturnAddress.Send(new AddProgramLinksToTaskResult());
        var unlinked = new Replies<RemoveComponentResult>();
        var unlink = new RemoveProgramLinkFromTaskCommand(unlinked.Header, taskUId, 1, "Aux");
        // Unlinking replies with the same result type as the remove commands; false must read back
        // as IsFailed false.
        await unlink.Header.ReturnAddress.Send(new RemoveComponentResult(false));

        Assert.IsType<CanAddComponentResponse>(Assert.Single(answers));
        Assert.False(Assert.Single(linked).IsFailure);
        Assert.Equal(["0 Main", "1 Aux"], link.ProgramExecutionOrder.Zip(link.ProgramInstanceNames, (order, name) => $"{order} {name}"));
        Assert.False(Assert.Single(unlinked).IsFailed);
    }

    [Fact]
    public async Task A_build_gives_the_built_components()
    {
        Command command = new BuildProjectCommand();
        // Instance is used in place of constructing the event, and the IsType check below needs it
        // to be non-null.
        Event? completed = command is BuildProjectCommand ? ProjectBuildingCompletedEvent.Instance : null;
        var loaded = new Replies<LoadBuildedProjectComponentsResponse>();
        var query = new LoadBuildedProjectComponentsQuery(loaded.Header);
        // Two components are sent, so the response must report Components.Length 2 alongside
        // IsSuccessful.
        await query.Header.ReturnAddress.Send(LoadBuildedProjectComponentsResponse.AsSuccess(
            [new BuildableProjectComponent(), new BuildableProjectComponent()], Guid.NewGuid(), "t1", "1.0",
            "project.prj", "projects"));

        Assert.IsType<ProjectBuildingCompletedEvent>(completed);
        var response = Assert.Single(loaded);
        Assert.True(response.IsSuccessful());
        Assert.Equal(2, response.Components.Length);
    }

    [Fact]
    public async Task The_project_is_written_to_the_device()
    {
        var names = new Replies<ProjectWritingFileNamesResponse>();
        var query = new LoadProjectWritingFileNamesQuery(names.Header);
        // FList.Of keeps the given order, which the later Equal on FileNames relies on.
        await query.Header.ReturnAddress.Send(ProjectWritingFileNamesResponse.AsSuccess(FList.Of("main.st", "task.json")));
        var written = new Replies<WriteProjectToDeviceResult>();
        var write = new WriteProjectToDeviceCommand(written.Channel);
        // The write gets two replies in sequence, started then completed; written.Count 2 confirms
        // nothing else arrived.
        await write.Header.ReturnAddress.Send(new DeviceWritingStarted());
        await write.Header.ReturnAddress.Send(WriteProjectToDeviceCompleted.AsSuccess());
        Event done = ProjectToDeviceWritingCompletedEvent.Instance;

        var response = Assert.Single(names);
        Assert.True(response.IsSuccessful());
        Assert.Equal(["main.st", "task.json"], response.FileNames);
        Assert.IsType<DeviceWritingStarted>(written[0]);
        var ran = new Ran();
        // The rejected callback receives a reason string, so it is adapted by invoking the Mark
        // built from that reason; a rejection would therefore record the reason text.
        await Assert.IsType<WriteProjectToDeviceCompleted>(written[1]).Handle(ran.Mark("ok"), ran.Mark("failure"),
            reason => ran.Mark(reason)());
        Assert.Equal(["ok"], ran);
        Assert.Equal(2, written.Count);
        Assert.IsType<ProjectToDeviceWritingCompletedEvent>(done);
    }

    [Fact]
    public async Task The_project_revision_is_read_through_Handle()
    {
        var answers = new Replies<Message>();
        var projectUId = Guid.NewGuid();
        var query = new ProjectRevisionQuery(answers.Header);
        await query.Header.ReturnAddress.Send(ProjectRevisionResponse.AsSuccess(projectUId, "r42"));

        // read is overwritten by whichever callback Handle runs, so its final text shows both the
        // branch and the values passed.
        var read = "";
        // The success callback gets the project id and revision, giving "{projectUId} r42"; the
        // failure callback would leave "failure".
        await Assert.IsType<ProjectRevisionResponse>(Assert.Single(answers)).Handle(
            (uid, revision) => Task.FromResult(read = $"{uid} {revision}"), () => Task.FromResult(read = "failure"));
        Assert.Equal($"{projectUId} r42", read);
    }

    [Fact]
    public void Online_mode_is_enabled_and_forced_variables_are_reported()
    {
        Command command = new EnableOnlineModeCommand();
        // Assert.Collection below needs exactly two events, enabled before discovered.
        Event[] published = command is EnableOnlineModeCommand
            ? [new DeviceOnlineModeEnabledEvent(), new ForcedOnlineVariablesDiscoveredEvent()]
            : [];

        Assert.Collection(published,
            first => Assert.IsType<DeviceOnlineModeEnabledEvent>(first),
            second => Assert.IsType<ForcedOnlineVariablesDiscoveredEvent>(second));
    }

    [Fact]
    public async Task Tags_are_imported()
    {
        var imported = new Replies<ImportTagsResult>();
        var import = new ImportTagsCommand(imported.Header, Guid.NewGuid(), Guid.NewGuid(), PluginUrn);
        await import.Header.ReturnAddress.Send(ImportTagsResult.AsSuccess());

        Assert.False(Assert.Single(imported).IsFailure);
    }

    [Fact]
    public void A_shared_UART_is_reported_for_each_node_and_fixed()
    {
        var first = Guid.NewGuid();
        var second = Guid.NewGuid();
        var detected = new MultipleUartUsageDetectedEvent(FList.Of(first, second));
        // One fixed event per reported component; ToList runs the Select once so the assertion
        // checks both ids in their reported order.
        var fixedEvents = detected.UartComponents.Select(uid => new MultipleUartUsageFixedEvent(uid)).ToList();

        Assert.Equal([first, second], fixedEvents.Select(fixedEvent => fixedEvent.ComponentUId));
    }
}
