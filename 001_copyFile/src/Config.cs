namespace copyFile
{
    /// <summary>
    /// Relative paths resolve against the process working directory, not the exe location.
    /// </summary>
    class Config
    {
        static public string rootPath = "../../../"; // coyp target game path 
        static public string pcPatchPath = "../noevp_pc"; //update dir;
        static public string gameThreadName = "t11"; //game thread name;
        static public string gameExePath = "../../../"; //game client path; 
        static public string logPath = "error.log"; //log file name

        static public bool islogEnable = true; //log enable;
        static public bool isLogDisk = true; //write to disk;
        static public string killProcessID = ""; //The ID of the game thread that needs to be killed. If it is empty, kill all game processes;
        static public string killProcessName = "t11"; 
        /// <summary>
        /// The loop stops once summed sleeps reach this, so the last sleep can overshoot it.
        /// </summary>
        static public int totalRetryTime = 3000; //retry copy file max time in milliseconds;
        static public int reTryTimeOffset = 1; //increase of the retry interval per try in milliseconds;
    }
}
