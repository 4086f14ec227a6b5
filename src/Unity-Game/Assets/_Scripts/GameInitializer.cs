/*
 * Starts the game scene once per app session. Awake wipes all PlayerPrefs and records a
 * first-login date until the first tutorial is finished. Start waits one frame and then branches:
 * a finished tutorial loads the last room, plays music and sends day-return analytics, while an
 * unfinished first tutorial loads room 0 and checks the tutorial. SetCheckPointGardenOne rebuilds
 * saved data into a preset state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.Analytics;

public class GameInitializer : MonoBehaviour
{
    public static GameInitializer instance = null;

    /// <summary>
    /// Static, so it survives a scene reload; later instances leave Start without doing anything.
    /// </summary>
    private static bool GameOnPlay = false;

    public Transform RoomTransform;
    private int totalDaysInApp;

    private void Awake()
    {
        instance = this;

        // DeleteAll must run before FirstLogin is written, or the new date would be erased along
        // with everything else.
        if (!TutorialStep.IsFirstTutorialFinished)
        {
            PlayerPrefs.DeleteAll();

            DateEvents.UpdateDatePair("FirstLogin", UnbiasedTime.Instance.Now());
        }
    }

    private IEnumerator Start()
    {
        // Waiting one frame lets other objects finish their Awake and Start before rooms and
        // tutorials are touched.
        yield return null;

        if (GameOnPlay)
            yield break;

        GameOnPlay = true;

        if (TutorialStep.TutorialFinished)
        {
            CanvasManager.instance.EnableUpperGroup();
            RoomController.LoadRoom(RoomController.LastRoom, RoomTransform);
            SoundManager.instance.PlayMusic();


            // A MinValue date is treated as no recorded first login, so the date is set now.
            if (DateEvents.GetDate("FirstLogin") == System.DateTime.MinValue)
            {
                DateEvents.UpdateDatePair("FirstLogin", UnbiasedTime.Instance.Now());
            }

            // TimeSpan.Days counts whole days only; a first login 3 days and 5 hours ago gives 3.
            totalDaysInApp = (UnbiasedTime.Instance.Now() - DateEvents.GetDate("FirstLogin")).Days;
            // DaysReturn defaults to -1, so day 0 qualifies on the first run. Each day from 0 to 6
            // is reported at most once: with DaysReturn at 2 and today at 3, the code sends
            // BackAtDay_3 and stores 3. Day 7 and later sends nothing.
            if (totalDaysInApp > PlayerPrefs.GetInt("DaysReturn", -1) && totalDaysInApp < 7)
            {
                if (totalDaysInApp == 0)
                {
                    Analytics.CustomEvent("CameBackAfterDay0");
                }

                PlayerPrefs.SetInt("DaysReturn", totalDaysInApp);
                Analytics.CustomEvent("BackAtDay_" + (totalDaysInApp));
            }

            yield break;
        }

        // If the full tutorial is unfinished but the first part is finished, Start loads no room
        // here.
        if (!TutorialStep.IsFirstTutorialFinished)
        {
            RoomController.LoadRoom(0, RoomTransform);
            TutorialCheck.instance.CheckTutorial();
            yield break;
        }
    }

    /// <summary>
    /// The cat search has to run before DeleteAll, because it reads the "Cat_" keys that DeleteAll
    /// erases. It keeps the lowest index from 1 to MaxCats-1 that has a key.
    /// </summary>
    private void SetCheckPointGardenOne()
    {
        int catUnlocked = 0;
        for (int i = 1; i < CatManager.MaxCats; i++)
        {
            if (PlayerPrefs.HasKey("Cat_" + i))
            {
                catUnlocked = i;
                break;
            }
        }

        PlayerPrefs.DeleteAll();

        PlayerPrefs.SetInt("Room_0", 1);
        PlayerPrefs.SetInt("Room_1", 1);

        // Cats are placed only when a cat other than 0 was found.
        if (catUnlocked != 0)
        {
            KittyShuffle.SetCatAtRoom(0, 0, 0);
            KittyShuffle.SetCatAtRoom(catUnlocked, 1, 2);
            PlayerPrefs.SetInt("Cat_" + catUnlocked, 1);
            PlayerPrefs.SetInt("CatBox_0", 1);
        }



        string[] roomKeys = new string[] {
            "Room_0Item_0",
            "Room_1Item_0",
            "Room_5Item_0",
            "Room_6Item_0",
            "Tutorial_Finished_Shed"
        };

        for (int i = 0; i < roomKeys.Length; i++)
        {
            PlayerPrefs.SetInt(roomKeys[i], 1);
        }
    }
}
