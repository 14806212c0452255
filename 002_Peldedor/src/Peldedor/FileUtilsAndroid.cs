/*
 * Android variant. Relative resources resolve under "assets/" and are read as entries of the
 * application package (Application.dataPath) through Ionic.Zip, while paths starting with '/' are
 * read from disk; the Evp store is tried first. Each ZipFile is opened lazily on first need, and
 * RemoveUnusedFileInZip runs right after opening to prune its entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Ionic.Zip;

namespace Peldedor
{
	public class FileUtilsAndroid : FileUtils
	{
		/// <summary>
		/// Package archive shared by the existence checks and the synchronous reads.
		/// </summary>
		private ZipFile zip;
        private ZipFile zipForAsync;
        private string zipRootPath;
		
        public FileUtilsAndroid()
        {
        }

        protected override bool init()
        {
            // Relative search paths become "assets/...". Because isAbsolutePath treats names
            // starting with "assets/" as absolute, those names are not prefixed a second time.
            _defaultResRootPath = "assets/";
            zipRootPath = UnityEngine.Application.dataPath;
            return base.init();
        }

 		public override bool isFileExist(string filePath)
        {
			if (filePath.Length == 0)
            {
				return false;
			}

            if (base.isFileExist(filePath))
            {
                return true;
            }
			
			bool bFound = false;
            string fullPath = fullPathForFilename(filePath);
            
            // A resolved path without a leading '/' names an entry inside the package; any other
            // path is a file on disk.
            if (fullPath[0] != '/')
            {
                if (null == zip)
                {
					zip = ZipFile.Read(zipRootPath);
                    RemoveUnusedFileInZip(false);
				}
				
                // The zip indexer gives null for a name with no entry.
                bFound = null != zip[fullPath];
			}
            else if (gmSkipEvp)
            {
                bFound = File.Exists(fullPath);
            }
            else
            {
                bFound = File.Exists(fullPath);
            }
			return bFound;
		}

        public override bool isAseetbundleFileExist(string filePath)
        {
            if (filePath.Length == 0)
            {
                return false;
            }

         
            bool bFound = false;
            string fullPath = fullPathForFilename(filePath);

            if (fullPath[0] != '/')
            {
                if (null == zip)
                {
                    zip = ZipFile.Read(zipRootPath);
                    RemoveUnusedFileInZip(false);
                }

                bFound = null != zip[fullPath];
            }
            else
            {
                // For a disk path, the name is resolved again through
                // fullPathForAssetBundleFilename before the disk check.
                fullPath = fullPathForAssetBundleFilename(filePath);
                bFound = File.Exists(fullPath);
            }
            return bFound;
        }
        public override string fullPathForAssetBundleFilename(string fileName)
        {

            string path = fullPathForFilename(fileName);
 
            // A path outside persistentDataPath is joined onto the package path. For example,
            // "assets/ab/x" becomes dataPath + "!" + "assets/ab/x".
            if (path.IndexOf(UnityEngine.Application.persistentDataPath) < 0)//如果不是可读写路径，就是runtime的路径
            {
                return UnityEngine.Application.dataPath +"!"+ path;
            }
            return path;
        }

        public override bool isAbsolutePath(string filePath)
        {
            // Names starting with '/' or with "assets/" count as absolute, so they are looked up
            // without a search-path prefix.
            return filePath[0] == '/' || filePath.IndexOf(_defaultResRootPath) == 0;
        }

        public override byte[] getFileData(string fileName)
        {
            return doGetFileData(fileName,false);
        }

        private byte[] doGetFileData(string fileName,bool forAsync)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            byte[] bytes = null;

            #region  evp 
            // An Evp hit returns at once; unlike the base class, it is not added to the byte
            // counter.
            if (GameWorld.EvpIsBeInit && IsReadEvp)
            {
                bytes = EvpIO.IOReadData(fileName);
                if (bytes != null)
                {
                    return bytes;
                }
            }
            #endregion

            string fullPath = fullPathForFilename(fileName);
            if (fullPath[0] != '/')
            {
                ZipFile zipFile = null;
                if (forAsync)
                {
                    if (null == zipForAsync)
                    {
                        zipForAsync = ZipFile.Read(zipRootPath);
                        RemoveUnusedFileInZip(forAsync);
                    }
                    zipFile = zipForAsync;
                }
                else
                {
                    if (null == zip)
                    {
                        zip = ZipFile.Read(zipRootPath);
                        RemoveUnusedFileInZip(forAsync);
                    }
                    zipFile = zip;
                }

                // The entry is extracted to memory. GetBuffer returns the stream's whole backing
                // array, which can be longer than the data, so it is cut to UncompressedSize. For
                // example, a 200-byte entry in a 256-byte buffer is copied to a 200-byte array.
                ZipEntry entry = zipFile[fullPath];
                if (null != entry)
                {
                    using (System.IO.MemoryStream mStream = new System.IO.MemoryStream())
                    {
                        entry.Extract(mStream);
                        bytes = mStream.GetBuffer();
                        if (bytes.Length > entry.UncompressedSize)
                        {
                            byte[] newBytes = new byte[entry.UncompressedSize];
                            for (long i = 0, n = entry.UncompressedSize; i < n; ++i)
                            {
                                newBytes[i] = bytes[i];
                            }
                            bytes = newBytes;
                        }
                    }
                }
                else
                {
                    UnityEngine.Debug.LogError("Error!!! Andorid get file data error! file path: " + fullPath);
                    bytes = null; 
                }
            }
            else
            {
                try
                {
                    // A missing or unreadable file raises here; the exception is logged and the
                    // result is null.
                    var stream = new FileStream(fullPath, FileMode.Open);
                    bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    stream.Close();
                }
                catch (System.Exception ex)
                {
                    UnityEngine.Debug.LogError("Error!!! Andorid get file data error: " + ex.ToString());
                    bytes = null;
                }
            }
            if (bytes == null)
            {
                UnityEngine.Debug.LogError("Error!!! Android get file not exist! file path: " + fileName);
            }
            return bytes;
        }

        public override bool getFileDataAsyn(string fileName, Action<byte[], string, System.Object> readcb, System.Object arg = null, Action<string> buildcb = null)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            #region  evp 
            if (GameWorld.EvpIsBeInit && IsReadEvp)
            {
                bool isLoad = EvpIO.IOReadAsynData(fileName,readcb, arg, buildcb);
                if (isLoad)
                {
                    return true;
                }
            }
            #endregion
            // Without Evp, the file is read synchronously and readcb runs before this returns,
            // with null bytes on failure. The caller still gets false on this path.
            byte[] bytes = doGetFileData(fileName, false);
            readcb.Invoke(bytes, fileName, arg);
            return false;
        }

        /// <summary>
        /// 清除压缩包中的无用文件
        /// </summary>
        private void RemoveUnusedFileInZip(bool forAsync)
        {
            if (forAsync)
            {
                List<ZipEntry> removeList = new List<ZipEntry>();
                foreach (var z in zip)
                {
                    // assets开头的应该都没有用，音频文件和视频文件存放在不同位置，都是assets开头
                    if (z.FileName.IndexOf("assets") != 0 || z.FileName.IndexOf("assets/bin") == 0)
                    {
                        removeList.Add(z);
                        return;
                    }
                }
                foreach (var e in removeList)
                {
                    zip.RemoveEntry(e);
                }
            }
            else
            {
                // 原理就是挨个儿移除，直到符合条件为止
                // 至于Zip时如何问题，就是有像现在版本上面的问题！
                int timerID = 0;
                // The timer callback removes at most one unwanted entry per run and then returns,
                // so the foreach never continues over a modified collection. A pass that finds
                // nothing removes the timer. Entries starting with "assets", other than
                // "assets/bin...", are kept; for example, "res/x" and "assets/bin/y" are removed,
                // while "assets/lua/a" stays.
                timerID = GameTimer.instance.AddTimer(0, 0, UnityEngine.Time.time, null, delegate(int id) 
                {
                    foreach (var z in zip)
                    {
                        // assets开头的应该都没有用，音频文件和视频文件存放在不同位置，都是assets开头
                        if (z.FileName.IndexOf("assets") != 0 || z.FileName.IndexOf("assets/bin") == 0)
                        {
                            zip.RemoveEntry(z);
                            return;
                        }
                    }
                    GameTimer.instance.RemoveTimer(timerID);
                });
            }
        }
    }
}
