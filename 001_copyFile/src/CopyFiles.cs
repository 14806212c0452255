/*
 * Kills the game, moves the patch files into the game directory, then restarts the game, in the
 * order run sets. Killing records the process name in Config.killProcessName, and startGameThread
 * reads it to build the exe path. Each file is copied over its target and then deleted from the
 * patch directory, so a retry only repeats what is left. Failures are logged instead of thrown.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace copyFile
{
    class CopyFiles
    {
        private static void copyUpdateFiles()
        {
            if (!Directory.Exists(Config.pcPatchPath))
            {
                Log.logError("noevp_pc not exists:" + Config.pcPatchPath);
                return;
            }
            if (!Directory.Exists(Config.rootPath))
            {
                Log.logError("root not exists:" + Config.rootPath);
                return;
            }
            // time is the sum of the sleeps so far and is checked after each attempt. With the
            // defaults (start 9, step 1, limit 3000) the sleeps are 10, 11, 12 ms and so on. After
            // 68 sleeps the total is 2958 ms and the 69th brings it to 3036, so there are at most
            // 70 copy attempts.
            int time = 0;
            while (true)
            {
                bool isSuccess = copy();
                copyTryTimes += 1;
                if (isSuccess || time >= Config.totalRetryTime)
                {
                    break;
                }
                else
                {
                    currentRetryTime += Config.reTryTimeOffset;
                    time += currentRetryTime;
                    Thread.Sleep(currentRetryTime);
                }
            }
            // Only repeated attempts are logged, so a first-try success writes no line here.
            if (copyTryTimes > 1)
            {
                Log.logError("Copy try times:" + copyTryTimes);
            }
        }

        /// <summary>
        /// These static counters are never reset. The first sleep is currentRetryTime plus the
        /// offset, not currentRetryTime alone.
        /// </summary>
        static int currentRetryTime = 9;
        static int copyTryTimes = 0;
        private static void killGameThread()
        {
            try
            {
                // An empty ID kills every process named Config.gameThreadName. Otherwise only that
                // one process is killed, and a non-numeric ID makes int.Parse throw into the outer
                // catch.
                if (string.IsNullOrEmpty(Config.killProcessID))
                {
                    Process[] pp = Process.GetProcessesByName(Config.gameThreadName);//name填的是指定进程的名称

                    foreach (Process p in pp)
                    {
                        // One process that fails (exited already, access denied) is logged and the
                        // rest are still killed.
                        try
                        {
                            // This is overwritten for each process, so the last name wins. If no
                            // process matches, Config's default stays and is still used to start
                            // the game.
                            Config.killProcessName = p.ProcessName;
                            p.Kill();
                            p.WaitForExit(2000);
                        }
                        catch (Exception e)
                        {
                            Log.logError("kill thread:" + Config.gameThreadName + "error,Exception:" + e.ToString());
                        }
                    }
                }
                else
                {
                    Process target = Process.GetProcessById(int.Parse(Config.killProcessID));
                    Config.killProcessName = target.ProcessName;
                    target.Kill();
                    target.WaitForExit(2000);
                }
            }
            catch (Exception e)
            {
                Log.logError("kill thread:" + Config.gameThreadName + "error,Exception:" + e.ToString());
            }
        }

        private static void startGameThread()
        {
            try
            {
                // The exe name comes from the killed process, so an ID argument restarts whatever
                // program had that ID. A relative gameExePath is resolved against the current
                // directory.
                string exePath = Path.GetFullPath(Config.gameExePath + Config.killProcessName + ".exe");
                string filePath = Path.GetDirectoryName(exePath);
                if (File.Exists(exePath))
                {
                    Process pro = new Process();
                    pro.StartInfo.FileName = exePath;
                    pro.StartInfo.WorkingDirectory = filePath;
                    pro.Start();
                }
                else
                {
                    Log.logError("game exe not exists:" + exePath);
                }
            }
            catch (Exception e)
            {
                Log.logError("start thread:" + Config.gameExePath + "error,Exception:" + e.ToString());
            }
        }

        private static bool copy()
        {
            return copyDir(Config.pcPatchPath, Config.rootPath);
        }

        /// <summary>
        /// Moves the contents of srcPath into destPath recursively and returns false if any create,
        /// copy or delete failed. srcPath itself stays; only its contents are removed.
        /// </summary>
        private static bool copyDir(string srcPath, string destPath)
        {
            bool isLogSuccess = true;
            try
            {

                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //获取目录下（不包含子目录）的文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    string subDestPath = Path.Combine(destPath, i.Name);
                    if (i is DirectoryInfo)     //判断是否文件夹
                    {
                        if (!Directory.Exists(subDestPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(subDestPath);   //目标目录下不存在此文件夹即创建子文件夹
                            }
                            catch (Exception e)
                            {
                                Log.logError("create directory error,path:" + subDestPath + ",Exception:" + e.ToString());
                                isLogSuccess = false;
                                // Skipping this subtree leaves its source files in place for the
                                // next retry.
                                continue;
                            }
                        }
                        if (!copyDir(i.FullName, subDestPath))
                        {
                            Log.logError("copy directory error,src path:" + i.FullName + ",to path:" + subDestPath);
                            isLogSuccess = false;
                        }
                        else
                        {
                            // A source subdirectory is deleted only when everything in it moved,
                            // so a partial failure keeps the remaining files for the next attempt.
                            try
                            {
                                (i as DirectoryInfo).Delete(true);
                            }
                            catch (Exception e)
                            {
                                Log.logError("delete directory error,path:" + i.FullName + ",Exception:" + e.ToString());
                                isLogSuccess = false;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            File.Copy(i.FullName, subDestPath, true);      //不是文件夹即复制文件，true表示可以覆写同目录下的文件  
                        }
                        catch (Exception e)
                        {
                            Log.logError("copy file error,path:" + i.FullName + ",Exception:" + e.ToString());
                            isLogSuccess = false;
                            // continue skips the delete, so a file that failed to copy stays in
                            // the patch directory.
                            continue;
                        }
                        try
                        {
                            File.Delete(i.FullName);
                        }
                        catch (Exception e)
                        {
                            Log.logError("delete file error,path:" + i.FullName + ",Exception:" + e.ToString());
                            isLogSuccess = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // This is reached when listing srcPath fails, for example if it no longer exists,
                // and it marks the whole call as failed.
                Log.logError("unknow copy dir error，srcPath：" + srcPath + ",destPath:" + destPath + ",Exception:" + e.ToString());
                isLogSuccess = false;
            }
            return isLogSuccess;

        }


        public static void run()
        {
            killGameThread();
            copyUpdateFiles();
            startGameThread();
            // Closing the writer flushes any buffered log lines to the file.
            Log.close();
        }
    }
}
