/*
 * Writes timestamped error lines to Config.logPath, opening the file only on the first logError
 * call.
 */
using System;
using System.IO;

namespace copyFile
{
    class Log
    {
        static bool isInit = false;
        static StreamWriter sw;
        static bool isEnable;
        static bool isLogDisk;
        public static void init()
        {
            isInit = true;
            isEnable = Config.islogEnable;
            isLogDisk = Config.isLogDisk;
            if (!isEnable)
            {
                return;
            }
            if (isLogDisk)
            {
                // File.CreateText truncates an existing log, so each run keeps only its own
                // errors.
                sw = File.CreateText(Config.logPath);
            }
        }

        public static void logError(string errorStr)
        {
            if (!isInit)
            {
                init();
            }
            // sw stays null when logging or disk output is disabled, which makes logError do
            // nothing.
            if (sw != null)
            {
                sw.WriteLine(getCurrentTime() + "   error:" + errorStr);
            }
        }

        public static void close()
        {
            if (sw != null)
            {
                sw.Close();
            }
        }

        static void log(string str)
        {
            if (!isEnable)
            {
                return;
            }
            if (isLogDisk)
            {
                sw.WriteLine(str);
            }
        }

        static string getCurrentTime()
        {
            // Uses local time in the current culture's default format.
            return DateTime.Now.ToString();
        }

        static double getCurrentTimeStamp()
        {
            return (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
        }
    }
}
