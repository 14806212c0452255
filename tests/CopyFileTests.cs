/*
 * Runs the built copyFile program as a separate dotnet process against a temporary game folder and
 * checks what it leaves on disk. MakeGame creates the layout with noevp as the working folder, and
 * each test starts a sleeping process whose id is the only argument. The tests check that copyFile
 * ends that process, moves the noevp_pc contents over the game folder and starts t11.exe, or
 * writes error.log when the game exe is absent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

public class CopyFileTests
{
    // <game>/t11_Data/StreamingAssets/noevp is the working folder copyFile runs from.
    static string MakeGame(out string noevp)
    {
        // A fresh GUID per run keeps parallel or repeated runs from sharing a folder.
        string game = Path.Combine(Path.GetTempPath(), "cf_" + Guid.NewGuid().ToString("N"));
        noevp = Path.Combine(game, "t11_Data", "StreamingAssets", "noevp");
        Directory.CreateDirectory(noevp);
        return game;
    }

    static Process RunCopyFile(string workDir, params string[] args)
    {
        // copyFile.dll is expected next to the test assembly; ArgumentList passes each argument
        // unchanged, and the 60 second wait fails the test instead of hanging it.
        string dll = Path.Combine(AppContext.BaseDirectory, "copyFile.dll");
        var psi = new ProcessStartInfo("dotnet") { WorkingDirectory = workDir, UseShellExecute = false };
        psi.ArgumentList.Add(dll);
        foreach (string a in args) psi.ArgumentList.Add(a);
        Process p = Process.Start(psi);
        Assert.True(p.WaitForExit(60000));
        return p;
    }

    [Fact]
    public void MovesThePatchOverTheGameAndRestartsIt()
    {
        string game = MakeGame(out string noevp);
        string patch = Path.Combine(game, "t11_Data", "StreamingAssets", "noevp_pc");
        // The patch holds nested folders the game lacks, plus an a.txt that must overwrite the
        // game's old copy.
        Directory.CreateDirectory(Path.Combine(patch, "sub", "deep"));
        File.WriteAllText(Path.Combine(patch, "a.txt"), "new a");
        File.WriteAllText(Path.Combine(patch, "sub", "deep", "b.txt"), "new b");
        Directory.CreateDirectory(Path.Combine(game, "sub"));
        File.WriteAllText(Path.Combine(game, "a.txt"), "old a");
        // The game: a running process named t11 (its pid is passed), and t11.exe that leaves a mark.
        string t11 = Path.Combine(game, "t11");
        // Copying sleep under the name t11 gives the running process that name.
        File.Copy("/bin/sleep", t11);
        File.SetUnixFileMode(t11, (UnixFileMode)0x1ED);
        Process running = Process.Start(t11, "60");
        string exe = Path.Combine(game, "t11.exe");
        File.WriteAllText(exe, "#!/bin/sh\necho started > \"$(dirname \"$0\")/restarted\"\n");
        File.SetUnixFileMode(exe, (UnixFileMode)0x1ED);

        RunCopyFile(noevp, running.Id.ToString());

        // A 60 second sleep ending within 5 seconds shows that copyFile ended it.
        Assert.True(running.WaitForExit(5000));
        Assert.Equal("new a", File.ReadAllText(Path.Combine(game, "a.txt")));
        Assert.Equal("new b", File.ReadAllText(Path.Combine(game, "sub", "deep", "b.txt")));
        // The patch folder is emptied but left in place.
        Assert.Empty(Directory.GetFileSystemEntries(patch));
        // t11.exe is started without waiting, so its mark is polled for up to about 5 seconds.
        for (int i = 0; i < 100 && !File.Exists(Path.Combine(game, "restarted")); i++) Thread.Sleep(50);
        Assert.True(File.Exists(Path.Combine(game, "restarted")));
        Assert.False(File.Exists(Path.Combine(noevp, "error.log")));
        Directory.Delete(game, true);
    }

    [Fact]
    public void MissingGameExeIsLogged()
    {
        string game = MakeGame(out string noevp);
        Directory.CreateDirectory(Path.Combine(game, "t11_Data", "StreamingAssets", "noevp_pc"));

        // This process is named sleep and no t11.exe exists, which leads copyFile to log the
        // missing exe.
        Process running = Process.Start("/bin/sleep", "60");

        RunCopyFile(noevp, running.Id.ToString());

        Assert.True(running.WaitForExit(5000));
        string log = File.ReadAllText(Path.Combine(noevp, "error.log"));
        Assert.Contains("game exe not exists", log);
        Directory.Delete(game, true);
    }
}
