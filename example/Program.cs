// Plays two modules of the IDE over the messages: the project module answers which files a write
// takes, and the device module writes them, replying through the command's own return address.
using FunctionalCollections;
using MessageBus;
using MessageBus.MessageHeaders;
using ProjectTree.Messages.CommandResults;
using ProjectTree.Messages.Commands;
using ProjectTree.Messages.Query;
using ProjectTree.Messages.Responses;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- FOLDER");
    return 1;
}

var folder = args[0];

// The project module: the files of the folder are the ones to write.
Task AnswerFileNames(LoadProjectWritingFileNamesQuery query)
{
    var response = Directory.Exists(folder)
        ? ProjectWritingFileNamesResponse.AsSuccess(FList.Of(Directory.GetFiles(folder).Select(Path.GetFileName).OfType<string>().Order().ToArray()))
        : ProjectWritingFileNamesResponse.AsFailure();
    return query.Header.ReturnAddress.Send(response);
}

// The file names that the project module answered, or null when it could not load them.
FList<string>? fileNames = null;

// The device module: writes the files the project module named, telling that writing started,
// then how it ended.
async Task WriteToDevice(WriteProjectToDeviceCommand command)
{
    await command.Header.ReturnAddress.Send(new DeviceWritingStarted());
    await command.Header.ReturnAddress.Send(fileNames!.Any()
        ? WriteProjectToDeviceCompleted.AsSuccess()
        : WriteProjectToDeviceCompleted.AsRejected("the project has no file to write"));
}

Task Print(string line)
{
    Console.WriteLine(line);
    return Task.CompletedTask;
}

await AnswerFileNames(new LoadProjectWritingFileNamesQuery(new ReturnAddressHeader<ProjectWritingFileNamesResponse>(
    new MessageChannel<ProjectWritingFileNamesResponse>(async response =>
    {
        if (!response.IsSuccessful())
        {
            await Print($"the file names of {folder} could not be loaded");
            return;
        }

        fileNames = response.FileNames;
        foreach (var fileName in fileNames)
        {
            await Print($"file: {fileName}");
        }
    }))));

if (fileNames is null)
{
    return 1;
}

await WriteToDevice(new WriteProjectToDeviceCommand(new MessageChannel<WriteProjectToDeviceResult>(reply => reply switch
{
    DeviceWritingStarted => Print("DeviceWritingStarted"),
    WriteProjectToDeviceCompleted completed => completed.Handle(
        () => Print("WriteProjectToDeviceCompleted: success"),
        () => Print("WriteProjectToDeviceCompleted: failure"),
        reason => Print($"WriteProjectToDeviceCompleted: rejected, {reason}")),
    _ => throw new NotSupportedException(),
})));

return 0;
