using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;

namespace Peldedor
{
    /// <summary>
    /// Static wrappers over the native archive calls in LuaDLL. Async reads are matched back to
    /// their C# reader through an integer key passed to native code as param1.
    /// </summary>
    public class EvpIO
    {
        /// <summary>
        /// Holds pending async reads, keyed by the index sent as param1. An entry is removed after
        /// its reader has been invoked, or when the open fails.
        /// </summary>
        static Dictionary<int, IOAsyncParam> mCallbackFunctionList = new Dictionary<int, IOAsyncParam>();
        static int mCallbackIndex = 0;
        static System.Object mLockOjbect = new System.Object();
        /// <summary>
        /// The delegates handed to native code are kept in static fields, so they stay referenced
        /// and are not collected while native code may still call them.
        /// </summary>
        static FileAsyncReadCallback mReadCallback = FileAsyncReadCallback;
        static FileAsyncBuildCallback mBuildCallback = FileAsyncBuildCallback;

        // 判断指定文件是否存在
        public static bool IsIOExistFile(string path)
        {
            // The path must be non-empty. A leading "./" or ".\" is dropped, so "./ui/a.txt" is
            // checked as "ui/a.txt".
            if (path[0] == '.')
            {
                if (path[1] == '/' || path[1] == '\\')
                {
                    path = path.Substring(2);
                }
            }
            // Names are lowered before they reach the archive, so callers may pass any case.
            path = path.ToLower();
            return Evp_File_Exists(path);
        }

        //读取文件
        public static Byte[] IOReadData(string path)
        {
            path = path.ToLower();
            bool ret = Evp_File_Exists(path);
            if (ret)
            {
                // The buffer is sized from the archive's length. On a short read the handle is
                // still closed and null is returned, so callers never receive partial data.
                long len = Evp_File_Length(path);
                IntPtr hFile = Evp_File_OpenRead(path);
                byte[] bytes = new byte[len];
                int actualLen = Evp_Stream_Read(hFile, bytes, (int)len);
                if (actualLen != len) 
                {
                    Evp_Stream_Close(hFile);
                    Debug.LogWarning("Error!!!IOReadData read error! file path: " + path + " file size: " + len + " read count: " + actualLen);
                    return null;
                }
                Evp_Stream_Close(hFile);
                return bytes;
            }
            return null;
        }

        #region 异步加载
        /// <summary>
        /// The attribute lets native code call this static method on AOT platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(FileAsyncReadCallback))]
        public static void FileAsyncReadCallback(IntPtr stream,string path,IntPtr param1,IntPtr param2,string msg,int seq,IntPtr vobject)
        {
            // The length is looked up again by path, and the whole stream is read in one call. On
            // a short read the reader gets null, as a failed read, and the pending entry goes.
            long FileLen = Evp_File_Length(path);
            byte[] bytes = new byte[FileLen];
            int actualLen = Evp_Memory_Stream_Read(stream, bytes,(int) FileLen);
            if (actualLen != FileLen)
            {
                Debug.LogError("Error!!!FileAsyncReadCallback read error! file path: " + path + " file size: " + FileLen + " read count: " + actualLen);
                bytes = null;
            }

            IOAsyncParam ats = null;
            if (mCallbackFunctionList.TryGetValue((int)param1, out ats))
            {
                if (ats != null && ats.readcb != null)
                {
                    ats.readcb.Invoke(bytes, path, ats.param);
                }
                // The entry is removed only after readcb returns, so a throwing reader leaves it
                // registered.
                mCallbackFunctionList.Remove((int)param1);
            }
            else
            {
                Debug.LogError("Error!!!FileAsyncReadCallback name is't exists in mCallbackFunctionList! file name: " + path +"cb index: "+ (int)param1);
            }
        }

        [MonoPInvokeCallback(typeof(FileAsyncBuildCallback))]
        public static void FileAsyncBuildCallback(IntPtr stream, string filename, IntPtr param1, IntPtr param2)
        {

        }

        /// <summary>
        /// 异步加载
        /// </summary>
        /// <param name="path"></param>
        /// <param name="readcb"></param>
        /// <param name="arg"></param>
        /// <param name="buildcb"></param>
        /// <returns></returns>
        public static bool IOReadAsynData(string path, Action<byte[], string, System.Object> readcb, System.Object arg = null, Action<string> buildcb = null)
        {
            path = path.ToLower();
            bool isExist = Evp_File_Exists(path);
            if (isExist)
            {
                // Before the index wraps, each key is new. After the wrap, a key whose read is
                // still pending is refused here.
                if (!mCallbackFunctionList.ContainsKey(mCallbackIndex))
                {
                    IOAsyncParam param = new IOAsyncParam(arg, readcb);
                    // The entry is registered before the native call, so a callback fired during
                    // that call can still find it. If the open fails, the entry is removed again.
                    mCallbackFunctionList.Add(mCallbackIndex, param);
                    bool readLuaFile = Evp_File_OpenReadAsyn(path,mReadCallback ,new IntPtr( mCallbackIndex),IntPtr.Zero,mBuildCallback);
                    if (!readLuaFile)
                    {
                        mCallbackFunctionList.Remove(mCallbackIndex);
                    }
                    // After Int32.MaxValue the index wraps to 0 instead of overflowing to a
                    // negative key.
                    if (mCallbackIndex >= Int32.MaxValue) 
                    {
                        mCallbackIndex = 0;
                    }
                    else
                    {
                        mCallbackIndex++;
                    }
                    if (readLuaFile)
                    {
                        return true;
                    }
                    else
                    {
                        Debug.LogError("Error!!!IOReadAsynData read file failure! file path: " + path);
                    }
                }
                else
                {
                    Debug.LogError("Error!!!IOReadAsynData file name exists in mCallbackFunctionList! file name: " + path);
                }
            }
            else
            {
                Debug.LogError("Error!!!IOReadAsynData read file not exist! file path: " + path);
            }
            return false;
        }
        #endregion

