/*
 * Defines the two task statuses, Finished and Stopped, that the muxer callback reports.
 */
namespace Lib.Network
{
    public enum CallBack_ExportClipStatus
    {
        Finished,
        Stopped
    }
}
