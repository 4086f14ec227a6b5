using System.Collections;
using Google2u;
using UnityEngine;

public class TutorialCheck : MonoBehaviour
{
    public static TutorialCheck instance;

    // what the chat says at the start of each step
    Game.rowIds[] stepTexts = { Game.rowIds.Tutorial_4, Game.rowIds.Tutorial_8, Game.rowIds.Tutorial_7 };

    void Awake()
    {
        instance = this;
    }

    // a restart between the steps goes on with the tutorial in room 0 (GameInitializer starts only its first step)
    IEnumerator Start()
    {
        yield return null;
        if (TutorialStep.IsFirstTutorialFinished && !TutorialStep.TutorialFinished)
        {
            RoomController.LoadRoom(0, GameInitializer.instance.RoomTransform);
            CheckTutorial();
        }
    }

    // each item the dog brings home during the tutorial ends one step
    public void CheckTutorial()
    {
        ItemManager.ItemUnlocked -= ItemUnlocked;
        if (TutorialStep.TutorialFinished)
            return;
        ItemManager.ItemUnlocked += ItemUnlocked;
        int step = 0;
        while (PlayerPrefs.GetInt(TutorialStep.StepKeys[step]) == 1)
            step++;
        TutorialKleptoDogs.dismissable = true;
        ChatUI.instance.TriggerChat(eGameChats.main, stepTexts[step], null, null, showArrow.none);
    }

    void ItemUnlocked(int ItemID)
    {
        for (int i = 0; i < TutorialStep.StepKeys.Length; i++)
        {
            if (PlayerPrefs.GetInt(TutorialStep.StepKeys[i]) == 0)
            {
                PlayerPrefs.SetInt(TutorialStep.StepKeys[i], 1);
                break;
            }
        }
        CheckTutorial();
        if (TutorialStep.TutorialFinished)
            CanvasManager.instance.EnableUpperGroup();
    }
}
