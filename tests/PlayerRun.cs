using System.Diagnostics;
using System.IO;
using System.Linq;

// Runs the player (player/Program.cs) as a user would: a fresh process, commands on standard input, the save kept in a file.
static class PlayerRun
{
    public static string NewSave()
    {
        // The random name keeps parallel tests off each other's saves. No file is created here.
        return Path.Combine(Path.GetTempPath(), "kleptodogs-" + Path.GetRandomFileName() + ".txt");
    }

    // a save whose tutorials are finished, then these int prefs ("KEY=VALUE"; a later one wins)
    public static string Seed(params string[] ints)
    {
        string save = NewSave();
        string[] tutorials = { "Tutorial_Finished_Shed=1", "Tutorial_Finished_Second=1", "Tutorial_Finished_Garden=1" };
        // Each pref becomes "i<TAB>KEY<TAB>VALUE". Every '=' is replaced, so a value must hold
        // none.
        File.WriteAllLines(save, tutorials.Concat(ints).Select(p => "i\t" + p.Replace('=', '\t')));
        return save;
    }

    public static string Run(string save, params string[] commands)
    {
        return Run(save, null, commands);
    }

    // with the cloud save kept in the file CLOUD across runs
    public static string Run(string save, string cloud, string[] commands)
    {
        // Player.dll must sit beside the test assembly.
        string dll = Path.Combine(Path.GetDirectoryName(typeof(PlayerRun).Assembly.Location), "Player.dll");
        // The paths are quoted so that spaces survive. The --cloud flag appears only when a cloud
        // file is given.
        string args = "\"" + dll + "\" --save \"" + save + "\"" + (cloud == null ? "" : " --cloud \"" + cloud + "\"");
        ProcessStartInfo start = new ProcessStartInfo("dotnet", args)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        using (Process process = Process.Start(start))
        {
            // All commands are sent at once. Closing stdin then gives the player end of input.
            process.StandardInput.Write(string.Join("\n", commands) + "\n");
            process.StandardInput.Close();
            // Reading to the end before WaitForExit keeps a full output pipe from blocking the
            // player.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }
}