        #region Evp基础功能
        //
        //判断文件是否存在
        //@return：存在返回true，不存在返回false
        //
        public static bool Evp_File_Exists(string filename)
        {
            return LuaDLL.ev_EVP_File_Exists(filename);
        }

        //
        //返回文件的长度
        //@param  ： filename 文件名
        //@return ： 大于等于0标识文件大小(字节为单位)，小于0则标识出现异常
	    //@bug    ： 长度只能是int 32，为负标识文件打开失败。为4G时，尾巴一定会丢失一些！
        //
        public static long Evp_File_Length(string filename)
        {
            return LuaDLL.ev_EVP_File_Length(filename);
        }

        //
        //返回流指针打开的文件长度
        //
        public static int Evp_Stream_Length(IntPtr hStream)
        {
            return LuaDLL.ev_EVP_Stream_Length(hStream);
        }

        //
        //打开文件，并通过流句柄进行访问
        //@param   ： filename 文件名
        //@return  ： 非NULL表示打开成功，NULL表示打开失败
        //
        public static IntPtr Evp_File_OpenRead(string filename)
        {
            return LuaDLL.ev_EVP_File_OpenRead(filename);
        }

        //
        // 异步打开文件
        // @param   ： filename 文件名, readcb 读文件的回调函数, param1 参数1, param2 参数2, buildcb 被生成的回调函数
        // @return  ： true 异步打开成功，false 异步失败
        //
        public static bool Evp_File_OpenReadAsyn(string filename, FileAsyncReadCallback readcb, IntPtr param1, IntPtr param2, FileAsyncBuildCallback buildcb)
        {
            return LuaDLL.ev_EVP_File_OpenReadAsyn(filename, readcb, param1, param2, buildcb);
        }

        /// <summary>
        /// 流式读取打开的文件
        /// </summary>
        /// <param name="hStream">流指针，ev_EVP_File_OpenRead的返回值</param>
        /// <param name="buffer">读取到的内容</param>
        /// <param name="count">读取的字节数，如果<0，或>FileLen，则默认为全部读取</param>
        /// <returns></returns>
        public static int Evp_Stream_Read(IntPtr hStream, System.Byte[] buffer, int count)
        {
            return LuaDLL.ev_EVP_Stream_Read(hStream, buffer, count);
        }

        /// <summary>
        /// 重定位流指针
        /// </summary>
        /// <param name="hStream">流指针，ev_EVP_File_OpenRead的返回值</param>
        /// <param name="offset">重定位的偏移地点</param>
        /// <param name="type"> 0 : SEEK_SET, 文件头</param>
        ///                     <param name="type"> 1 : SEEK_CUR, 读取位置</param>
        ///                     <param name="type"> 2 : SEEK_END, 文件尾</param>
        /// <returns></returns>
        public static bool Evp_Stream_Seek(IntPtr hStream, int offset, int type)
        {
            return LuaDLL.ev_EVP_Stream_Seek(hStream, offset, type);
        }

        /// <summary>
        /// 关闭流
        /// </summary>
        /// <param name="hStream"></param>
        public static void Evp_Stream_Close(IntPtr hStream)
        {
            LuaDLL.ev_EVP_Stream_Close(hStream);
        }

        /// <summary>
        /// 返回流长度
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static int Evp_Memory_Stream_Length(IntPtr stream)
        {
            return LuaDLL.ev_EVP_Memory_Stream_Length(stream);
        }

        /// <summary>
        /// 从内存中读取
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static int Evp_Memory_Stream_Read(IntPtr stream, byte[] buffer, int count)
        {
            return LuaDLL.ev_EVP_Memory_Stream_Read(stream, buffer, count);
        }

        /// <summary>
        /// 从内存中指定位置
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="offset"></param>
        /// <param name="type"> 0 : SEEK_SET, 文件头</param>
        ///                     <param name="type"> 1 : SEEK_CUR, 读取位置</param>
        ///                     <param name="type"> 2 : SEEK_END, 文件尾</param>
        /// <returns></returns>
        public static bool Evp_Memory_Stream_Seek(IntPtr stream, int offset, int type)
        {
            return LuaDLL.ev_EVP_Memory_Stream_Seek(stream, offset, type);
        }

        #endregion
 
    }

}
