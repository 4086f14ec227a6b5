// Stand-in for the platform cloud save (iCloud / Google Play saved games) behind CloudSaveManager: one save slot, kept in
// FilePath across runs (the player's --cloud), else in memory for this run only.
using System.IO;
using UnityEngine;

public static class CloudSave
{
    public static string FilePath;
    static string saved;

    public static string Load()
    {
        return FilePath != null && File.Exists(FilePath) ? File.ReadAllText(FilePath) : saved;
    }

    public static void Save(string data)
    {
        saved = data;
        if (FilePath != null) File.WriteAllText(FilePath, data);
        Engine.Record("cloud: save uploaded");
    }
}
