using Google2u;
using UnityEngine;

public class CloudSaveManager : MonoBehaviour
{
    public static CloudSaveManager instance;

    // set once the player has made progress here: the device save then always wins
    public bool dontCheckError;

    void Awake()
    {
        instance = this;
    }

    // compares the device save with the cloud one; on a difference the player picks which to keep
    public void CompareStuff()
    {
        HyperSave.SerializeCurrentData();
        string device = PlayerPrefs.GetString("SD");
        string cloud = CloudSave.Load();
        bool sameSave = dontCheckError || string.IsNullOrEmpty(cloud) || cloud == device;
        // after the first comparison the cloud holds this device's save (uploaded, kept or loaded): the device wins
        dontCheckError = true;
        if (sameSave)
        {
            CloudSave.Save(device);
            return;
        }
        CanvasManager.instance.confirmation.Ask(LanguageWizard.GetGameText(Game.rowIds.CloudSave_SaveExists), delegate { UseCloud(cloud); }, delegate { CloudSave.Save(device); });
    }

    void UseCloud(string cloud)
    {
        PlayerPrefs.SetString("SD", cloud);
        HyperSave.LoadSerializedData();
        CanvasManager.instance.ReloadRoom();
    }
}
