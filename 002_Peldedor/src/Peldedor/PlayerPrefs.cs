/*
 * Stands in for Unity's PlayerPrefs as a static key-value store that keeps every value in one
 * LitJson object. The static constructor loads that object from a file in
 * GameWorld.Instance.PACTH_DIRECTORY and DES-decrypts it when bcrypt is set. Setters change only
 * memory, and Save writes the whole object back, encrypted the same way. Getters first check that
 * the key exists and that its JSON type matches. Otherwise they log and return 0, an empty string
 * or the given default.
 */
using UnityEngine;
using System.IO;
using System.Text;
using LitJson;

namespace Peldedor
{
    public class PlayerPrefs
    {
        /// <summary>
        /// DES 秘钥
        /// </summary>
        public static string k4 = "YOUR_DES_KEY";

        //保存的数据结构
        private static JsonData j_playerData;
        //默认保存路径
        private static string s_path = string.Empty;
        //文件存放路径
        private static string s_filePath = string.Empty;
        //密钥
        private static string skey = k4;
        //记录的文件名
        private static string s_fileName = "userInfoLocalFile";
        //是否加密
        private static bool bcrypt = true;

        /// <summary>
        /// Runs once, before the first use of the class. Any failure, such as a decrypt or JSON
        /// error, leaves an empty object in memory, and the next Save overwrites the file with it.
        /// </summary>
        static PlayerPrefs()
        {
            try
            {
                s_path = ChangeCoding(GameWorld.Instance.PACTH_DIRECTORY);
                // The file name is appended directly, so the directory value must end with a path
                // separator.
                s_filePath = ChangeCoding(GameWorld.Instance.PACTH_DIRECTORY + s_fileName);

                if (!System.IO.Directory.Exists(s_path))
                {
                    System.IO.Directory.CreateDirectory(s_path);
                }

                if (System.IO.File.Exists(s_filePath))
                {
                    string temp = System.IO.File.ReadAllText(s_filePath, Encoding.UTF8);
                    if (bcrypt)
                    {
                        string decode = Utils.DES_Decrypt(temp, skey);
                        j_playerData = JsonMapper.ToObject(decode);
                    }
                    else
                    {
                        j_playerData = JsonMapper.ToObject(temp);
                    }
                }
                else
                {
                    j_playerData = new JsonData();
                    j_playerData.SetJsonType(JsonType.Object);
                }
            }
            catch (System.Exception)
            {
                j_playerData = new JsonData();
                j_playerData.SetJsonType(JsonType.Object);

                Debug.LogError("new PlayerPrefs fail!");
            }
        }

        /// <summary>
        /// Encodes to UTF-8 and decodes back; for well-formed text the result equals the input.
        /// </summary>
        private static string ChangeCoding(string path)
        {
            byte[] temp = Encoding.UTF8.GetBytes(path);
            return Encoding.UTF8.GetString(temp);
        }

        /// <summary>
        /// Clears memory only; the file changes at the next Save.
        /// </summary>
        public static void DeleteAll()
        {
            j_playerData.Clear();
        }

        public static void DeleteKey(string key)
        {
            // The key goes with its value, so HasKey returns false afterwards.
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                ((System.Collections.IDictionary)j_playerData).Remove(key);
            }
        }

        /// <summary>
        /// Only values stored as JSON doubles count. A key set with SetInt reads back here as 0 and
        /// is logged, and its value is not converted.
        /// </summary>
        public static float GetFloat(string key)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                if (temp.IsDouble)
                {
                    return (float)temp.GetDouble();
                }
                else
                {
                    Debug.Log("GetFloat Error! key:" + key + ", The type of the value is not float !");
                    return 0;
                }
            }
            else
            {
                Debug.Log("GetFloat Error! key:" + key + ", value is null !");
                return 0;
            }
        }

        /// <summary>
        /// The DefaultValue attribute is only metadata, so callers must pass the default
        /// themselves.
        /// </summary>
        public static float GetFloat(string key, [UnityEngine.Internal.DefaultValue("0.0F")] float defaultValue)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                if (temp.IsDouble)
                {
                    return (float)temp.GetDouble();
                }
                else
                {
                    Debug.Log("GetFloat Error! key:" + key + ", The type of the value is not float !");
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        public static int GetInt(string key)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                // Only JSON int values pass; a value set with SetFloat, even 2.0, returns 0 here.
                if (temp.IsInt)
                {
                    return temp.GetInt();
                }
                else
                {
                    Debug.Log("GetInt Error! key:" + key + ", The type of the value is not int !");
                    return 0;
                }
            }
            else
            {
                Debug.Log("GetInt Error! key:" + key + ", value is null !");
                return 0;
            }
        }

        public static int GetInt(string key, [UnityEngine.Internal.DefaultValue("0")] int defaultValue)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                if (temp.IsInt)
                {
                    return temp.GetInt();
                }
                else
                {
                    Debug.Log("GetInt Error! key:" + key + ",The type of the value is not int !");
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        public static string GetString(string key)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                // Only JSON strings pass; numbers are not turned into text.
                if (temp.IsString)
                {
                    return temp.GetString();
                }
                else
                {
                    Debug.Log("GetString Error! key:" + key + ", The type of the value is not string !");
                    return string.Empty;
                }
            }
            else
            {
                Debug.Log("GetString Error! key:" + key + ", value is null !");
                return string.Empty;
            }
        }

        public static string GetString(string key, [UnityEngine.Internal.DefaultValue("\"\"")] string defaultValue)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                IJsonWrapper temp = j_playerData[key];
                if (temp.IsString)
                {
                    return temp.GetString();
                }
                else
                {
                    Debug.Log("GetString Error! key:" + key + ", The type of the value is not string !");
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        public static bool HasKey(string key)
        {
            if (((System.Collections.IDictionary)j_playerData).Contains(key))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Errors are only logged, so callers cannot tell whether the file was written. The
        /// encrypted text is stored as UTF-8, matching the UTF-8 read in the constructor.
        /// </summary>
        public static void Save()
        {
            try
            {
                if (!Directory.Exists(s_path))
                {
                    Directory.CreateDirectory(s_path);
                }

                string content = JsonMapper.ToJson(j_playerData);
                if (bcrypt)
                {
                    byte[] data = Encoding.UTF8.GetBytes(Utils.DES_Encrypt(content, skey));
                    File.WriteAllBytes(s_filePath, data);
                }
                else
                {
                    byte[] data = Encoding.UTF8.GetBytes(content);
                    File.WriteAllBytes(s_filePath, data);
                }
            }
            catch (System.Exception)
            {
                Debug.LogError("Save fail!");
            }
        }

        public static void SetFloat(string key, float value)
        {
            // The float is widened to a double, which GetFloat reads back. Any existing value is
            // replaced, whatever its type.
            j_playerData[key] = value;
        }

        public static void SetInt(string key, int value)
        {
            j_playerData[key] = value;
        }

        public static void SetString(string key, string value)
        {
            j_playerData[key] = value;
        }
    }
}
