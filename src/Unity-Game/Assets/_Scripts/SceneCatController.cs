/*
 * Manages a pool of six cat instances for the current room. SceneCats creates the pool lazily
 * under SceneCatsNodes, inactive, with WorldID set to the slot index. On each room load,
 * TriggerRoomFill clears the previous cats and the SkinPerSceneCat map, then asks KittyShuffle
 * which cat sits in each slot up to the room's cat limit. Cats that are outside are filled but
 * kept disabled. KittySpawned and KittyDespawned report each change. Steal events hide a cat and
 * bring it back after two seconds. A coroutine moves an idle animation through the active cats
 * every 30 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class SceneCatController : MonoBehaviour
{
    public static SceneCatController instance;

    public delegate void SceneCatEvent(Kitty cat);
    public static event SceneCatEvent KittySpawned;
    public static event SceneCatEvent KittyDespawned;

    public Kitty CatPrefab;
    public Transform SceneCatsNodes;

    /// <summary>
    /// Per-room slot limit read from CatManager.catsPerRoom, indexed by the current room ID.
    /// </summary>
    private int MaxCatsCount
    {
        get
        {
            return CatManager.catsPerRoom[RoomController.CurrentRoomID];
        }
    }

    /// <summary>
    /// Maps a unique cat ID to the pooled Kitty showing it, and is rebuilt on every fill.
    /// </summary>
    public Dictionary<int, Kitty> SkinPerSceneCat;
    /// <summary>
    /// Round-robin counter used by NextCatAnimation.
    /// </summary>
    private int lastCatAnimationChanged = 0;

    private List<Kitty> _SceneCats;
    private int KittyToLoad;
    public List<Kitty> ActiveCats = new List<Kitty>();
    public List<Kitty> SceneCats
    {
        get {
            if (_SceneCats == null) {
                _SceneCats = new List<Kitty>();
                for (int i = 0; i < 6; i++)
                {
                    _SceneCats.Add(Instantiate(CatPrefab, SceneCatsNodes));                  
                    _SceneCats[i].gameObject.SetActive(false);
                    _SceneCats[i].WorldID = i;
                }
            }
            return _SceneCats;
        }
    }   

    private void Awake()
    {
        instance = this;

        RoomController.OnRoomLoaded += TriggerRoomFill;
        RoomController.OnRoomUnloaded += DisableAllSceneCats;
        CatManager.CatUnlocked += ResetRoomFill;
        CatTravelController.CatWentToSteal += CatWentToSteal;
        CatTravelController.CatIsBackFromSteal += CatCameFromSteal;

        // The first change comes after 30 seconds, and then one comes every 30 seconds.
        StartCoroutine(ChangingAnimation(30, 30));
    }

    IEnumerator ChangingAnimation(float wait, float repeatRate) {
        yield return new WaitForSeconds(wait);
        while (true)
        {
            NextCatAnimation();
            yield return new WaitForSeconds(repeatRate);
        }       
        
    }

    /// <summary>
    /// Shows only the given cat, in pool slot 0, after clearing the current cats.
    /// </summary>
    public void ForceRoomFill(RoomObject NewRoom, int catid)
    {
        DisableActiveCats();
        ActiveCats.Clear();

        SkinPerSceneCat = new Dictionary<int, Kitty>();

        int catindex = catid;
        int WCatID = 0;

        FillCatData(catindex, WCatID);
          ActiveCats.Add(SceneCats[WCatID]);
    }

    private void TriggerRoomFill(RoomObject NewRoom)
    {
        DisableActiveCats();
        ActiveCats.Clear();
        SkinPerSceneCat = new Dictionary<int, Kitty>();
        // int.MinValue marks an empty slot, which is skipped. With a limit of 3 and slot 1 empty,
        // ActiveCats holds slots 0 and 2.
        for (int WCatID = 0; WCatID < MaxCatsCount; WCatID++)
        {
            int catindex = KittyShuffle.GetCatAt(NewRoom.UniqueId, WCatID);
            if (catindex == int.MinValue) continue;
            FillCatData(catindex, WCatID);
            ActiveCats.Add(SceneCats[WCatID]);
        }
    }

    /// <summary>
    /// Handles OnRoomUnloaded.
    /// </summary>
    public void DisableAllSceneCats(int Value)
    {
        DisableActiveCats();
    }

    /// <summary>
    /// Only active instances are disabled and reported as despawned.
    /// </summary>
    private void DisableActiveCats() {
        for (int i = 0; i < SceneCats.Count; i++)
        {
            if (SceneCats[i].gameObject.activeInHierarchy)
            {
                SceneCats[i].Disable();
                if (KittyDespawned != null)
                {
                    KittyDespawned(SceneCats[i]);
                }
            }
        }
    }

    /// <summary>
    /// An unlock refills the whole current room so the new cat can appear.
    /// </summary>
    public void ResetRoomFill(int ID)
    {
        TriggerRoomFill(RoomController.CurrentRoom);
    }

    public void FillCatData(int UniqueCatID, int WorldCatID)
    {
        // A cat already placed in this fill is skipped with a warning, so each cat appears at most
        // once.
        if (SkinPerSceneCat.ContainsKey(UniqueCatID))
        {
            Debug.LogWarning(UniqueCatID);
            return;
        }

        if (WorldCatID >= MaxCatsCount)
        {
            Debug.LogError("WorldCat ID: " + WorldCatID + " >= MaxCatsCount: "+ MaxCatsCount);
            return;
        }

        SceneCats[WorldCatID].FillData(CatManager.GetCat(UniqueCatID, 0));
        SkinPerSceneCat.Add(UniqueCatID, SceneCats[WorldCatID]);

        // A cat that is outside stays in the map, so SetSceneCatActive can spawn it when it
        // returns.
        if (CatSlotsActions.Instance.IsCatOutside(UniqueCatID))
        {
            SceneCats[WorldCatID].Disable();
            if (KittyDespawned != null)
            {
                KittyDespawned(SceneCats[WorldCatID]);
            }
        }
        else
        {
            SceneCats[WorldCatID].Spawn();
            if (KittySpawned != null)
            {
                KittySpawned(SceneCats[WorldCatID]); 
            }
        }
    }

    private bool IsCatOnScene(int UniqueID)
    {
        return SkinPerSceneCat.ContainsKey(UniqueID);
    }

    public void FindMyKitty(int UniqueID)
    {
    }

    private void OnRoomFindTargetKitty(RoomObject Object)
    {
        RoomController.OnRoomLoaded -= OnRoomFindTargetKitty;
    }

    /// <summary>
    /// Cats not in the current room's map are ignored.
    /// </summary>
    public void SetSceneCatActive(int UniqueID, bool active)
    {
        if (IsCatOnScene(UniqueID))
        {
            if (active) SkinPerSceneCat[UniqueID].Spawn();
            else SkinPerSceneCat[UniqueID].Disable();
        }
    }

    public void CatWentToSteal(int ID)
    {
        SetSceneCatActive(ID, false);
    }

    public void CatCameFromSteal(int ID)
    {
        StartCoroutine(ReturnDelayedCat(ID));
    }

    private IEnumerator ReturnDelayedCat(int ID)
    {
        // Returning cats reappear after two seconds.
        yield return new WaitForSeconds(2);
        SetSceneCatActive(ID, true);
    }

    /// <summary>
    /// Advances the counter even when it skips the cat that was last interacted with. With 3 active
    /// cats and the counter at 4, cat 1 is chosen.
    /// </summary>
    public void NextCatAnimation() {
        if (ActiveCats.Count <= 0) {
            return;
        }
        if (ActiveCats [(lastCatAnimationChanged) % ActiveCats.Count] != CatInteractionUI.lastKitty) {
            ActiveCats [(lastCatAnimationChanged) % ActiveCats.Count].NextAction ();
        }
        lastCatAnimationChanged++;
    }
}
