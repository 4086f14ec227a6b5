/*
 * Runs one shop slot that either pays out a free daily reward or sells one unit for an in-game
 * currency. DrawData fills the label, product sprite and colors. OnEnable and SetDailyReward
 * repaint the day strip in allDailyRewards from the PlayerPrefs counter TotalDailyRewards, and
 * reset the streak once that counter reaches 7. OnTap first advances the counter for free slots
 * and then spends the cost. On success, CalLReward pays out through particles and OnExchanged
 * fires; on failure, OnNoMoney fires; fiat slots do nothing on tap.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SellSlot : MonoBehaviour {

	public int LocalID;

	public TextMeshProUGUI ProductLabel;
    public Image button;
    public Image PriceBg;
    public Image buyBG;
    public Image productImage;

    public Action<SellSlot> OnExchanged;
    public Action<SellSlot> OnNoMoney;

    public Color DisabledBgColor;
    public Color DisablredPriceBgColor;

	public Color[] bgColors;
	public Color[] buylineColor;

	public Material freeTextMaterial;
	public Material costTextMaterial;

	public TextMeshProUGUI CostLabel;

	public string SellKey;

	public GameObject dailyRewardTitle;
	[Space(10)]
    public eCurrencyType productType;
    public int productValue;
    public eCurrencyType costType;

	public string fiatID = string.Empty;

	public int costValue = 100;
	private int steps = 5;

	public Sprite singleGem;
	public Sprite twoGems;
	public Sprite thirdGems;
	public Sprite checkMark;
	/// <summary>
	/// Reward quantity per day index 0 to 6. FirstWeekRewards applies until the streak has been
	/// reset once, and WeekRewards applies after that.
	/// </summary>
	private int[] FirstWeekRewards = new int[] { 1, 2, 1, 1, 1, 1, 3 };
	private int[] WeekRewards = new int[] { 1, 1, 1, 1, 1, 1, 2 };

	public DailyRewardDay[] allDailyRewards;

	private bool isDailyStreakCompleted
	{
		get
		{
			return PlayerPrefs.GetInt("TotalDailyRewards") >= 7;
		}
	}

	public int DailyDay
	{
		get { return PlayerPrefs.GetInt("TotalDailyRewards"); }
	}

	private bool FirstWeek
	{
		get { return !PlayerPrefs.HasKey("FirstWeekReward"); }
	}

	private void Awake()
	{
		DrawData();
	}

	private void OnEnable()
	{
		if (isDailyStreakCompleted)
		{
			ResetDailyRewardStreak();
		}
		SetDailyReward(DailyDay);
	}


	/// <summary>
	/// Setting FirstWeekReward makes FirstWeek false from then on, so later streaks use
	/// WeekRewards.
	/// </summary>
	private void ResetDailyRewardStreak()
	{
		PlayerPrefs.SetInt("TotalDailyRewards", 0);
		PlayerPrefs.SetInt("FirstWeekReward", 1);
	}

	/// <summary>
	/// Day must be 0 to 6 to index the tables; day 6 gives 3 in the first week and 2 afterwards.
	/// </summary>
	public int GetRewardQuantity(int Day)
	{
		if (FirstWeek)
			return FirstWeekRewards[Day];
		else
			return WeekRewards[Day];
	}

	/// <summary>
	/// Maps a quantity of 1, 2 or 3 to its gem sprite; any other quantity falls back to singleGem.
	/// </summary>
	public Sprite GetRewardSprite(int Day)
	{
		switch (GetRewardQuantity(Day))
		{
			case 1:
				return singleGem;
			case 2:
				return twoGems;
			case 3:
				return thirdGems;
		}

		return singleGem;
	}

	public void SetDailyReward(int value)
	{
		if (isDailyStreakCompleted)
		{
			ResetDailyRewardStreak();
		}
		for (int i = 0; i < allDailyRewards.Length; i++)
		{
			// value is the number of days already claimed: with value 3, entries 0 to 2 get
			// SetUsed(false, checkMark) and entries from 3 on get SetUsed(true) with their gem
			// sprite.
			if (value > i)
				allDailyRewards[i].SetUsed(false, checkMark);
			else
			    allDailyRewards[i].SetUsed(true, GetRewardSprite(i));
		}
	}

    public void DrawData()
    {
		if (costType == eCurrencyType.free)
		{
			productValue = GetRewardQuantity(DailyDay);

			productImage.sprite = GetRewardSprite(DailyDay);

			ProductLabel.text = productValue.ToString();

			costValue = 0;

			CostLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Free), 4);
		}
		else if (costType != eCurrencyType.fiat)
		{

			// Paid, non-fiat slots always show the day-0 sprite and a quantity of 1, overwriting
			// any productValue set in the inspector.
			productImage.sprite = GetRewardSprite(0);
			productValue = 1;
            ProductLabel.text = "1";
            // The "###,###" format groups thousands, so 1500 becomes "1,500" in a culture using
            // commas, and 0 becomes an empty string.
            CostLabel.text = Inventory.GetEmojiCode(costType) + costValue.ToString("###,###");
			CostLabel.font = LanguageWizard.MainFont;
			CostLabel.fontSharedMaterial = costTextMaterial;

		}
				
		// The enum values are cast to indices, so bgColors must have an entry for every currency
		// value used.
		button.color = bgColors[(int)productType];
		PriceBg.color = bgColors[(int)costType];

		if (costType == eCurrencyType.free)
			buyBG.color = buylineColor[0];
		else
			buyBG.color = buylineColor[1];
		
		if (dailyRewardTitle != null)
		{
			if (costType == eCurrencyType.free)
				dailyRewardTitle.SetActive(true);
			else
				dailyRewardTitle.SetActive(false);
		}
    }

	public void OnTap()
	{
		if (costType != eCurrencyType.fiat)
		{
			if (costType == eCurrencyType.free)
			{
				// The counter is raised before the spend, so the strip repaints with one more
				// check: a counter of 2 becomes 3. costValue was set to 0 in DrawData.
				int result = PlayerPrefs.GetInt("TotalDailyRewards");

				result += 1;

				PlayerPrefs.SetInt("TotalDailyRewards", result);
				SetDailyReward(result);
			}

			if (Inventory.Spend(costType, costValue))
			{
				CalLReward();

				if (OnExchanged != null)
                    OnExchanged(this);
			}
			else
			{
				if(OnNoMoney!=null)
					OnNoMoney.Invoke(this);
			}
		}
	}

	public void SetInteractable(bool isInteractable)
	{
		// Passing true leaves the colors unchanged; only DrawData reapplies the normal colors.
		if (!isInteractable)
        {
            button.color = DisabledBgColor;
            PriceBg.color = DisablredPriceBgColor;
        }
	}

	public void CalLReward()
	{
        // The particle count equals the reward quantity, and each AddStepReward call grants one
        // unit.
        steps = productValue;
        ParticleManager.instance.SpawnBunch(steps, transform.position, ParticleManager.instance.ParticleSprites[(int)productType], (ParticleManager.eParticleTarget)productType, .1f, AddStepReward, AddStepReward);
	}

    public void AddStepReward()
    {
        switch (productType)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
                break;
        }

        // Random.Range with ints excludes the upper bound, so any of the four clips can play.
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    public void AddFinalReward()
    {
        switch (productType)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
                // After CalLReward, steps equals productValue, so this remainder is 0 and only the
                // single unit above is added.
                Inventory.AddCoins(productValue - steps);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
                Inventory.AddGem(productValue - steps);
                break;
        }
    }

    public void ResetCostValue()
    {
        
    }

    private eSoundClips[] allCoins = {eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get};
}
