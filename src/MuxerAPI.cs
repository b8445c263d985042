/*
 * Declares the managed entry points into a native clip muxer library and the types that cross that
 * boundary. Tasks are identified by a guid string marshaled as a BSTR, both when passed in and
 * when reported back through the status callback supplied at init.
 */
using Lib.AVFormat;
using Lib.Network;
using System;
using System.Runtime.InteropServices;



namespace Lib.ExportEngine
{
    static class MuxerAPI
    {
        [DllImport("Dll.ClipMuxer.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ClipMuxerAPI_init(Export_MSG_CALLBACK cb, IntPtr caller, VideoFormat nVideoformat, int nMaxTaskCount, int pixfmt);

        [DllImport("Dll.ClipMuxer.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ClipMuxerAPI_addTask(Export_Clip_ForMuxer taskParam);

        /// <summary>
        /// The byte array is passed as a pointer to its first element, so nSize carries the length
        /// the native side reads; bool is marshaled as a four-byte Win32 BOOL by default.
        /// </summary>
        [DllImport("Dll.ClipMuxer.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ClipMuxerAPI_addData(
            [MarshalAs(UnmanagedType.BStr)] string guid,
            bool bVideo,
            [MarshalAs(UnmanagedType.LPArray)]  byte[] data,
            int nSize);

        [DllImport("Dll.ClipMuxer.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ClipMuxerAPI_stopAddData(int _cnl,
                                [MarshalAs(UnmanagedType.BStr)] string guid);

        [DllImport("Dll.ClipMuxer.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int ClipMuxerAPI_stopTask(int _cnl,
                                [MarshalAs(UnmanagedType.BStr)] string guid,
                                bool bStopAtOnce);

        [DllImport("Dll.ClipMuxer.dll")]
        internal static extern int ClipMuxerAPI_unInitExporter();
    }

    public delegate void MuxerWrapperDelegate(Guid taskGuid, CallBack_ExportClipStatus notification);

    public delegate void Export_MSG_CALLBACK(IntPtr caller, [MarshalAs(UnmanagedType.BStr)] string guid, CallBack_ExportClipStatus status);

    /// <summary>
    /// Passed by value, so its single guid field is marshaled as a BSTR inside the native struct
    /// layout.
    /// </summary>
    public struct Export_Clip_ForMuxer
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string guid;
    }
}
