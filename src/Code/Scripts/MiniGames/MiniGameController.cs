/*
 * Opens and closes mini-games through CanvasManager.CallCanvasLoadRoom, which is handed
 * TryLoadMinigame or CloseMiniGame as the step to run. Loading unloads the room, opens the
 * mini-game UI, reuses or instantiates the prefab, and fixes the camera. CurrentMiniGame and
 * OnMiniGame are static, so every part of the game sees the same active mini-game.
 */
using System;
using UnityEngine;

public class MiniGameController : MonoBehaviour
{
    public MiniGameUI miniGameUI;
    public enum eMiniGameType
    {
        none,
        catcher,
        sneik,
        fishing
    }

    private eMiniGameType CurrentMiniGameType;
    public static MiniGame CurrentMiniGame = null;
    public static bool OnMiniGame = false;

    public InputManager inputManager;

    public static Action OnMiniGameLoaded;
    public static Action OnMiniGameUnloaded;

    /// <summary>
    /// Indexed by (int)eMiniGameType, so its order must match the enum; none maps to an empty path.
    /// </summary>
    string[] PrefabPaths = {
        string.Empty,
        "MiniGames/MiniGame_Catcher",
        "MiniGames/MiniGame_Sneik",
        "MiniGames/MiniGame_Fishing"
    };

    /// <summary>
    /// OnMiniGameLoaded fires as soon as the canvas load is requested, not from TryLoadMinigame.
    /// </summary>
    public void OpenMiniGame(eMiniGameType type)
    {
        CurrentMiniGameType = type;
        CanvasManager.instance.CallCanvasLoadRoom(-1, TryLoadMinigame);

        if(OnMiniGameLoaded != null) OnMiniGameLoaded();
    }
    /// <summary>
    /// The int is cast with no range check; a value outside 0 to 3 throws IndexOutOfRangeException
    /// at PrefabPaths in LoadMiniGame.
    /// </summary>
    public void OpenMiniGame(int type)
    {
        CurrentMiniGameType = (eMiniGameType)type;
        CanvasManager.instance.CallCanvasLoadRoom(-1, TryLoadMinigame);

        if (OnMiniGameLoaded != null) OnMiniGameLoaded();
    }

    public void TryLoadMinigame()
    {
        OnMiniGame = true;
        RoomController.UnloadRoom();
        PopUpManager.instance.OpenMinigameUI((int)CurrentMiniGameType);
        LoadMiniGame(CurrentMiniGameType);

        // Every mini-game gets the same orthographic size, with the camera centered on x 0, y 0
        // and its z depth kept.
        Camera.main.orthographicSize = 3.65f;
        Camera.main.transform.position = new Vector3(0, 0, Camera.main.transform.position.z);
    }

    public void CallCloseMiniGame()
    {
        CanvasManager.instance.CallCanvasLoadRoom(2, CloseMiniGame);
    }

    /// <summary>
    /// Expects CurrentMiniGame to be set, that is, a mini-game to have been loaded earlier.
    /// </summary>
    public void CloseMiniGame()
    {
        OnMiniGame = false;
        PopUpManager.instance.CloseMinigameUI();
        CurrentMiniGame.CloseGame();

        if (OnMiniGameUnloaded != null) OnMiniGameUnloaded();
    }

    void LoadMiniGame(eMiniGameType type)
    {
        // Opening the same type again reuses the existing instance and only calls InitGame again;
        // a different type destroys the old object first.
        if(CurrentMiniGame == null || CurrentMiniGame.type != type)
        {
            // Close Kitty
            if (CatInteractionUI.lastKitty != null) CatInteractionUI.lastKitty.UnselectCat();

            if (CurrentMiniGame != null) Destroy(CurrentMiniGame.gameObject);
            MiniGame prefabMinigame = Resources.Load<MiniGame>(PrefabPaths[(int)type]);
            CurrentMiniGame = Instantiate(prefabMinigame);
        }

        CurrentMiniGame.InitGame(this);
    }
}
