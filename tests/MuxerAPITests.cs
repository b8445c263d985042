/*
 * Checks that the callback gets back the caller value given to init, and reports Finished for a
 * task stopped with false and Stopped for one stopped with true.
 */
#:package xunit.v3@3.2.2
#:project ../src/Lib.ExportEngine.csproj
using Lib.ExportEngine;
using Xunit;

public class MuxerTests
{
    [Fact]
    public void ExportsAndStopsTasks()
    {
        var got = "";
        // Adds one caller, guid and status entry per callback, so the last assert checks both the
        // order and the content.
        Export_MSG_CALLBACK cb = (caller, guid, status) => got += $"{caller} {guid} {status};";
        MuxerAPI.ClipMuxerAPI_init(cb, 42, default, 2, 0);
        MuxerAPI.ClipMuxerAPI_addTask(new Export_Clip_ForMuxer { guid = "a" });
        MuxerAPI.ClipMuxerAPI_addTask(new Export_Clip_ForMuxer { guid = "b" });
        Assert.Equal(3, MuxerAPI.ClipMuxerAPI_addData("a", true, new byte[3], 3));
        MuxerAPI.ClipMuxerAPI_stopAddData(0, "a");
        MuxerAPI.ClipMuxerAPI_stopTask(0, "a", false);
        MuxerAPI.ClipMuxerAPI_stopTask(0, "b", true);
        MuxerAPI.ClipMuxerAPI_unInitExporter();
        GC.KeepAlive(cb);
        Assert.Equal("42 a Finished;42 b Stopped;", got);
    }
}
