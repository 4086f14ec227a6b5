/*
 * Tracks a timed animal event across sessions using PlayerPrefs for the event type, an active flag
 * and the chosen room, and DateEvents for the due time. Each room load calls CheckAnimalEvent. On
 * first use it schedules the event four hours ahead and picks a random unlocked room. Once that
 * time has passed it marks the event active. While the event is active the animal is shown only in
 * the chosen room and despawned elsewhere. The animal instance comes from a Resources prefab that
 * stays cached until the stored type changes.
 */
using System;
using UnityEngine;

public class AnimalEventController : MonoBehaviour
{
    /// <summary>
    /// Storage keys: the date key holds the due time, the status key holds 1 while the event is
    /// active, and the room key holds the chosen room id.
    /// </summary>
    const string EventDateKey = "ANIMALEVENT_DATE";
    const string EventTypeKey = "ANIMALEVENT_TYPE";
    const string EventStatusKey = "ANIMALEVENT_STATUS";
    const string EventRoomKey = "ANIMALEVENT_TYPE_ROOM";

    public AnimalEvent LoadedPrefab;
    public AnimalEvent SpawnedEvent;

    public static AnimalEventController instance;
    /// <summary>
    /// Backed by PlayerPrefs, so an unset key reads 0 and yields the enum member whose value is 0.
    /// </summary>
    public eAnimalEvents CurrentEventType
    {
        get
        {
            return (eAnimalEvents)PlayerPrefs.GetInt(EventTypeKey);
        }
        set
        {
            PlayerPrefs.SetInt(EventTypeKey, (int)value);
        }
    }

    private void Awake()
    {
        instance = this;
        // Every room load reruns the event check.
        RoomController.OnRoomLoaded += OnRoomChanged;
    }

    public AnimalEvent GetAnimalEvent(eAnimalEvents Type)
    {
        if (LoadedPrefab != null)
        {
            // A cached instance of a different type is destroyed, and the code falls through to
            // load the new prefab; a matching instance is returned as is.
            if (LoadedPrefab.EventType != CurrentEventType)
                SpawnedEvent.Destroy();
            else
                return SpawnedEvent;
        }
        
        // The prefab path comes from the enum name, e.g. GemDog loads
        // "AnimalEvents/AnimalEvent_GemDog".
        LoadedPrefab = Resources.Load<AnimalEvent>("AnimalEvents/AnimalEvent_" + Type.ToString());
        SpawnedEvent = Instantiate(LoadedPrefab);
        return SpawnedEvent;
    }

    public AnimalEvent GetCurrentAnimal()
    {
        return GetAnimalEvent(CurrentEventType);
    }

    void ScheduleNextEvent()
    {
        // The next event is due four hours after the current UnbiasedTime.
        DateEvents.UpdateDatePair(EventDateKey, UnbiasedTime.Instance.Now().AddHours(4f));
    }

    public void SetStatus(bool CurrentStatus)
    {
        PlayerPrefs.SetInt(EventStatusKey, CurrentStatus ? 1 : 0);
    }

    public bool GetStatus()
    {
        return (PlayerPrefs.GetInt(EventStatusKey) == 1) ? true : false;
    }

    public void RandomizeRoom()
    {
        PlayerPrefs.SetInt(EventRoomKey, RoomController.GetRandomUnlockedRoom());
    }

    public void RandomizeCurrentEvent()
    {
        CurrentEventType = eAnimalEvents.GemDog;
    }

    void OnRoomChanged(RoomObject room)
    {
        CheckAnimalEvent();
    }

    void EnableAnimal()
    {
        GetCurrentAnimal().gameObject.SetActive(true);
    }

    void DisableAnimal()
    {
        if (SpawnedEvent != null)
            GetCurrentAnimal().Despawn();
    }

    void TriggerRandomize()
    {
        ScheduleNextEvent();
        RandomizeRoom();
    }

    public void CallAnimalUse(eAnimalEvents Type)
    {
    }

    void CheckAnimalEvent()
    {
        // A MinValue date means nothing is scheduled yet, so this branch schedules an event and
        // picks a room, and the event starts inactive.
        if (DateEvents.GetDate(EventDateKey) == DateTime.MinValue)
        {
            TriggerRandomize();
            SetStatus(false);
        }
        else
        if (DateEvents.GetDate(EventDateKey) < UnbiasedTime.Instance.Now())
        {
            // Once set, the flag stays true here; only the MinValue branch above sets it back to
            // false.
            SetStatus(true);
        }

        if(GetStatus())
        {
            // The animal appears only when the current room matches the stored random room.
            if (RoomController.CurrentRoomID == PlayerPrefs.GetInt(EventRoomKey))
                EnableAnimal();
            else
                DisableAnimal();
        }
        else
            DisableAnimal();
    }
}
