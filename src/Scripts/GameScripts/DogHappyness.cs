/*
 * Holds the dog's happiness, 0 to 100, for the current room, stored in PlayerPrefs under a
 * per-room key. The value is mirrored to a heart fill, a percent label and the dog animator's
 * "Happyness" integer. While the travel count is below 2, the value is forced to 100. Add and Set
 * save and then animate the display over 0.5 s, whereas CheckHappyness loads the value and shows
 * it at once. Awake registers the singleton.
 */
using System.Collections;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class DogHappyness : MonoBehaviour
{
    public static DogHappyness instance;
    public Image heartFill;
    public TextMeshProUGUI happyText;
    int happynessValue;
    int oldHappynessValue;

    IEnumerator happynessCo;

    private void Awake()
    {
        instance = this;
    }

    public void CheckHappyness()
    {
        // A room with no saved value starts at 0.
        happynessValue = PlayerPrefs.GetInt("HappyLevelRoom_" + RoomController.CurrentRoomID, 0);
        if (CatTravelController.TravelCount < 2)
        {
            happynessValue = 100;
        }
        UpdateHappyness(false);
    }

    public void AddHappyness(int value)
    {
        oldHappynessValue = happynessValue;
        // The sum is clamped, so 95 + 9 gives 100 and 3 + (-8) gives 0.
        happynessValue = Mathf.Clamp(happynessValue + value, 0, 100);
        if (CatTravelController.TravelCount < 2)
        {
            happynessValue = 100;
        }
        PlayerPrefs.SetInt("HappyLevelRoom_" + RoomController.CurrentRoomID, happynessValue);
        UpdateHappyness(true);
    }
    public void SetHappyness(int value)
    {
        oldHappynessValue = happynessValue;
        happynessValue = Mathf.Clamp(value, 0, 100);
        if (CatTravelController.TravelCount < 2)
        {
            happynessValue = 100;
        }
        PlayerPrefs.SetInt("HappyLevelRoom_" + RoomController.CurrentRoomID, happynessValue);
        UpdateHappyness(true);
    }
    
    public int GetHappyness()
    {
        return happynessValue;
    }

    /// <summary>
    /// Any running tween is stopped so that only one coroutine writes to the UI. The animator gets
    /// the final value at once, even while the UI is still tweening.
    /// </summary>
    void UpdateHappyness(bool updateOverTime)
    {
        if (happynessCo != null)
        {
            StopCoroutine(happynessCo);
        }
        if (!updateOverTime)
        {
            heartFill.fillAmount = (float)happynessValue / 100;
            oldHappynessValue = happynessValue;
            happyText.text = happynessValue + "%";
        }
        else
        {
            happynessCo = ChangeHappyness();
            StartCoroutine(happynessCo);
        }
        Doggo.instance.dogAnimator.SetInteger("Happyness", happynessValue);
    }

    IEnumerator ChangeHappyness()
    {
        float timer = 0;
        // Example: old 40 and new 50 give a change of 10. At timer 0.25, the lerp gives 5 and the
        // label shows 45%.
        int totalHappynessChange = Mathf.Abs(oldHappynessValue - happynessValue);
        while (timer < 0.5f)
        {
            int lerpValue = (int)Mathf.Lerp(0, totalHappynessChange, timer / 0.5f);
            // The sign sets the direction, and the cast to int truncates each step.
            happyText.text = oldHappynessValue + lerpValue * Mathf.Sign(happynessValue - oldHappynessValue) + "%";
            heartFill.fillAmount = (oldHappynessValue + lerpValue * Mathf.Sign(happynessValue - oldHappynessValue)) / 100;
            timer += Time.deltaTime;
            yield return null;
        }
        // Snaps to the exact value, since the loop can stop just short of it.
        happyText.text = happynessValue + "%";
        heartFill.fillAmount = (float)happynessValue / 100;
        yield return null;
    }
}
