/*
 * Checks the rules that the message types enforce, apart from any exchange: which Handle callback
 * runs for each outcome factory, which arguments are refused and under which parameter name, that
 * failure is told by IsSuccessful rather than by empty data, and that the Instance events are
 * shared objects. Refuses asserts both the thrown exception and its ParamName, so renaming a
 * constructor parameter breaks these tests. The link-event theory applies the same three refusals
 * and one accepted case to each of the six constructors that LinkEvents supplies.
 */
using System.Collections.Immutable;
using FunctionalCollections;
using MessageBus;
using ProjectTree.Messages.CommandResults;
using ProjectTree.Messages.Commands;
using ProjectTree.Messages.Events;
using ProjectTree.Messages.Responses;

namespace ProjectTree.Messages.Tests;

/// <summary>
/// The rules that the jobs rest on: outcomes, argument checks and single instances.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// A fresh non-empty id used wherever a valid task id is needed, so only the argument under
    /// test is wrong.
    /// </summary>
    private static readonly Guid TaskUId = Guid.NewGuid();

    /// <summary>
    /// xUnit's Assert.Throws demands exactly ArgumentException, so a derived type such as
    /// ArgumentNullException fails the test as well as a wrong ParamName.
    /// </summary>
    private static void Refuses(string parameterName, Action create)
    {
        Assert.Equal(parameterName, Assert.Throws<ArgumentException>(create).ParamName);
    }

    [Fact]
    public async Task Handle_runs_exactly_the_callback_of_the_outcome()
    {
        // Each helper makes a fresh Ran, so the joined text lists exactly the callbacks that ran;
        // two running would show as "success,failure".
        async Task<string> Open(OpenProjectFromFileResult result)
        {
            var ran = new Ran();
            await result.Handle(ran.Mark("success"), ran.Mark("failure"), ran.Mark("rejected"));
            return string.Join(",", ran);
        }

        async Task<string> ChangeFileName(ChangeFileNameByComponentNameResult result)
        {
            var ran = new Ran();
            await result.Handle(ran.Mark("ok"), ran.Mark("failure"));
            return string.Join(",", ran);
        }

        async Task<string> Write(WriteProjectToDeviceCompleted result)
        {
            var ran = new Ran();
            // The rejected label embeds the reason, so "rejected: no device" proves the reason
            // passes through unchanged.
            await result.Handle(ran.Mark("ok"), ran.Mark("failure"), reason => ran.Mark($"rejected: {reason}")());
            return string.Join(",", ran);
        }

        Assert.Equal("success", await Open(OpenProjectFromFileResult.AsSuccess()));
        Assert.Equal("failure", await Open(OpenProjectFromFileResult.AsFailure()));
        Assert.Equal("rejected", await Open(OpenProjectFromFileResult.AsRejected()));
        Assert.Equal("ok", await ChangeFileName(ChangeFileNameByComponentNameResult.AsSuccess()));
        Assert.Equal("failure", await ChangeFileName(ChangeFileNameByComponentNameResult.AsFailure()));
        Assert.Equal("ok", await Write(WriteProjectToDeviceCompleted.AsSuccess()));
        Assert.Equal("failure", await Write(WriteProjectToDeviceCompleted.AsFailure()));
        Assert.Equal("rejected: no device", await Write(WriteProjectToDeviceCompleted.AsRejected("no device")));
        var revision = new Ran();
        // The two-argument success callback discards its values; only "failure" may be recorded.
        await ProjectRevisionResponse.AsFailure().Handle((_, _) => revision.Mark("ok")(), revision.Mark("failure"));
        Assert.Equal(["failure"], revision);
    }

    [Fact]
    public void A_project_revision_needs_a_project_id_and_a_revision()
    {
        // A Guid.Empty project id and a whitespace-only revision are each refused under their own
        // parameter name.
        Refuses("projectUId", () => ProjectRevisionResponse.AsSuccess(Guid.Empty, "r1"));
        Refuses("projectRevision", () => ProjectRevisionResponse.AsSuccess(Guid.NewGuid(), " "));
    }

    [Fact]
    public void Removing_a_program_link_needs_a_task_id_and_a_program_name_but_takes_any_order()
    {
        var header = new Replies<RemoveComponentResult>().Header;

        Refuses("taskComponentUId", () => new RemoveProgramLinkFromTaskCommand(header, Guid.Empty, 0, "Main"));
        Refuses("programName", () => new RemoveProgramLinkFromTaskCommand(header, TaskUId, 0, " "));
        // Unlike the link events, this command accepts a negative order and keeps it as given.
        Assert.Equal(-1, new RemoveProgramLinkFromTaskCommand(header, TaskUId, -1, "Main").ProgramExecutionOrder);
    }

    /// <summary>
    /// Each row names the name parameter and the order parameter, then maps (uid, name, order) onto
    /// a constructor; the order-changed event appears twice so each order slot is refused
    /// separately while the other stays 0, and the become-valid event gets a non-empty image so
    /// only the tested argument is wrong.
    /// </summary>
    public static TheoryData<string, string, Func<Guid, string, int, Event>> LinkEvents => new()
    {
        { "linkName", "programExecutionOrder", (uid, name, order) => new ProgramLinkedToTaskEvent(uid, name, order, "Task") },
        { "linkName", "programExecutionOrder", (uid, name, order) => new ProgramUnlinkedFromTaskEvent(uid, name, order, "Task") },
        { "linkName", "oldOrder", (uid, name, order) => new ProgramLinkOrderChangedEvent(uid, name, order, 0) },
        { "linkName", "newOrder", (uid, name, order) => new ProgramLinkOrderChangedEvent(uid, name, 0, order) },
        { "linkName", "programExecutionOrder", (uid, name, order) => new ProgramLinkBecomeValidEvent(uid, order, name, [1]) },
        { "programName", "order", (uid, name, order) => new LinkOfNonExistentProgramToTaskCreatedEvent(uid, name, order) },
    };

    [Theory]
    [MemberData(nameof(LinkEvents))]
    public void A_link_event_needs_a_task_id_a_name_and_an_order_from_zero(string nameParameter,
        string orderParameter, Func<Guid, string, int, Event> create)
    {
        Refuses("taskComponentUId", () => create(Guid.Empty, "Main", 0));
        Refuses(nameParameter, () => create(TaskUId, " ", 0));
        Refuses(orderParameter, () => create(TaskUId, "Main", -1));
        // Order 0 with a valid id and name must be accepted, so zero is the lowest allowed order.
        Assert.NotNull(create(TaskUId, "Main", 0));
    }

    [Fact]
    public void A_link_becomes_valid_only_with_an_image()
    {
        // Both an empty image and the default value are refused under the name image.
        Refuses("image", () => new ProgramLinkBecomeValidEvent(TaskUId, 0, "Main", []));
        Refuses("image", () => new ProgramLinkBecomeValidEvent(TaskUId, 0, "Main", default));
    }

    [Fact]
    public void A_failure_is_told_by_IsSuccessful_not_by_empty_data()
    {
        Assert.False(LoadBuildedProjectComponentsResponse.AsFailure().IsSuccessful());
        Assert.True(LoadBuildedProjectComponentsResponse.AsSuccess([], Guid.NewGuid(), "t1", "1.0", "p.prj", "p")
            .IsSuccessful());
        Assert.False(ProjectWritingFileNamesResponse.AsFailure().IsSuccessful());
        // A failure still carries an empty FileNames, and an empty success below is still
        // successful, so only IsSuccessful tells them apart.
        Assert.Empty(ProjectWritingFileNamesResponse.AsFailure().FileNames);
        // FList.Empty converts implicitly to an empty FList<string> through EmptyFList.
        Assert.True(ProjectWritingFileNamesResponse.AsSuccess(FList.Empty).IsSuccessful());
    }

    [Fact]
    public void The_instance_events_are_single_objects()
    {
        // Assert.Same compares references, so reading Instance twice must give the same object.
        Assert.Same(ProjectBuildingCompletedEvent.Instance, ProjectBuildingCompletedEvent.Instance);
        Assert.Same(ProjectToDeviceWritingCompletedEvent.Instance, ProjectToDeviceWritingCompletedEvent.Instance);
    }
}
