/*
 * Takes an optional process ID from the first argument, then runs the update.
 */
namespace copyFile
{
    class Program
    {
        static void Main(string[] args)
        {
            if(args.Length > 0)
            {
                Config.killProcessID = args[0];
            }
            CopyFiles.run();
        }
    }
}
