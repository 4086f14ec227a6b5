/*
 * Ingredient puzzle: a tap locks input and sends a sprite particle from that ingredient to the
 * pot. When it lands, AddIngredient unlocks, shows the ingredient on the next pearl, records it
 * and bounces the pot. After six ingredients the list is checked against the combination and a
 * fail or solve animation runs. A match logs an analytics event and triggers the current room's
 * puzzle object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class RoomPuzzle_Lobby : RoomPuzzle
{
    public ScaleTweener potTween;
    public Button[] buttons;
    [SerializeField]
    Transform[] Ingredients;
    [SerializeField]
    Transform Pot;
    public Image[] Pearls;
    public Color ResetColor;
    public Color CorrectColors;
    public Color IdleColor;
    public Sprite[] Sprites;

    bool Locked;
    /// <summary>
    /// Ids reach 6, so Ingredients and Sprites need at least seven entries and Pearls at least six.
    /// </summary>
    int[] combination = { 2, 0, 6, 1, 4, 0 };
    public List<int> CurrentInput = new List<int>();

    /// <summary>
    /// Holds the id in flight between EnterInput and the particle callback. Only one can be in
    /// flight, because Locked stays set until it lands.
    /// </summary>
    int lastIngredientID = -1;
    public override void Purge()
    {
        base.Purge();

    }

    public override void Open(RoomPuzzleUI puzzleUI)
    {
        ResetCode();
        base.Open(puzzleUI);
        for (int i = 0; i < buttons.Length; i++) {
            buttons[i].interactable = true;
        }
        Locked = false;
    }

    public void EnterInput(int Code)
    {
        if (Locked)
        {
            return;
        }
        lastIngredientID = Code;
        // Locking here stops a second tap from overwriting lastIngredientID before AddIngredient
        // runs.
        Locked = true;
        ParticleManager.instance.SpawnParticle(
            Ingredients[Code].position,
            Sprites[Code],
            Pot,
            AddIngredient
        );
    }

    void AddIngredient()
    {
        // Unlocked before the check. On the sixth ingredient the started animation locks again at
        // once, since StartCoroutine runs it up to its first wait.
        Locked = false;
        Pearls[CurrentInput.Count].gameObject.SetActive(true);
        Pearls[CurrentInput.Count].sprite = Sprites[lastIngredientID];
        CurrentInput.Add(lastIngredientID);
        if (CurrentInput.Count == combination.Length)
        {
            CheckCode();
        }
        // The pot tween plays for every ingredient, including the sixth one that starts the check.
        potTween.PlayTween();
    }

    void CheckCode()
    {
        for (int i = 0; i < combination.Length; i++)
        {
            if (combination[i] != CurrentInput[i])
            {
                SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_FAIL);
                StartCoroutine(WrongAnimation());
                return;
            }
        }
        SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_SOLVE);
        StartCoroutine(SecredGuessedAnimiation());
    }


    IEnumerator WrongAnimation()
    {
        for (int i = 0; i < buttons.Length; i++) {
            buttons[i].interactable = false;
        }
        Locked = true;
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = Color.red;
        }
        yield return new WaitForSeconds(0.5f);
        Locked = false;
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = true;
        }
        ResetCode();
    }

    IEnumerator SecredGuessedAnimiation()
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = false;
        }
        Locked = true;
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < Pearls.Length; i++)
        {
            Pearls[i].color = CorrectColors;
        }

        yield return new WaitForSeconds(1f);
        Locked = false;
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].interactable = true;
        }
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
		Analytics.CustomEvent("Puzzle:_Lobby");
        PuzzleUI.gameObject.SetActive(false);
        RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
        ResetCode();
    }
}
