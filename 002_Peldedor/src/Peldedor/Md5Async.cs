/*
 * Computes MD5 digests for a list of files on a background thread and passes them to a Lua
 * callback, but only when RunCallback is called. md5Files returns at once; when the thread
 * finishes it stores the callback and the result list through SetCallback. RunCallback, polled by
 * the caller, invokes the callback with the list in the same order as the files. It then clears
 * both fields, so each result is delivered once. A file that cannot be read gives an empty string
 * at its index.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Security;
using System.Security.Cryptography;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace Peldedor
{
    /// <summary>
    /// 多线程异步获取资源列表MD5码
    /// </summary>
    public class Md5Async
    {
        /// <summary>
        /// md5回调委托
        /// </summary>
        LuaFunction mCallback;
        /// <summary>
        /// md5列表
        /// </summary>
        List<string> mMd5List;

        /// <summary>
        /// 异步多文件获取md5
        /// </summary>
        /// <param name="files">需要读取md5的文件路径</param>
        /// <param name="callback">回调委托函数</param>
        public void md5Files(string[] files, LuaFunction callback)
        {
            // A background thread does not keep the process running if it has not finished.
            new Thread(delegate ()
            {
                List<string> list = new List<string>();
                for (int i = 0; i < files.Length; i++)
                {
                    string md5 = md5file(files[i]);
                    list.Add(md5);
                }
                // The callback becomes visible to RunCallback only once all files are done.
                SetCallback(callback, list);
            })
            { IsBackground = true }.Start();
        }

        private void SetCallback(LuaFunction callback, List<string> md5List)
        {
            mCallback = callback;
            mMd5List = md5List;
        }

        /// <summary>
        /// Returns true only on the call that delivers a result, and false while the thread is
        /// still running or after delivery.
        /// </summary>
        public bool RunCallback()
        {
            if (mCallback != null && mMd5List != null)
            {
                mCallback.Call(mMd5List);

                mCallback = null;
                mMd5List = null;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取指定文件的Md5编码串
        /// </summary>
        private string md5file(string file)
        {
            try
            {
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retval = md5.ComputeHash(fs);
                fs.Close();

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < retval.Length; i++)
                {
                    // Two lowercase hex digits per byte, so the 16-byte digest becomes 32
                    // characters.
                    sb.Append(retval[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                Debug.LogError("error,md5file() fail:" + ex.Message);
                return string.Empty;
            }
        }
    }
}
