// Stand-in for the platform cloud save (iCloud / Google Play saved games) behind CloudSaveManager: one save slot kept in memory.
using UnityEngine;

public static class CloudSave
{
    static string saved;

    public static string Load()
    {
        return saved;
    }

    public static void Save(string data)
    {
        saved = data;
        Engine.Record("cloud: save uploaded");
    }
}
