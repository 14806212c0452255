/*
 * Declares types for talking to native code: two callback signatures for asynchronous file reads
 * and builds, an error-code enum for downloads, and three sequential Unicode structs. Their
 * fixed-size strings are marshaled inline as character buffers. Field order and sizes must match
 * the native layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Peldedor
{
    public delegate void FileAsyncReadCallback(IntPtr stream, string filename, IntPtr param1, IntPtr param2, string msg, int seq, IntPtr vobject);
    public delegate void FileAsyncBuildCallback(IntPtr stream, string filename, IntPtr param1, IntPtr param2);

    public enum UpdateErrorCode
    {
        Normal = 0,
        GetFileSizeError = 1,
        DownLoadFileError = 2,
        DownLoadSizeError = 3,
        DownloadOtherError = 4
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct WindowInfo
    {
        /// <summary>
        /// ByValTStr stores the string inline as a buffer of SizeConst characters, two bytes each
        /// under CharSet.Unicode.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string title;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ProcessModulesInfo
    {
        public uint dwSize;
        public uint moduleID;
        public uint processID;
        public uint GlblcntUsage;
        public uint ProccntUsage;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string modBaseAddr;
        public uint modBaseSize;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szModule;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szExePath;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct WinProcessInfo
    {
        public uint processID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string processName;
    }
}
