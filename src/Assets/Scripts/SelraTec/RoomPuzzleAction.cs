/*
 * Direction-code puzzle: each EnterInput shows the next pearl turned to the entered direction.
 * After six inputs the sequence is compared with the fixed combination. A wrong sequence flashes
 * red and then resets; a right one shows the correct colour, hides the puzzle UI and triggers the
 * current room's puzzle object. Locked blocks input while either animation runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class RoomPuzzle_Action : RoomPuzzle
{
    public Image[] Pearls;
    public Color ResetColor;
    public Color CorrectColors;
    public Color IdleColor;
    bool Locked;
    /// <summary>
    /// Six codes. Pearls needs at least six entries, because the pearl index is the number of
    /// inputs so far.
    /// </summary>
    int[] combination = { 0, 2, 3, 3, 2, 0 };
    public List<int> CurrentInput = new List<int>();

    /// <summary>
    /// One rotation per code 0 to 3, so Code must stay in that range.
    /// </summary>
    Vector3[] Angles = {
        new Vector3(0, 0, 180),
        new Vector3(0, 0, 0),
        new Vector3(0, 0, 90),
        new Vector3(0, 0, -90)
    };

    public override void Purge()
    {
        base.Purge();

    }
    public override void Open(RoomPuzzleUI puzzleUI)
    {
        ResetCode();
        base.Open(puzzleUI);
    }
    public void EnterInput(int Code)
    {
        if (Locked)
        {
            return;
        }
        Pearls[CurrentInput.Count].gameObject.SetActive(true);
        Pearls[CurrentInput.Count].color = IdleColor;
        Pearls[CurrentInput.Count].transform.eulerAngles = Angles[Code];
        CurrentInput.Add(Code);
        // StartCoroutine runs the animation up to its first wait at once. Locked is therefore set
        // before a seventh input could index past the pearls.
        if (CurrentInput.Count == combination.Length)
        {
            CheckCode();
        }
        else
        {
        }
    }

    void CheckCode()
    {
        for (int i = 0; i < combination.Length; i++)
        {
            if (combination[i] != CurrentInput[i])
            {
                StartCoroutine(WrongAnimation());
                return;
            }
        }
        StartCoroutine(SecredGuessedAnimiation());
    }


    IEnumerator WrongAnimation()
    {
        Locked = true;
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = Color.red;
        }
        yield return new WaitForSeconds(0.5f);
        Locked = false;
        ResetCode();
    }

    IEnumerator SecredGuessedAnimiation()
    {
        Locked = true;
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = CorrectColors;
        }

        yield return new WaitForSeconds(1f);
        Locked = false;
        TriggerSecret();
    }

    public void ResetCode()
    {
        CurrentInput.Clear();
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = ResetColor;
            Pearls[i].gameObject.SetActive(false);
        }

    }

    public void TriggerSecret()
    {
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        ResetCode();
    }
}
