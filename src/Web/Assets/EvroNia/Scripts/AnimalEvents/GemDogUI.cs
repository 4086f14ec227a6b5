/*
 * Runs the gem dog's daily chest, gated by the PlayerPrefs flag DailyRewardUsed (0 means
 * available, 1 means used, and ResetSales sets it back to 0). Opening the window refreshes the
 * timer and shows the stamp when the reward is already used. Either chest sets the flag, clears
 * GemDogNotified, hides the notification, spawns coin particles and may add gems, then closes the
 * window. The premium chest pays out only through the rewarded-video callback.
 */
using System;
using UnityEngine;

public class GemDogUI : MonoBehaviour
{

    public GameObject stamp;

    public GameObject dailyNotification;

    /// <summary>
    /// Pool of coin sounds; one is picked at random for each particle that lands.
    /// </summary>
    private eSoundClips[] allCoins =
    {
        eSoundClips.Coin_1,
        eSoundClips.Coin_2,
        eSoundClips.Coin_3,
        eSoundClips.Coin_get
    };

    public void OnEnable()
    {
        GemDogManager.instance.DrawGemDogTimer();
        // A missing key counts as unused, so the stamp is hidden and the gift sound plays.
        if (PlayerPrefs.GetInt("DailyRewardUsed", 0) == 0)
        {
            stamp.SetActive(false);
            SoundManager.instance.PlaySound(eSoundClips.BFD_regalo_abierto);
        }
        else
        {
            stamp.SetActive(true);
            SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
        }
    }

    public void OpenGamaStore(SellSlot slot)
    {
        PopUpManager.instance.OpenPopUp(CanvasManager.instance.Store);
    }

    public void ResetSales()
    {
        PlayerPrefs.SetInt("DailyRewardUsed", 0);
    }

    public void GetNormalChest()
    {
        if (PlayerPrefs.GetInt("DailyRewardUsed", 0) == 0)
        {
            PlayerPrefs.SetInt("DailyRewardUsed", 1);
            PlayerPrefs.DeleteKey("GemDogNotified");
            dailyNotification.SetActive(false);
            // The int Range excludes its max, so the roll is 100 to 149.
            int CoinCount = UnityEngine.Random.Range(100, 150);

            if (CoinCount > 0)
                ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, () => TriggerCoinsReward(CoinCount - 4), AddSingleCoin);
            // Range(0, 1000) gives 0 to 999, so only 0 and 1 pass: a 2 in 1000 chance of one gem.
            if (UnityEngine.Random.Range(0, 1000) <= 1)
            {
                int Count = 1;
                ParticleManager.instance.SpawnBunch(1, transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, 0.1f, () => TriggerGemsReward(Count), AddSingleReward);
            }
            HyperKiipManager.CreateMoment("daily_reward");
            gameObject.SetActive(false);
        }
    }

    public void GetPremiumChest()
    {
        if (PlayerPrefs.GetInt("DailyRewardUsed", 0) == 0)
        {
            // The flag is checked before the video; the reward itself runs as the video's
            // completion callback.
            HyperAds.instance.ShowRewardedVideo(e_TypeOfReward.premiumChest, PremiumChestReward);
        }
    }
    /// <summary>
    /// Does not check DailyRewardUsed itself; GetPremiumChest checks it before showing the video.
    /// </summary>
    public void PremiumChestReward()
    {
        PlayerPrefs.SetInt("DailyRewardUsed", 1);
        PlayerPrefs.DeleteKey("GemDogNotified");
        dailyNotification.SetActive(false);
        int CoinCount = UnityEngine.Random.Range(200, 300);

        if (CoinCount > 0)
            ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, () => TriggerCoinsReward(CoinCount - 4), AddSingleCoin);
        // Rolls 0 to 99, and values up to 20 pass: 21 in 100. The gem count below is then 1 or 2.
        if (UnityEngine.Random.Range(0, 100) <= 20)
        {
            int Count = UnityEngine.Random.Range(1, 3);
            ParticleManager.instance.SpawnBunch(1, transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, 0.1f, () => TriggerGemsReward(Count), AddSingleReward);
        }
        HyperKiipManager.CreateMoment("daily_reward");
        gameObject.SetActive(false);
    }

    private void TriggerGemsReward(int value)
    {
        Inventory.AddGem(value);
    }

    private void TriggerCoinsReward(int value)
    {
        Inventory.AddCoins(value);
    }

    private void AddSingleCoin()
    {
        Inventory.AddCoins(1);
        // Range with an int max of Length picks an index from 0 to 3.
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    private void AddSingleReward()
    {
        Inventory.AddGem(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }
}
