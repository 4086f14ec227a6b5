/*
 * Shows which special room deal is active and a countdown to its end. The deal index lives in
 * PlayerPrefs and the end time in DateEvents; reading TimeLeft each fixed update also rolls the
 * deal over once its end has passed.
 */
using System;
using Google2u;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SpecialDealUI : MonoBehaviour
{
	public GameObject[] specialDeals;

	public TextMeshProUGUI TimeLeftLabel;

	public TextMeshProUGUI roomDealLabel;

	public static DateTime NextDealTime
	{
		get
		{
			return DateEvents.GetDate("NewRoom_DealTime");
		}
		set
		{
			DateEvents.UpdateDatePair("NewRoom_DealTime", value);
		}
	}

	private string TimeLeft
	{
		get
		{
			TimeSpan t = NextDealTime - UnbiasedTime.Instance.Now();
			// With no stored time a random deal 0 to 3 is picked; after expiry the index moves on
			// by 1 to 3 modulo 4 so it always changes, e.g. 2 plus 3 gives 1.
			if (NextDealTime == DateTime.MinValue)
			{
				int val = UnityEngine.Random.Range(0, 4) % 4;
				PlayerPrefs.SetInt("RoomSpecialDeal", val);
				PlayerPrefs.SetInt("ShowRoomDealNotificationBadge", 1);
				SetDeal();
			}
			else if (NextDealTime < UnbiasedTime.Instance.Now())
			{
				int val2 = (PlayerPrefs.GetInt("RoomSpecialDeal") + UnityEngine.Random.Range(1, 4)) % 4;
				PlayerPrefs.SetInt("ShowRoomDealNotificationBadge", 1);
				PlayerPrefs.SetInt("RoomSpecialDeal", val2);
			}
			if (NextDealTime < UnbiasedTime.Instance.Now())
			{
				// The next deal ends at midnight at the start of the day after now.
				DateTime d = UnbiasedTime.Instance.Now().AddDays(1.0);
				NextDealTime = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0);
				SetDeal();
			}
			// Days and hours when a day or more is left, otherwise hours and minutes.
			if (t.Days > 0)
			{
				return string.Concat(new string[]
				{
					t.Days.ToString(),
					LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortDays),
					" ",
					t.Hours.ToString(),
					LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortHours)
				});
			}
			return string.Concat(new string[]
			{
				t.Hours.ToString(),
				LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortHours),
				" ",
				t.Minutes.ToString(),
				LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Minutes)
			});
		}
	}

	public void OnEnable()
	{
		SetDeal();
	}

	private void FixedUpdate()
	{
		if (TimeLeftLabel.gameObject.activeInHierarchy)
		{
			TimeLeftLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds) + " " + TimeLeft, 0);
		}
	}

	/// <summary>
	/// Activates only the deal object whose index matches the stored deal.
	/// </summary>
	private void SetDeal()
	{
		int num = PlayerPrefs.GetInt("RoomSpecialDeal");
		for (int i = 0; i < specialDeals.Length; i++)
		{
			specialDeals[i].SetActive(i == num);
		}
	}
}
