/*
 * Wraps a FileStream with Lua-style file calls that return false or null on failure and log the
 * exception. open must run first, because every other method works on the stream it creates. The
 * mode string sets the access: "r", "w", "+" and "a" choose it, and "b" makes write send raw UTF-8
 * bytes. Readers and writers are created on top of the same stream and closed in close. read
 * builds a new StreamReader after a seek or a line read, because a reader buffers ahead of the
 * stream position.
 */
using UnityEngine;
using System.IO;
using System.Text;

namespace Peldedor
{
    public class LuaFile
    {
        FileStream fs;//文件流
        BinaryWriter bw;
        BinaryReader br;
        StreamWriter sw;//写入流
        StreamReader sr;//读取流
        /// <summary>
        /// Set by seek and after each line read, so that the next read starts a new reader at the
        /// true stream position.
        /// </summary>
        bool indexHasChange;
        string fPath;
        string oType;
        public LuaFile() { }
        /// <summary>
        /// 打开一个文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="type">打开方式</param>
        /// <returns></returns>
        public bool open(string path, string type)
        {
            // The checks run in order, so later letters win: "r" opens an existing file for
            // reading, "w" creates or truncates it for writing, and "+" widens either one to
            // read-write. Examples: "r+" opens the file read-write and "w+" creates it read-write.
            // A string with none of these letters opens the file for reading.
            oType = type;
            fPath = path;
            FileAccess fAccess = FileAccess.Read;
            FileMode fMode = FileMode.Open;
            if (type.Contains("r"))
            {
                fAccess = FileAccess.Read;
                fMode = FileMode.Open;
            }
            if (type.Contains("w"))
            {
                fAccess = FileAccess.Write;
                fMode = FileMode.Create;
            }
            if (type.Contains("+"))
            {
                fAccess = FileAccess.ReadWrite;
            }

            try
            {
                // "a" overrides the other letters: the file is opened or created read-write, and
                // writing starts at its end.
                if (type.Contains("a"))
                {
                    fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    fs.Seek(0, SeekOrigin.End);
                }
                else
                {
                    fs = new FileStream(path, fMode, fAccess);
                }
            }
            catch (System.Exception ex)
            {
                Debug.Log(ex.Message);
                return false;
            }

            if (fs != null) return true;
            return false;
        }
        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="info">写入内容</param>
        /// <returns></returns>
        public bool write(string info)
        {
            try
            {
                // A "b" in the mode writes the UTF-8 bytes without a length prefix; otherwise a
                // StreamWriter writes the text.
                if (oType.Contains("b"))//二进制方式写入
                {
                    // Each call wraps the stream in a new writer and flushes it, so the data
                    // reaches the stream before the method returns.
                    bw = new BinaryWriter(fs);
                    bw.Write(Encoding.UTF8.GetBytes(info));
                    bw.Flush();
                }
                else//字符方式写入
                {
                    sw = new StreamWriter(fs);
                    sw.Write(info);
                    sw.Flush();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                Debug.Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string read(params string[] type)
        {
            try
            {
                if (sr == null)
                {
                    sr = new StreamReader(fs);
                }
                // The old reader may hold bytes buffered from an earlier position, so it is
                // replaced.
                if (indexHasChange)
                {
                    sr = new StreamReader(fs);
                    indexHasChange = false;
                }
                string readLine;
                // "*a" returns everything from the reader's position to the end of the file.
                if (type != null && type.Length > 0 && type[0].Contains("*a"))
                {
                    readLine = sr.ReadToEnd();
                }
                else
                {
                    // Returns null at end of file, as on a read error. The reader reads ahead, so fs
                    // is put back just past the line and its end ("\n", "\r\n" or a lone "\r"), and
                    // the next read starts a new reader there.
                    long pos = fs.Position;
                    readLine = sr.ReadLine();
                    if (readLine != null)
                    {
                        // The byte count assumes UTF-8 text. Example: a line "ab" read from byte
                        // 10 gives pos 12; if it ends in "\r\n" the stream ends at 14, and if it
                        // ends in "\n" the stream ends at 13.
                        pos += Encoding.UTF8.GetByteCount(readLine);
                        fs.Position = pos;
                        if (fs.ReadByte() == '\r' && fs.ReadByte() != '\n') fs.Position = pos + 1;
                        indexHasChange = true;
                    }
                }
                return readLine;
            }
            catch (System.Exception ex)
            {
                Debug.Log(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 关闭一个文件
        /// </summary>
        /// <returns></returns>
        public bool close()
        {
            // Flushes the stream, closes every reader or writer that was created, and then closes
            // the stream itself.
            try
            {
                fs.Flush();
                if (sw != null) { sw.Close(); }
                if (bw != null) { bw.Close(); }
                if (sr != null) { sr.Close(); }
                if (br != null) { br.Close(); }
                fs.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                Debug.Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 用于设置文件指针当前的位置
        /// </summary>
        /// <param name="whence"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public long seek(string whence, params int[] offset)
        {
            // whence is "set", "cur" or "end", as in Lua, and the offset defaults to 0. Any other
            // whence leaves the position unchanged and returns it.
            indexHasChange = true;
            int offSetValue;
            if (offset == null || offset.Length == 0)
            {
                offSetValue = 0;
            }
            else
            {
                offSetValue = offset[0];
            }
            if (whence.Equals("set"))
            {
                fs.Seek(offSetValue, SeekOrigin.Begin);
            }
            else if (whence.Equals("cur"))
            {
                fs.Seek(offSetValue, SeekOrigin.Current);
            }
            else if (whence.Equals("end"))
            {
                fs.Seek(offSetValue, SeekOrigin.End);
                if (offSetValue == 0)
                {
                    return fs.Length;
                }
            }
            return fs.Position;
        }

    }
}
