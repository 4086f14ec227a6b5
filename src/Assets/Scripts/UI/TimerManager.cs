/*
 * Holds the timer slots behind a static instance set in Awake. Start subscribes to the UISlot
 * events, gives each slot the shared ScrollingSprites array by ref, and runs CheckSlotNo once. The
 * remaining methods show, hide or lock every slot together.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TimerManager : MonoBehaviour {  
    public UISlot[] timerSlots;
    public Sprite[] ScrollingSprites;

    private bool MenuOpen = false;

    public static TimerManager instance;

    private void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start () {

        UISlot.SlotOpened += CheckSlotNo;
        UISlot.OnSlotReady += SlotReadyCall;

        for (int i = 0; i < timerSlots.Length; i++)
        {
            timerSlots[i].InitSlotData(ref ScrollingSprites);
        }
        CheckSlotNo(null);
    }
	

    public void SlotReadyCall(UISlot slot)
    {
		SetNotification(true);
	}

    public void CheckSlotNo(CatSlot slot)
    {
		SetNotification(false);
            // Calls SetNotification(true) if any slot isReady; otherwise the false set above
            // stands.
            for (int i = 0; i < timerSlots.Length; i++)
            {
                if (timerSlots[i].isReady )
                {
				    SetNotification(true);
                    break;
                }
            }
    }

    public void SetNotification(bool IsActive)
    {
		
    }

    public void ToggleSlotTimers()
    {
        // MenuOpen starts false, so the first toggle shows the slots and the next one hides them.
        if (MenuOpen)
        {
            DisableSlotsOnUI();
        }
        else
        {
            EnableSlotsOnUI();
        }

        MenuOpen = !MenuOpen;
    }

    public void EnableSlotsOnUI()
    {
        for (int i = 0; i < timerSlots.Length; i++)
        {
            timerSlots[i].gameObject.SetActive(true);
        }
    }

    public void DisableSlotsOnUI()
    {
        for (int i = 0; i < timerSlots.Length; i++)
        {
            timerSlots[i].gameObject.SetActive(false);
        }
    }

    public void EnableOnTheftSlots()
    {
        for (int i = 0; i < timerSlots.Length; i++)
        {
            timerSlots[i].gameObject.SetActive(false);
        }
    }

    public void SetTimersLocked(bool isLocked)
    {
        for (int i = 0; i < timerSlots.Length; i++)
        {
            timerSlots[i].locked = isLocked;
        }
    }
}
