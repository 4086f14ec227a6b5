/*
 * Cycles through game panels, one visible at a time, with a matching row of indicator lights.
 * Opening it clears the badge preference, picks a random starting panel and logs analytics events.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;
using System;

public class MoreGames : MonoBehaviour {

    public GameObject[] games;
    private int gameShowing;
    public Image[] lights;
    public Sprite lightOn;
    public Sprite lightOff;

    private void OnEnable()
    {
      PlayerPrefs.SetInt("ShowMoreGamesNotificationBadge", 0);
      CanvasManager.instance.ShowMoreGamesDeal ();
      gameShowing = UnityEngine.Random.Range(0, games.Length);
        for (int i = 0; i < lights.Length; i++)
        {
            // Lights beyond the number of games are hidden.
            lights[i].gameObject.SetActive(i < games.Length);
        }
        SetGame();
        Analytics.CustomEvent("MoreGamesOpen");
    }
    void SetGame()
    {
        // Wraps the index into range before use. For example, with 3 games and gameShowing at -1
        // after ChangeGame(-1), (3 + -1) % 3 = 2.
        gameShowing = (games.Length + gameShowing) % games.Length;
        for (int i = 0; i < games.Length; i++)
        {
            games[i].SetActive(i == gameShowing);
            lights[i].sprite = i == gameShowing ? lightOn : lightOff;
        }
    }

    public void ChangeGame(int value)
    {
        gameShowing += value;
        SetGame();
    }
    public void Back()
    {
        PopUpManager.instance.Back();
    }
    public void TapInGame(string value)
    {
        Analytics.CustomEvent("OpenGame", new Dictionary<string, object>
                                                    { { "Game", value }});
    }
}
