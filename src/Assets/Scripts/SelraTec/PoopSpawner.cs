/*
 * Tracks a per-room poop count kept in PlayerPrefs under PoopsInRoom_ plus roomID. Start only
 * proceeds once the tutorial is finished and PoopBlocked is not 1. TotalPoopsMinusOne lowers the
 * stored count by one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PoopSpawner : MonoBehaviour
{
    public int roomID = -1;

    public int minsBetweenPoops = 1;
    public int maxPoops = 5;
    int totalPoops;

    public SceneCoin[] poopPrefab;

    public List<Transform> poopPositions = new List<Transform>();
    void Start() // after RoomController.LoadRoom has made its room the CurrentRoom
    {
        if (TutorialStep.TutorialFinished && PlayerPrefs.GetInt("PoopBlocked") != 1) {
            int actualPoops = PlayerPrefs.GetInt("PoopsInRoom_" + roomID);

            if (actualPoops < maxPoops) {
                TimeSpan suciftyTimer = (RoomController.CurrentRoom.roomPoopTimer - UnbiasedTime.Instance.Now()) * 2;
                int poopsPassedUntilsomeMinutes = (int)(suciftyTimer.TotalMinutes / minsBetweenPoops);
                int poopsToSpawn = maxPoops - actualPoops;
            }
        }
    }

    void TotalPoopsMinusOne(Vector3 poopPosition) {
        GameEmmiterController.instance.EmmitAtPosition(eEmitterType.TapDust,poopPosition+Vector3.up*.25f,4);
        // Clamped to 0..maxPoops, so a count of 0 stays 0 instead of going negative. The dust
        // burst sits a quarter unit above the poop.
        totalPoops = Mathf.Clamp(totalPoops - 1, 0, maxPoops);
        PlayerPrefs.SetInt("PoopsInRoom_" + roomID, totalPoops);
    }

}
