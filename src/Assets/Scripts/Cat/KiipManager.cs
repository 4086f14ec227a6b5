/*
 * Shows Kiip moments and grants gems from their content. CreateMoment saves a moment and wires
 * static handlers that show the poptart once saving finishes and grant gems when content arrives.
 * State is static, so every instance shares the last reward time and amount.
 */
using UnityEngine;

public class HyperKiipManager : MonoBehaviour
{
    static float lastRewardTimer = 0f;
    static int LastRewardQuantity = 0;

    public void TestKiip()
    {
        CreateMoment();
    }

    //Sets the first call
    public static void CreateMoment(string momentName = "daily_reward")
    {
        if (string.IsNullOrEmpty(momentName))
            momentName = "daily_reward";

        Kiip.saveMoment(momentName);
        // Removing before adding keeps one subscription per handler, however often CreateMoment
        // runs.
        Kiip.onSaveMomentFinishedEvent -= OnSaveMomentFinishedEvent;
        Kiip.onSaveMomentFinishedEvent += OnSaveMomentFinishedEvent;   //Event when showunit function was triggered.
        Kiip.onContentEvent -= KiipGiveReward;
        Kiip.onContentEvent += KiipGiveReward;      //Event When Reward is met with quantity etc.
    }

    static void OnSaveMomentFinishedEvent(bool state)
    {
        Kiip.showPoptart();
    }

    //Gives a reward to the player
    static void KiipGiveReward(Kiip.Content rewardValue)
    {
        Debug.Log("REWARD!");
        // Only "kiipgems" content counts, at most once per 10 seconds of real time: a reward at 30
        // s blocks others until after 40 s.
        if (rewardValue.momentId == "kiipgems" && (lastRewardTimer == 0 || lastRewardTimer + 10 < Time.realtimeSinceStartup))
        {
            // Stored in a field because the particle callback AddReward takes no arguments.
            LastRewardQuantity = rewardValue.quantity;
            Debug.Log("Gems!!");
            lastRewardTimer = Time.realtimeSinceStartup;
            ParticleManager.instance.SpawnParticle(Vector3.zero, ParticleManager.instance.ParticleSprites[1],
                ParticleManager.eParticleTarget.gems, AddReward);
        }
        else
        {
            Debug.Log("Some mistake?");
        }

        Debug.Log(rewardValue.momentId);
        Debug.Log(rewardValue.quantity);
        Debug.Log(rewardValue.transactionId);
        Debug.Log(rewardValue.signature);
    }

    //What kiip will give to the player.
    static void AddReward()
    {
        Inventory.AddGem(LastRewardQuantity);
        SoundManager.instance.PlaySound(eSoundClips.Coin_1); 
    }

    static void OnSavePremiumMomentFinishedEvent(bool state)
    {
        Kiip.showPoptart();
    }
}
