/*
 * Feeds each command-line file through the muxer as its own task: add the task, push all its bytes
 * at once, end the data, stop the task, then uninitialise.
 */
#:project ../src/Lib.ExportEngine.csproj
using Lib.ExportEngine;

Export_MSG_CALLBACK cb = (caller, guid, status) => Console.WriteLine($"{guid}: {status}");
MuxerAPI.ClipMuxerAPI_init(cb, 0, default, args.Length, 0);
foreach (var file in args)
{
    var task = new Export_Clip_ForMuxer { guid = Guid.NewGuid().ToString() };
    var data = File.ReadAllBytes(file);
    MuxerAPI.ClipMuxerAPI_addTask(task);
    Console.WriteLine($"{file}: {MuxerAPI.ClipMuxerAPI_addData(task.guid, true, data, data.Length)} bytes");
    MuxerAPI.ClipMuxerAPI_stopAddData(0, task.guid);
    MuxerAPI.ClipMuxerAPI_stopTask(0, task.guid, false);
}
MuxerAPI.ClipMuxerAPI_unInitExporter();
// Keeps the callback reachable until the muxer has been uninitialised.
GC.KeepAlive(cb);
