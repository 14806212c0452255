/*
 * Mac and iOS variant: resources live under Application.streamingAssetsPath, and file existence is
 * checked on disk after the Evp check.
 */
using System.IO;
using UnityEngine;

namespace Peldedor
{
	public class FileUtilsMac : FileUtils
	{
        private string _persistentDataPath;

        public FileUtilsMac()
        {
        }

        protected override bool init()
        {
            _defaultResRootPath = Application.streamingAssetsPath + "/";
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

            // A relative path is checked under the root, so "a/b.txt" becomes streamingAssetsPath
            // + "/a/b.txt".
            if (!isAbsolutePath(filePath))
            {	// Not absolute path, add the default root path at the beginning.
                filePath = _defaultResRootPath + filePath;
            }
            return File.Exists(filePath);
        }

        public override bool isAseetbundleFileExist(string filePath)
        {
            if (filePath.Length == 0)
            { 
                return false;
            }

            // The bundle check looks directly under the root and then under
            // GameWorld.Instance.PACTH_DIRECTORY, by plain concatenation, with no Evp lookup.
            if (File.Exists(_defaultResRootPath  + filePath))
            {
                return true;
            }
            if (File.Exists(GameWorld.Instance.PACTH_DIRECTORY + filePath))
            {
                return true;
            }
            return false;
        }


    }
}
