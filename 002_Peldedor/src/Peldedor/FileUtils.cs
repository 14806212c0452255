/*
 * Resolves and reads game files, first through the packed Evp store (via EvpIO) when it is set up
 * and enabled, and otherwise from disk through an ordered list of search paths. Instance builds
 * the subclass for the current platform once and calls init, whose override sets
 * _defaultResRootPath before the base adds it as the first search path. fullPathForFilename maps a
 * name to a path by trying Evp, then absolute paths, then a cache, then each search path through
 * getPathForFilename and the virtual isFileExist. getFileData and getFileDataAsyn read the
 * resolved path. A static byte counter can be started and stopped around loads to measure how much
 * was read.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Peldedor
{
	public class FileUtils
	{
        /// <summary>
        /// Reset by StartCounterSize and returned by GetCounterAsyncSize; nothing in this class
        /// adds to it.
        /// </summary>
        public static int LoadBytesAsyncSize;
        /// <summary>
        /// Static, so counting covers every instance; only the synchronous Evp branch of
        /// getFileData adds to the count.
        /// </summary>
        public static bool IsCounterSize = false;
        /// <summary>
        /// Each subclass sets this in init before calling base.init. Relative search paths are
        /// prefixed with it, and setSearchPaths always keeps it in the list.
        /// </summary>
        protected string _defaultResRootPath = string.Empty;
        /// <summary>
        /// False by default, which skips every Evp lookup below and goes straight to disk.
        /// </summary>
        public bool IsReadEvp;
        public bool gmSkipEvp = false;
        private static int LoadBytesSize = 0;

        /// <summary>
        /// Maps a requested name to the path found through the search paths. setSearchPaths and
        /// removeFullPathCache clear it, but addSearchPath and removeSearchPath do not, so names
        /// resolved earlier keep their old result.
        /// </summary>
        private Dictionary<string,string> _fullPathCache = new Dictionary<string,string>();
        /// <summary>
        /// Every entry ends with '/'. Entries are tried in list order, and the first hit wins.
        /// </summary>
        private List<string> _searchPathArray = new List<string>();		//	search path array

        public FileUtils()
		{
		}

        private static FileUtils _instance = null;
        /// <summary>
        /// Built on first access only; later calls return the same object, so the platform check
        /// and init run once.
        /// </summary>
        public static FileUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    UnityEngine.RuntimePlatform platform = UnityEngine.Application.platform;
                    if (platform == UnityEngine.RuntimePlatform.WindowsPlayer || platform == UnityEngine.RuntimePlatform.WindowsWebPlayer || platform == UnityEngine.RuntimePlatform.WindowsEditor)
                        _instance = new FileUtilsWin32();
                    else if (platform == UnityEngine.RuntimePlatform.OSXEditor || platform == UnityEngine.RuntimePlatform.OSXPlayer || platform == UnityEngine.RuntimePlatform.OSXWebPlayer || platform == UnityEngine.RuntimePlatform.OSXDashboardPlayer)
                        _instance = new FileUtilsMac();
                    else if (platform == UnityEngine.RuntimePlatform.Android)
                        _instance = new FileUtilsAndroid();
                    else if (platform == UnityEngine.RuntimePlatform.IPhonePlayer)
                        _instance = new FileUtilsIOS();

                    // init is called after construction so that the platform override can set the
                    // root path before the base adds it as a search path.
                    _instance.init();
                }

                return _instance;
            }
        }

        #region public funcs
        public string GetDefaultResRootPath()
        {
            return _defaultResRootPath;
        }

        /// <summary>
        /// A file that cannot be read gives an empty string rather than null.
        /// </summary>
        public string getStringFromFile(string filename)
        {
            byte[] byteArray = getFileData(filename);
            if (byteArray == null)
            {
                return string.Empty;
            }
            return Common.ByteToString(byteArray);
        }

		/**
		 * 获取文件数据
		 * 
		 * @param		filename		文件名
		 * @return		导出的文件数据
		 */
        public virtual byte[] getFileData(string fileName)
        {
            byte[] bytes = null;

            #region evp 
            // The Evp store is tried first. A null result there falls through to the disk read,
            // and only a successful Evp read is added to the byte counter.
            if (GameWorld.EvpIsBeInit && IsReadEvp)
            {
                 bytes = EvpIO.IOReadData(fileName);
                if (bytes != null)
                {
                    if (IsCounterSize) 
                    {
                        LoadBytesSize += bytes.Length;
                    }
                    return bytes;
                }
            }

            #endregion

            Common.Assert(!string.IsNullOrEmpty(fileName));
            string m_fullPath = fullPathForFilename(fileName);
			// A missing or unreadable file throws inside this block, which is logged and turned
			// into a null result. The file is read with one Read call sized to its length.
			try
			{
                FileStream fs = File.OpenRead(m_fullPath);
                bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
			}
			catch ( System.Exception ex )
			{
				UnityEngine.Debug.LogError("Error!!! FileUtils get file data error: " + ex.ToString());
				return null;
			}
            if (bytes == null)
            {
                UnityEngine.Debug.LogError("Error!!! FileUtils get file data not exist! file path: " + fileName);
			}
            return bytes;
        }


        /// <summary>
        /// 异步获取文件的byte
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="readcb"></param>
        /// <param name="arg"></param>
        /// <param name="buildcb"></param>
        /// <returns></returns>
        public virtual bool getFileDataAsyn(string fileName, Action<byte[],string ,System.Object> readcb, System.Object arg = null, Action<string> buildcb = null) 
        {
            byte[] bytes = null;

            #region evp 
            // Unlike getFileData, this does not check GameWorld.EvpIsBeInit. On success the
            // callback runs later from the native read, and true is returned at once.
            if (IsReadEvp)
            {
                bool isload =  EvpIO.IOReadAsynData( fileName,readcb,arg,buildcb);
                if (isload) 
                {
                    return true;
                }
            }
            #endregion

            Common.Assert(!string.IsNullOrEmpty(fileName));
            string m_fullPath = fullPathForFilename(fileName);
            // The fallback reads synchronously and calls readcb before returning. An exception
            // thrown by readcb itself is also caught here, which makes the result false.
            try
            {
                FileStream fs = File.OpenRead(m_fullPath);
                bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
                readcb.Invoke(bytes, fileName, arg);
            }
            catch (System.Exception ex)
            {
                UnityEngine.Debug.LogError("Error!!! FileUtils get file data error: " + ex.ToString());
                return false;
            }
            return true;

        }

        /**
		 * 从zip文件中获取文件数据
		 * 
		 * @param 		zipFilePath		zip文件路径
		 * @param 		fileName		文件名
		 * @return 		导出的文件数据
		 */
        public virtual byte[] getFileDataFromZip(String zipFilePath, String fileName)
		{
			return null;
		}

		/**
		 * 查找文件全路径
		 * 在子类中需要重写该函数
		 * 
		 * @param		filename		文件名
		 * @return		文件全路径
		 */
        public virtual string fullPathForFilename(string fileName)
        {
            #region evp 

            // A name found in the Evp store is returned unchanged, because the EvpIO calls do
            // their own lowercasing and "./" trimming.
            if (GameWorld.EvpIsBeInit && IsReadEvp )
            {
                bool ret = EvpIO.IsIOExistFile(fileName);
                if (ret)
                {
                    return fileName;
                }

            }
            #endregion

            Common.Assert(!string.IsNullOrEmpty(fileName));
            if (isAbsolutePath(fileName))
            {
                return fileName;
            }
            string unixStylePathString = string.Empty;
            // Only names found through a search path are cached, so a cache hit never holds an Evp
            // or absolute result.
            if (_fullPathCache.TryGetValue(fileName, out unixStylePathString))
            {
                // Found the path in the cache
                return unixStylePathString;
            }

            // With search paths ["R/patch/", "R/"] and a file present in both, the "R/patch/" copy
            // is returned and cached for later calls.
            foreach (string searchIter in _searchPathArray)
            {
                unixStylePathString = getPathForFilename(fileName, searchIter);
                if (unixStylePathString.Length > 0)
                {
                    // Cache result
                    _fullPathCache.Add(fileName, unixStylePathString);
                    return unixStylePathString;
                }
            }

            // An unresolved name comes back unchanged and is not cached, so the search runs again
            // on the next call.
            return fileName;
        }

        /**
         * 查找Asset文件在本地的全路径
         * 
         * @param		filename		Asset文件名
         * @return		文件在本地的全路径
         */

        public virtual string fullPathForAssetBundleFilename(string fileName)
        {
            return fullPathForFilename(fileName);
        }

        /**
		 * 获取完整的路径
		 * 
		 * @param		filename	文件名
		 * @param		relativeFile	相对文件
		 * @return		完整的文件路径
		 */
        public virtual string fullPathFromRelativeFile(string fileName, string relativeFile)
        {
            // For ("b.txt", "ui/a.lua") the last '/' is at 2, giving "ui/" + "b.txt" = "ui/b.txt".
            // With no '/', pos is -1, Substring(0, 0) is empty, and the result is just "b.txt".
            string file = string.Empty;
            int pos = relativeFile.LastIndexOf('/');
            file = relativeFile.Substring(0, pos+1);
            file += fileName;
            return file;
        }

		/**
		 * 设置文件查找路径列表
		 * Android平台不支持相对路径，所以传入资源路径列表时，需要表明查找的是相对路径还是绝对路径
		 * 
		 * @param		searchPaths		搜索路径列表
		 */
        public virtual void setSearchPaths(List<string> searchPaths)
        {
            // This replaces the whole list and clears the cache. Relative entries get the root
            // prefix and a trailing '/', and the root is appended last unless it was listed.
            // Example: with root "/data/", input ["patch"] gives ["/data/patch/", "/data/"].
            bool existDefaultRootPath = false;
			
			_fullPathCache.Clear ();
			_searchPathArray.Clear ();
			
            foreach (var iter in searchPaths)
            {
                string prefix = string.Empty;
                string path = string.Empty;

                if (!isAbsolutePath(iter))
                {
					prefix = _defaultResRootPath;
				}
				
				path = prefix + iter;
                if (path.Length > 0 && path[path.Length - 1] != '/')
                {
					path += "/";
				}

                if (!existDefaultRootPath && path == _defaultResRootPath)
                {
                    existDefaultRootPath = true;
                }
				_searchPathArray.Add(path);
			}
			
            if (!existDefaultRootPath)
            {
				_searchPathArray.Add(_defaultResRootPath);
			}
		}

		/**
		 * 添加搜索路径
		 * Android平台不支持相对路径，传入参数同setSearchPaths
		 * 
		 * @param		path		搜索路径
		 */
        public virtual void addSearchPath(string path)
        {
			// This normalises the path as setSearchPaths does and appends it at the end, so it has
			// the lowest priority. A path already in the list is not added twice.
			string prefix = string.Empty;
			
            if (!isAbsolutePath(path))
            {
				prefix = _defaultResRootPath;
			}
			
			path = prefix + path;
            if (path.Length > 0 && path[path.Length - 1] != '/')
            {
				path += '/';
			}
			string p = _searchPathArray.Find(
				delegate(string findPath)
				{
					return findPath == path;
				}
				);
            if (p == null)
            {
				_searchPathArray.Add(path);
			}
		}

        /**
		 * 删除一个搜索路径
		 * 
		 * @param		path		路径名
		 */
        public virtual void removeSearchPath(string path)
        {
			// The same normalisation as addSearchPath is applied so that the string matches what
			// was stored. Nothing happens if the path is absent.
			string prefix = string.Empty;
			
            if (!isAbsolutePath(path))
            {
				prefix = _defaultResRootPath;
			}
			
			path = prefix + path;
            if (path.Length > 0 && path[path.Length - 1] != '/')
            {
				path += '/';
			}
			
			_searchPathArray.Remove(path);
		}

        /// <summary>
		/// 删除全部的路径
		/// </summary>
        public void removeAllPaths()
        {
			// This also drops the default root path. Cached results are kept.
			_searchPathArray.Clear();
		}

		/**
		 * 删除全路径缓存信息
		 */
        public void removeFullPathCache()
        {
			_fullPathCache.Clear();
		}

        /// <summary>
		/// 获取全部的搜索路径
		/// </summary>
        public virtual List<string> getSearchPaths()
        {
			// This is the live list, so changes made by the caller alter the search directly.
			return _searchPathArray;
		}

        /// <summary>
        /// 获得可写入文件的路径
        /// </summary>
        /// <returns></returns>
        public string getWritablePath()
        {
            return UnityEngine.Application.persistentDataPath + "/";
		}

		/**
		 * 判断文件是否存在
		 * 在子类中需要重写该函数
		 * 
		 * @param		filePath		文件路径，可以是绝对路径，也可以是相对路径
		 * @return		文件是否存在
		 */
        public virtual bool isFileExist(string filePath)
        {
            #region evp
            // The base version only knows the Evp store and returns false without it; platform
            // overrides add the disk checks.
            if (GameWorld.EvpIsBeInit && IsReadEvp)
            {
                bool ret = EvpIO.IsIOExistFile(filePath);
                if (ret)
                {
                    return true;
                }

            }
            #endregion
            return false;
        }

        public virtual bool isAseetbundleFileExist(string filePath)
        {
            #region evp
            // Unlike isFileExist, this does not require GameWorld.EvpIsBeInit.
            if (IsReadEvp)
            {
                bool ret = EvpIO.IsIOExistFile(filePath);
                if (ret)
                {
                    return true;
                }

            }
            #endregion
            return false;
        }

        /**
		 * 判断文件路径是否是绝对路径
		 * 在子类中需要重写该函数
		 * 
		 * @param		path		文件路径
		 * @return		是否是绝对路径
		 */
        public virtual bool isAbsolutePath(string path)
        {
            // A path is absolute when it begins with '/'; the path must not be empty.
            return path[0] == '/';
        }
        
        #endregion
        #region private funcs

        /**
		 * 获取文件全路径
		 * 
		 * @param		directory	目录，需要含有结尾 '/'
		 * @param		filename	文件名
		 * @return		文件全路径
		 */
        protected virtual string getFullPathForDirectoryAndFilename(string directory, string filename)
        {
            // An empty string means "not found"; getPathForFilename passes it up, and
            // fullPathForFilename tests it by length.
            string ret = directory + filename;
            if (!isFileExist(ret))
            {
				return string.Empty;
			}
            return ret;
        }

        /**
		 * 获取文件的搜索路径
		 * 
		 * @param		filename	文件名
		 * @param		searchPath	搜索路径
		 * @return		文件的搜索路径
		 */
        protected virtual string getPathForFilename(string filename, string searchPath)
        {
            string file = filename;
            string path = string.Empty;

            // The name is split at its last '/'. If its directory part already starts with the
            // search path, it is used alone; otherwise the search path is put in front. Example:
            // search "R/" and "ui/a.png" check "R/ui/a.png", while "R/ui/a.png" checks itself. A
            // name with no '/' checks "R/" plus the name.
            int pos = filename.LastIndexOf("/");
            if (pos >= 0)
            {
                path = filename.Substring(0, pos + 1);
                file = filename.Substring(pos + 1);
            }
           
            string fullpath = searchPath;
            if (path.IndexOf(fullpath) != 0)
            {
                fullpath += path;
            }
            else
            {
                fullpath = path;
            }

            fullpath = getFullPathForDirectoryAndFilename(fullpath, file);

            return fullpath;
        }


        /**
         * 初始化函数
         * 必须由子类实现
         * 初始化中，需要设置_defaultResRootPath路径值
         */
        protected virtual bool init()
        {
            // The root must already be set by the subclass, since it is added here as the first
            // search path.
            _searchPathArray.Add(_defaultResRootPath);
			
            return true;
        }


        /// <summary>
        /// 获取分析的总资源大小
        /// </summary>
        /// <returns></returns>
        public int GetCounterSize()
        {
            return LoadBytesSize;
        }

        /// <summary>
        /// 获取分析的总资源大小
        /// </summary>
        /// <returns></returns>
        public int GetCounterAsyncSize()
        {
            return LoadBytesAsyncSize;
        }


        /// <summary>
        /// 开始获取分析的总资源大小
        /// </summary>
        /// <returns></returns>
        public void StartCounterSize()
        {
            // Both counters restart at zero. Only LoadBytesSize grows while counting is on.
            LoadBytesSize = 0;
            LoadBytesAsyncSize = 0;
            IsCounterSize = true;

        }

        /// <summary>
        /// 结束分析的总资源大小
        /// </summary>
        /// <returns></returns>
        public void StopCounterSize()
        {
            IsCounterSize = false;
        }

        #endregion
    }
}
