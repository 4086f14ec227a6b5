/*
 * Tracks a Kitty's happiness and mood in PlayerPrefs, keyed by its SkinID. HAPPYLEVEL_ starts at
 * 100, loses 10 at most once per hour of UnbiasedTime through DamageHappyOvertime, and loses 35 on
 * travel. When a loss would not leave the level above zero, it is set to 0 and a Normal mood
 * becomes a random value from 1 to 3, which UpdateThinkSprite shows in the Mood group. In
 * ResetHappyLevel, care that matches the mood restores 100 and clears the mood, and any other care
 * adds 5.
 */
using System;
using UnityEngine;
using PhotoAndGoodies;
using Random = UnityEngine.Random;

public class CatMood : MonoBehaviour
{
	public Kitty LinkedKitty;
	public CatMenuOptionsUI CatUI;

	public eCatInteraction currentMood
	{
		get
		{
			// An unset key reads as 0, the same value ResetHappyLevel stores when it clears the
			// mood.
			return (eCatInteraction) PlayerPrefs.GetInt("MOOD_" + LinkedKitty.SkinID);
		}
	}

	private eCatInteraction _currentMood;

	public Sprite FeedSprite;
	public Sprite PetSprite;
	public Sprite WashSprite;

	public float Happiness = 100;

	public int HappyLevel
	{
		get
		{
			if (!PlayerPrefs.HasKey("HAPPYLEVEL_" + LinkedKitty.SkinID))
			{
				PlayerPrefs.SetInt("HAPPYLEVEL_" + LinkedKitty.SkinID, 100);
			}

			return PlayerPrefs.GetInt("HAPPYLEVEL_" + LinkedKitty.SkinID);


		}
	}

	public bool OnMoodToTravel
	{
		get
		{

			// During the tutorial, travel is allowed whatever the mood.
			if (!TutorialStep.TutorialFinished)
			{
				return true;
			}
				
			return currentMood == eCatInteraction.Normal;

		}
	}

	public void DamageHappyOvertime()
	{
		if (LinkedKitty == null)
		{
			return;
		}

		// Example: if the stored time is later than now, nothing changes. Otherwise the stored
		// time moves to now plus one hour and the level drops by 10.
		if (DateEvents.GetDate("LASTHAPPYTIME_" + LinkedKitty.SkinID) < UnbiasedTime.Instance.Now())
		{
			DateEvents.UpdateDatePair("LASTHAPPYTIME_" + LinkedKitty.SkinID, UnbiasedTime.Instance.Now().AddHours(1));
			DamageHappyLevel(10);
		}

		UpdateThinkSprite();


	}

	public void OnTravelDamageHappy()
    {
		DamageHappyLevel(35);
    }

	public void ResetHappyLevel(eCatInteraction interaction)
	{
		if (interaction == this.currentMood)
		{
			PlayerPrefs.SetInt("HAPPYLEVEL_" + LinkedKitty.SkinID, 100);
			PlayerPrefs.SetInt("MOOD_" + LinkedKitty.SkinID, 0);
		}

		else
		{
			if (HappyLevel < 100)
			{
				// Non-matching care adds 5 only while the level is below 100.
				PlayerPrefs.SetInt("HAPPYLEVEL_" + LinkedKitty.SkinID, HappyLevel + 5);
			}

		}

	}


	private void DamageHappyLevel(int Quantity)
	{

		if (!TutorialStep.TutorialFinished)
		{
			Quantity = 0;
		}

		// Example: level 30 minus 35 is -5, and exactly 0 also fails the check. Both cases go to
		// the branch that sets 0 and may assign a mood.
		if (HappyLevel - Quantity > 0)
		{
			PlayerPrefs.SetInt("HAPPYLEVEL_" + LinkedKitty.SkinID, HappyLevel - Quantity);
		}
		else
		{

			if ( currentMood == eCatInteraction.Normal )
			{
				 PlayerPrefs.SetInt("MOOD_" + LinkedKitty.SkinID, Random.Range(1, 4));
			}

			PlayerPrefs.SetInt("HAPPYLEVEL_" + LinkedKitty.SkinID, 0);


		}


	}

	public void UpdateThinkSprite()
	{

		if (currentMood == eCatInteraction.Normal)
		{

			CatUI.SetGroupActive(eCatMenus.Mood, false);

		}


		else
		{


			switch (currentMood)
			{

				case eCatInteraction.Wash:
					CatUI.MoodImage.sprite = WashSprite;
					CatUI.SetGroupActive(eCatMenus.Mood, true);
					break;
				case eCatInteraction.Feed:
					CatUI.MoodImage.sprite = FeedSprite;
					CatUI.SetGroupActive(eCatMenus.Mood, true);
					break;
				case eCatInteraction.Pet:
					CatUI.MoodImage.sprite = PetSprite;
					CatUI.SetGroupActive(eCatMenus.Mood, true);
					break;
			}

		}

	}

}
