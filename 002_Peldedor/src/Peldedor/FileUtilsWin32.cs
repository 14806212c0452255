/*
 * Windows variant. Paths are absolute only with a drive letter, and relative names are checked on
 * disk under the root after the Evp check. In the editor, when the default Evp file is missing,
 * the root becomes the streamingAssetsPath + "_Local/" folder. Search-path and lookup names pass
 * through utf8Togbk, which returns them unchanged.
 */
using System.IO;

namespace Peldedor
{

    public class FileUtilsWin32 : FileUtils
    {
        public FileUtilsWin32()
        {
        }
    #region public funcs

    // overrides

        protected override bool init()
        {
            // This applies only in the editor. Players always use streamingAssetsPath + "/" as the
            // root.
            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor && !File.Exists(GameWorld.GetDefaultEvpFilePath()))
            {
                _defaultResRootPath = UnityEngine.Application.streamingAssetsPath + "_Local/";
            }
            else
            {
                _defaultResRootPath = UnityEngine.Application.streamingAssetsPath + "/";
            }
            return base.init();
        }

    	public override bool isFileExist(string filePath)
        {
            if (base.isFileExist(filePath))
            {
                return true;
            }

			if (! isAbsolutePath(filePath))
			{	// Not absolute path, add the default root path at the beginning.
                filePath = _defaultResRootPath + filePath;
			}
            return File.Exists(filePath);
        }

        public override bool isAseetbundleFileExist(string filePath)
        {
            return this.isFileExist(filePath);
        }

        /// <summary>
        /// A letter followed by ':' in a string longer than two characters counts as absolute.
        /// "C:\x" passes, while "C:" and "/x" do not, so '/' paths get the root prefix.
        /// </summary>
        public override bool isAbsolutePath(string filePathAscii)
        {
            if (filePathAscii.Length > 2)
            {
                char ch1 = filePathAscii[0];
                char ch2 = filePathAscii[1];
                if ( (ch1 >= 'a' && ch1 <= 'z') || (ch1 >= 'A' && ch1 <='Z' ))
                {
                    if (ch2 == ':')
                    {
                        return true;
                    }
                }
            }
			
			return false;
        }

        /// <summary>
        /// The path is converted the same way as in fullPathForFilename, so stored search paths and
        /// looked-up names match.
        /// </summary>
        public override void addSearchPath(string path)
        {
            string path2 = utf8Togbk(path);
            base.addSearchPath(path2);
        }

        public override void removeSearchPath(string path)
        {
            string path2 = utf8Togbk(path);
            base.removeSearchPath(path2);
        }

        public override string fullPathForFilename(string fileName)
        {
            string fileName2 = utf8Togbk(fileName);
            return base.fullPathForFilename(fileName2);
        }

    #endregion

        private string utf8Togbk(string src)
        {
            // A string is already Unicode and the file calls take it as it is: re-decoding its
            // UTF-8 bytes as GBK would garble every non-ASCII character.
            return src;
        }
    }
}
