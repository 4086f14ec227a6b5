/*
 * Fishing game: a timer opens a bite window from nextFishTrigger to nextFishLost, and the Alert
 * object is visible only while that window is open. A tap inside the window scores a fish or a
 * coin; a tap outside it plays a dust sound. Every tap, and every missed window, schedules the
 * next bite, and each tap plays the cat's pull animation.
 */
using UnityEngine;

public class Minigame_FishBurger : MiniGame
{
    public Minigame_FishBurgerPlayer Player;

    public System.Collections.Generic.List<Minigame_FishBurgerReward> Fishes = new System.Collections.Generic.List<Minigame_FishBurgerReward>();
    public System.Collections.Generic.List<Minigame_FishBurgerReward> Coins = new System.Collections.Generic.List<Minigame_FishBurgerReward>();
    public GameObject Alert;

    public float minTimeBetweenFishes = 3f;
    public float maxTimeBetweenFishes = 20f;
    private int chanceOfCoin = 10;

    private float LastPull;
    public float nextFishTrigger;
    public float nextFishLost;
    private bool CanGrabFish => nextFishTrigger < Time.time;

    public override void InitGame(MiniGameController Controller)
    {
        // Timers are set before the base init. ScheduleNextFish also turns Alert on, and Update
        // hides it again until the window opens.
        ScheduleNextFish();

        base.InitGame(Controller);
        // CloseGame removes this handler; the instance can be reused, so each InitGame needs a
        // matching CloseGame or taps are handled twice.
        controller.inputManager.tap += Tap;

        for (int i = 0; i < Fishes.Count; i++)
        {
            // Every fish and coin is placed at world y = -2 at the start of each game.
            Fishes[i].transform.position = Vector3.up * -2;
        }
        for (int i = 0; i < Coins.Count; i++)
        {
            Coins[i].transform.position = Vector3.up * -2;
        }
    }
    public override void CloseGame()
    {
        base.CloseGame();
        controller.inputManager.tap -= Tap;
    }

    void Tap()
    {
        if(CanGrabFish)
        {
            FishScored();
        }
        else
        {
            SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);
        }

        // Rescheduling on every tap means an early tap pushes the next bite back by a fresh 3 to
        // 20 s.
        ScheduleNextFish();

        Player.PlayPullAnimation();
    }

    void ScheduleNextFish()
    {
        LastPull = nextFishTrigger;
        // With the defaults, the bite opens 3 to 20 s from now and stays open for a further 0.25
        // to 1.3 s.
        nextFishTrigger = Time.time + Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
        nextFishLost = nextFishTrigger + Random.Range(0.25f, 1.3f);

        Alert.gameObject.SetActive(true);
    }

    void Update()
    {
        if (CanGrabFish)
        {
            if (!Alert.activeInHierarchy) Alert.gameObject.SetActive(true);
        }
        else
        {
            if (Alert.activeInHierarchy)
                Alert.gameObject.SetActive(false);
        }

        // A missed window schedules a new bite without any penalty.
        if (nextFishLost < Time.time)
        {
            ScheduleNextFish();
        }
    }

    void FishScored()
    {
        SoundManager.instance.PlaySound(eSoundClips.TAP_SQUISHY_RR1_POST);

        // Random.Range(0, 101) returns 0 to 100, so 92 of 101 outcomes (9 through 100) score a
        // fish and 9 of 101 give a coin.
        if (Random.Range(0, 101) > 8)
        {
            // Add to score
            ParticleManager.instance.SpawnParticle(Player.Bobber.position, ParticleManager.instance.ParticleSprites[2], Player.CatRenderer.transform, AddScoreAfterParticle);
        }
        else
        {
            // Get Coins
            CoinScored();
        }
    }

    void AddScoreAfterParticle()
    {
        // The fish sprite becomes the icon in the filled score node.
        AddToScore(1, transform.position, ParticleManager.instance.ParticleSprites[2]);
    }

    void CoinScored()
    {
        AddCoin(Player.Bobber.position);
    }
}
