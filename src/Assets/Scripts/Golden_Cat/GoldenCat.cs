/*
 * Spawns a golden cat at a random point in the current room once a stored spawn date has passed
 * and the player has more than 15 travels. It checks on every room load and on app resume, and
 * hides the cat when the room unloads. The first tap starts a 7-second rush and schedules the next
 * cat 12 hours ahead. Each tap sends a coin particle that adds one coin on arrival, for up to 150
 * taps.
 */
using UnityEngine;

public class GoldenCat : MonoBehaviour {
    public float TapTimeFinish;
    public GameObject SceneCatObject;
    private bool OnRush;
    private float 
        GoldenCatDuration = 7f;
    public int RewardCount = 150;
    private string GoldenCatKey = "NEXTGOLDENCAT";
    private void Start()
    {
        RoomController.OnRoomLoaded += CheckGoldenCatSpawn;
        RoomController.OnRoomUnloaded += RoomUnloadedDisable;
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        if(!pauseStatus)
        {
            // Resuming the app repeats the spawn check, so a cat can appear without a room reload.
            CheckGoldenCatSpawn(RoomController.CurrentRoom);
        }
    }

    private void RoomUnloadedDisable(int RoomLoaded)
    {
        DisableCat();
    }

    private void FixedUpdate()
    {
        // Ends the rush once timeSinceLevelLoad passes the deadline set on the first tap.
        if (OnRush && TapTimeFinish < Time.timeSinceLevelLoad) // if time finished
        {
            OnRush = false;
            DisableCat();
        }
    }

    private void CheckGoldenCatSpawn(RoomObject RoomLoaded) // Checks if its time to spawn the cat 
    {
        // With no date stored yet, the first check only schedules a cat 12 hours ahead and spawns
        // nothing.
        if(DateEvents.GetDate(GoldenCatKey) == System.DateTime.MinValue)
        {
            ScheduleNextGoldenCat();
            return;
        }

        if (!SceneCatObject.activeInHierarchy)
        {
            if(DateEvents.GetDate(GoldenCatKey) < UnbiasedTime.Instance.Now())
            {
                if (CatTravelController.TravelCount > 15)
                {
                    // The reward budget is refilled each time a cat is enabled.
                    RewardCount = 150;
                    EnableCat();
                }
            }
        }
    }

    private void EnableCat() // Just pick a cat and enable the object in world space
    {
        if (RoomController.CurrentRoom != null)
        {
            transform.position = (RoomController.CurrentRoom.data.GetRandomPointInside(1.8f));
        }
        else
        {
            DisableCat();
            return;
        }
        
        // OnRush stays false until the first tap, so the 7-second timer starts from that tap, not
        // from spawning.
        OnRush = false;
        
        SceneCatObject.SetActive(true);
    }

    private void DisableCat()
    {
        SceneCatObject.SetActive(false);
    }

    private void ScheduleNextGoldenCat()
    {
        DateEvents.UpdateDatePair(GoldenCatKey, UnbiasedTime.Instance.Now().AddHours(12));
    }

    public void GiveReward()
    {
        // Only the first tap of a visit schedules the next cat and sets the deadline. For example,
        // a tap at 20s ends the rush at 27s.
        if(!OnRush)
        {
            ScheduleNextGoldenCat();
            OnRush = true;
            TapTimeFinish = Time.timeSinceLevelLoad + GoldenCatDuration;
        }
        // The coin is granted by the GiveSingleReward callback when the particle reaches its
        // target, not at tap time.
        ParticleManager.instance.SpawnParticle(SceneCatObject.transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, GiveSingleReward);
        RewardCount--;
        if(RewardCount <= 0)
        {
            DisableCat();
        }
    }

    private void GiveSingleReward()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(eSoundClips.Coin_2);
    }
}
