/*
 * Schedules and cancels local device notifications around app pauses. On going to the background,
 * the controller closes popups and calls CreateNotifications. That method orders the rooms whose
 * stealing dates are still ahead, schedules one message per room at its date, adds comeback and
 * gem dog reminders, and stores the leave time. On return, it cancels pending notifications and
 * asks NotificationMngr.NotificationRoom for the earliest room whose date has passed. It then
 * loads that room if needed and undoes its actions.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using VoxelBusters.NativePlugins;
using Google2u;

public class NotificationController : MonoBehaviour
{
    public static NotificationController instance;

    /// <summary>
    /// Days after leaving at which comeback reminders fire. Each one gets a random comeback text,
    /// because CreateNotification fills in a null message.
    /// </summary>
    int[] comebackTimerDays = {
        1,
        2,
        5,
        7,
        14
    };

    Game.rowIds[] comebackRandomMessage = {
        Game.rowIds.Notifications_1,
        Game.rowIds.Notifications_2,
        Game.rowIds.Notifications_3,
        Game.rowIds.Notifications_4,
        Game.rowIds.Notifications_5
    };

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus == true)
        {
            //send notifications coz user quit app
            PopUpManager.instance.CloseAll();
            CreateNotifications();
        }
        else
        {
            // The cloud comparison only runs once CatTravelController.TravelCount exceeds 3, and
            // it runs before notifications are cancelled.
            if (CatTravelController.TravelCount > 3) {
                CloudSaveManager.instance.CompareStuff();
            }
            NotificationMngr.CancelNotifications();
            CheckKittyShuffleAndActions();
        }
    }

    public void CreateNotifications()
    {
        // Clears everything scheduled before, so repeated pauses do not pile up duplicate
        // notifications.
        NotificationMngr.CancelNotifications();

        // Insertion sort of rooms by their SteallingRoom date, earliest first. It keeps only dates
        // still ahead of the unbiased clock, and equal dates keep room order because the
        // comparison is strict.
        List<int> ActualRooms = new List<int>();
        for (int i = 0; i < RoomController.TotalRooms; i++) {
            if (DateEvents.GetDate("SteallingRoom_" + i) > UnbiasedTime.Instance.Now()) {
                if (ActualRooms.Count == 0) {
                    ActualRooms.Add(i);
                }
                else {
                    bool inserted = false;
                    for (int j = 0; j < ActualRooms.Count; j++) {
                        if (DateEvents.GetDate("SteallingRoom_" + i) < DateEvents.GetDate("SteallingRoom_" + ActualRooms[j])) {
                            ActualRooms.Insert(j, i);
                            inserted = true;
                            break;
                        }
                    }
                    if (!inserted) {
                        ActualRooms.Add(i);
                    }
                }
            }
        }

        // With no room pending, a single reminder is scheduled 15 seconds from now.
        if (ActualRooms.Count == 0) {
            NotificationMngr.CreateNotification(DateTime.Now.AddSeconds(15), LanguageWizard.GetGameText(Game.rowIds.Notifications_ForgotToSendDog), 1);
        }

        for (int i = 0; i < ActualRooms.Count; i++) {
            // The text for entry i names the dogs of the first i+1 rooms in date order. For
            // example, i = 2 gives "A, B and C", with an inverted exclamation mark in front when
            // the language is Spanish.
            string dogs = ((LanguageWizard.currentLanguage == SystemLanguage.Spanish) ? "¡" : string.Empty) + LanguageWizard.GetDogName(PlayerPrefs.GetInt("ActiveDogAtRoom_" + ActualRooms[0], 0), ActualRooms[0]);
            for (int j = 1; j <= i; j++) {
                if (j == i) {
                    dogs += " " + LanguageWizard.GetGameText(Game.rowIds.General_And) + " " + LanguageWizard.GetDogName(PlayerPrefs.GetInt("ActiveDogAtRoom_" + ActualRooms[j], 0), ActualRooms[j]);
                }
                else {
                    dogs += ", " + LanguageWizard.GetDogName(PlayerPrefs.GetInt("ActiveDogAtRoom_" + ActualRooms[j], 0), ActualRooms[j]);
                }
            }

            // Singular wording is used only for the first entry, where one dog is named.
            string catsPlural = " " + ((i == 0) ? LanguageWizard.GetGameText(Game.rowIds.Notifications_cats_singular) : LanguageWizard.GetGameText(Game.rowIds.Notifications_cats_plural));

            string randomMessage = LanguageWizard.GetGameText(comebackRandomMessage[UnityEngine.Random.Range(0, comebackRandomMessage.Length)]);

            // Random.Range(0, 100) returns 0 to 99, and only 51 to 99 pick the dog list. That is
            // 49 times in 100; otherwise a random comeback text is used.
            NotificationMngr.CreateNotification(DateEvents.GetDate("SteallingRoom_" + ActualRooms[i]), UnityEngine.Random.Range(0, 100) > 50 ? dogs + catsPlural : randomMessage, i + 1);

            Debug.Log(DateEvents.GetDate("SteallingRoom_" + ActualRooms[i]) + " ___ " + dogs + catsPlural);
        }

        // Reminder numbers continue after the room entries, so two rooms give numbers 3 to 7.
        // CreateNotification only compares the number with -2, so the number does not change the
        // scheduling.
        for (int i = 0; i < comebackTimerDays.Length; i++) {
            NotificationMngr.CreateNotification(DateTime.Now.AddDays(comebackTimerDays[i]), null, ActualRooms.Count + i + 1);
        }

        //GemDog Notification
        NotificationMngr.CreateNotification(GemDogManager.TriggerTime, LanguageWizard.GetGameText(Game.rowIds.Notifications_GemDog), 1);

        DateEvents.UpdateDatePair("LastTimeOnApp", DateTime.Now);
    }

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Registers badge, sound and alert notification types only once the tutorial is finished.
    /// </summary>
    IEnumerator Start()
    {
        //Notification Registration
        if (TutorialStep.TutorialFinished) {
            NPBinding.NotificationService.RegisterNotificationTypes(NotificationType.Badge | NotificationType.Sound | NotificationType.Alert);
            yield return null;
        }
        yield return null;
    }

    void CheckKittyShuffleAndActions()
    {
        int comebackRoom = NotificationMngr.NotificationRoom();

        // Loads the room whose stealing date passed first, unless it is already shown.
        // UndoAllActions below still runs when the result is -1.
        if (comebackRoom >= 0 && RoomController.CurrentRoomID != comebackRoom) {
            CanvasManager.instance.CallCanvasLoadRoom(comebackRoom);
        }

        UndoActions.UndoAllActions(comebackRoom);
    }

    /// <summary>
    /// Deletes the stored ActualAction key of every node in every room, taking each room's node
    /// count from RoomController.nodes.
    /// </summary>
    void ResetNodeStuff()
    {
        for (int i = 0; i < RoomController.TotalRooms; i++) {
            for (int j = 0; j < RoomController.nodes[i]; j++) {
                PlayerPrefs.DeleteKey("ActualAction_" + i + "-" + j);
            }
        }
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.LeftShift)) {
            if (Input.GetKeyDown(KeyCode.I)) {
                KittyShuffle.Shuffle();
                CanvasManager.instance.ReloadRoom();
            }
            else if (Input.GetKeyDown(KeyCode.K)) {
                ResetNodeStuff();
                CanvasManager.instance.ReloadRoom();
            }
            else if (Input.GetKeyDown(KeyCode.P)) {
                CanvasManager.instance.ActivateAlert(6);
            }
        }
    }
}

public static class NotificationMngr
{
    public static void CreateNotification(DateTime returnTime, string message = null, int notificationID = -1)
    {
        // A NOTIFLOCK value of 1 suppresses all scheduling.
        if (PlayerPrefs.HasKey("NOTIFLOCK") && PlayerPrefs.GetInt("NOTIFLOCK") == 1)
            return;
        // Fire dates already past are skipped unless the number is -2.
        if ((DateTime.Now > returnTime) && (notificationID != -2)) {
            return;
        }

        CrossPlatformNotification ArrangementNotification = new CrossPlatformNotification();
        // Null or empty text is replaced by a random comeback message.
        if ((message == string.Empty) || (message == null)) {
            message = GetRandomNotificationMessage();

        }
        CrossPlatformNotification.AndroidSpecificProperties androidProperties = new CrossPlatformNotification.AndroidSpecificProperties();
        androidProperties.ContentTitle = "KleptoDogs";
        androidProperties.BadgeCount = 0;
        ArrangementNotification.AndroidProperties = androidProperties;

        ArrangementNotification.AlertBody = message;
        ArrangementNotification.FireDate = returnTime;
        ArrangementNotification.SoundName = "Double_Bark.mp3";
        ArrangementNotification.RepeatInterval = eNotificationRepeatInterval.NONE;
        NPBinding.NotificationService.ScheduleLocalNotification(ArrangementNotification);
    }

    public static void CancelNotifications()
    {
        NPBinding.NotificationService.ClearNotifications();
        NPBinding.NotificationService.CancelAllLocalNotification();
    }

    static Game.rowIds[] randomShareMSG = {
        Game.rowIds.Notiications_ComeBack_1,
        Game.rowIds.Notiications_ComeBack_2,
        Game.rowIds.Notiications_ComeBack_3
    };

    public static string GetRandomNotificationMessage()
    {
        return LanguageWizard.GetGameText(randomShareMSG[UnityEngine.Random.Range(0, randomShareMSG.Length)]);
    }

    /// <summary>
    /// Uses the same ordering as CreateNotifications, but keeps rooms whose date has passed and is
    /// not DateTime.MinValue. It returns the earliest of them, or -1.
    /// </summary>
    public static int NotificationRoom()
    {
        List<int> ActualRooms = new List<int>();
        for (int i = 0; i < RoomController.TotalRooms; i++) {
            if (DateEvents.GetDate("SteallingRoom_" + i) <= UnbiasedTime.Instance.Now() && DateEvents.GetDate("SteallingRoom_" + i) != DateTime.MinValue) {
                if (ActualRooms.Count == 0) {
                    ActualRooms.Add(i);
                }
                else {
                    bool inserted = false;
                    for (int j = 0; j < ActualRooms.Count; j++) {
                        if (DateEvents.GetDate("SteallingRoom_" + i) < DateEvents.GetDate("SteallingRoom_" + ActualRooms[j])) {
                            ActualRooms.Insert(j, i);
                            inserted = true;
                            break;
                        }
                    }
                    if (!inserted) {
                        ActualRooms.Add(i);
                    }
                }
            }
        }
        if (ActualRooms.Count >= 1)
            return ActualRooms[0];
        else
            return -1;
    }
}
