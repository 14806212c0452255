// Stand-in for tolua#'s LuaInterface runtime: the ev_EVP_* calls of the packed archive res.evp, reading a zip archive through DotNetZip.
//
// Open the archive once at boot:  LuaDLL.ev_EVP_Open(fullPathOfZip or "apk:<name>")  -> true when it opened (a later open replaces it).
// Entry names are matched lower-case with '/' separators ("lua/main.lua"). A stream handle (IntPtr, never Zero)
// holds the whole entry in memory. ev_EVP_File_OpenReadAsyn reads the entry and calls readcb at once with a
// memory-stream handle, which is closed when readcb returns.
using System;
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;
using Peldedor;

namespace LuaInterface
{
    public static partial class LuaDLL
    {
        static readonly object evpLock = new object();
        static ZipFile evpZip;
        static readonly Dictionary<string, ZipEntry> evpEntries = new Dictionary<string, ZipEntry>();
        static readonly Dictionary<long, MemoryStream> evpStreams = new Dictionary<long, MemoryStream>();
        static long evpNext = 1;

        public static bool ev_EVP_Open(string zipPath)
        {
            lock (evpLock)
            {
                ev_EVP_Close();
                // "apk:<name>" is <name> in StreamingAssets inside the Android package: its entry assets/<name>.
                byte[] inPackage = zipPath.StartsWith("apk:") ? UnityEngine.Application.ReadFile(UnityEngine.Application.dataPath + "!assets/" + zipPath.Substring(4)) : null;
                if (inPackage == null && !File.Exists(zipPath)) return false;
                try { evpZip = inPackage != null ? ZipFile.Read(new MemoryStream(inPackage)) : ZipFile.Read(zipPath); }
                catch (Exception) { return false; }
                foreach (ZipEntry e in evpZip.Entries)
                    if (!e.IsDirectory) evpEntries[Key(e.FileName)] = e;
                return true;
            }
        }

        static void ev_EVP_Close()
        {
            lock (evpLock)
            {
                evpEntries.Clear();
                evpStreams.Clear();
                if (evpZip != null) evpZip.Dispose();
                evpZip = null;
            }
        }

        static string Key(string name) { return name.Replace('\\', '/').ToLowerInvariant(); }

        static MemoryStream Extract(string filename)
        {
            ZipEntry e;
            if (filename == null || !evpEntries.TryGetValue(Key(filename), out e)) return null;
            MemoryStream ms = new MemoryStream();
            e.Extract(ms);
            ms.Position = 0;
            return ms;
        }

        static IntPtr AddStream(MemoryStream ms)
        {
            long h = evpNext++;
            evpStreams[h] = ms;
            return new IntPtr(h);
        }

        static MemoryStream StreamOf(IntPtr h)
        {
            MemoryStream ms;
            evpStreams.TryGetValue(h.ToInt64(), out ms);
            return ms;
        }

        public static bool ev_EVP_File_Exists(string filename)
        {
            lock (evpLock) return filename != null && evpEntries.ContainsKey(Key(filename));
        }

        /// <summary>Size in bytes of the entry; -1 when it is missing.</summary>
        public static long ev_EVP_File_Length(string filename)
        {
            ZipEntry e;
            lock (evpLock) return filename != null && evpEntries.TryGetValue(Key(filename), out e) ? e.UncompressedSize : -1;
        }

        /// <summary>A stream handle on the entry, IntPtr.Zero when it is missing.</summary>
        public static IntPtr ev_EVP_File_OpenRead(string filename)
        {
            lock (evpLock)
            {
                MemoryStream ms = Extract(filename);
                return ms == null ? IntPtr.Zero : AddStream(ms);
            }
        }

        public static bool ev_EVP_File_OpenReadAsyn(string filename, FileAsyncReadCallback readcb, IntPtr param1, IntPtr param2, FileAsyncBuildCallback buildcb)
        {
            IntPtr h;
            lock (evpLock)
            {
                MemoryStream ms = Extract(filename);
                if (ms == null || readcb == null) return false;
                h = AddStream(ms);
            }
            try { readcb(h, filename, param1, param2, null, 0, IntPtr.Zero); }
            finally { ev_EVP_Stream_Close(h); }
            return true;
        }

        public static int ev_EVP_Stream_Length(IntPtr hStream)
        {
            lock (evpLock) { MemoryStream ms = StreamOf(hStream); return ms == null ? -1 : (int)ms.Length; }
        }

        /// <summary>Reads count bytes (all that is left when count &lt; 0) into buffer; the number read, -1 for a bad handle.</summary>
        public static int ev_EVP_Stream_Read(IntPtr hStream, byte[] buffer, int count)
        {
            lock (evpLock)
            {
                MemoryStream ms = StreamOf(hStream);
                if (ms == null || buffer == null) return -1;
                if (count < 0 || count > buffer.Length) count = buffer.Length;
                return ms.Read(buffer, 0, count);
            }
        }

        /// <summary>type 0 = from the start, 1 = from the current position, 2 = from the end.</summary>
        public static bool ev_EVP_Stream_Seek(IntPtr hStream, int offset, int type)
        {
            lock (evpLock)
            {
                MemoryStream ms = StreamOf(hStream);
                if (ms == null || type < 0 || type > 2) return false;
                long pos = (type == 0 ? 0 : type == 1 ? ms.Position : ms.Length) + offset;
                if (pos < 0 || pos > ms.Length) return false;
                ms.Position = pos;
                return true;
            }
        }

        public static void ev_EVP_Stream_Close(IntPtr hStream)
        {
            lock (evpLock) evpStreams.Remove(hStream.ToInt64());
        }

        public static int ev_EVP_Memory_Stream_Length(IntPtr stream) { return ev_EVP_Stream_Length(stream); }

        public static int ev_EVP_Memory_Stream_Read(IntPtr stream, byte[] buffer, int count) { return ev_EVP_Stream_Read(stream, buffer, count); }

        public static bool ev_EVP_Memory_Stream_Seek(IntPtr stream, int offset, int type) { return ev_EVP_Stream_Seek(stream, offset, type); }
    }
}
