/*
 * Snake-style game: swipes turn the player, and a timer spawns fish and coin rewards at random
 * spots near the player. Rewards come from two pooled lists: spawning takes the first entry out,
 * and the reward's touched event adds it back at the end. The player's fishReward and coinReward
 * events turn pickups into score nodes or coins.
 */
using UnityEngine;

public class Minigame_Sneik : MiniGame
{
    public Minigame_SneikPlayer Player;

    public System.Collections.Generic.List<Minigame_CatcherReward> Fishes = new System.Collections.Generic.List<Minigame_CatcherReward>();
    public System.Collections.Generic.List<Minigame_CatcherReward> Coins = new System.Collections.Generic.List<Minigame_CatcherReward>();

    public float minTimeBetweenFishes = 1.5f;
    public float maxTimeBetweenFishes = 3f;
    private int chanceOfCoin = 10;
    public float nextReward;
    Vector2 MinSpawns = new Vector2(-1.28f, -1);
    Vector2 MaxSpawns = new Vector2(1.28f, 1f);
    private int direction = 2;

    private int fishItt;
    private int coinItt;

    public override void InitGame(MiniGameController Controller)
    {
        base.InitGame(Controller);
        // The player's direction changes only on the half-swipe event, which InputManager raises
        // while the button is still held.
        controller.inputManager.fourDirectionsHalfSwipe += OnSwipe;
        Player.fishReward += FishScored;
        Player.coinReward += CoinScored;

        for (int i = 0; i < Fishes.Count; i++)
        {
            Fishes[i].touched += FishEnded;
        }

        for (int i = 0; i < Coins.Count; i++)
        {
            Coins[i].touched += CoinEnded;
        }
    }
    public override void CloseGame()
    {
        base.CloseGame();
        controller.inputManager.fourDirectionsHalfSwipe -= OnSwipe;
        Player.fishReward -= FishScored;
        Player.coinReward -= CoinScored;
    }

    void OnSwipe(eSwipeDirection eDirection)
    {
        //up = 0, right = 2, down = 4, left = 6
        direction = (int)eDirection / 2;

        // Only a right-facing player (direction 1) is mirrored on x; every other direction uses
        // normal scale.
        if (direction == 1) Player.transform.localScale = new Vector3(-1f, 1f, 1f);
        else Player.transform.localScale = Vector3.one;

        Player.ChangeDirection(direction);
    }

    public void FishEnded(Minigame_CatcherReward item)
    {
        Fishes.Add(item);
    }

    public void CoinEnded(Minigame_CatcherReward item)
    {
        Coins.Add(item);
    }

    void Update()
    {
        if (nextReward < Time.time)
        {
            // With the defaults, a new reward appears every 1.5 to 3 s.
            nextReward = Time.time + Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
            SpawnNewReward();
        }
    }

    void SpawnNewReward()
    {
        // X starts equal to the player's x, so at least one draw happens, and draws repeat until
        // the spawn is at least 0.5 units away; the range is 2.56 wide, so such a value exists.
        float generatedX = Player.transform.position.x;
        while (Mathf.Abs(generatedX - Player.transform.position.x) < 0.5f) generatedX = Random.Range(MinSpawns.x, MaxSpawns.x);

        // The same rule applies on y, measured from a point 0.225 above the player.
        float generatedY = Player.transform.position.y + 0.225f;
        while (Mathf.Abs(generatedY - Player.transform.position.y - 0.225f) < 0.5f) generatedY = Random.Range(MinSpawns.y, MaxSpawns.y);

        Vector3 position = new Vector3(generatedX, generatedY, Player.transform.position.z);

        // With chanceOfCoin 10, draws 0 to 9 give a coin if one is pooled; otherwise a fish
        // spawns, and if both lists are empty nothing spawns this time.
        if (Random.Range(0, 100) < chanceOfCoin && Coins.Count > 0)
        {
            Coins[0].Spawn(position, position);
            Coins.RemoveAt(0);
        }
        else if (Fishes.Count > 0)
        {
            // Fish use the four-argument Spawn with changeRotationAndScale set to true; coins use
            // the two-argument overload.
            Fishes[0].Spawn(position, position, false, true);
            Fishes.RemoveAt(0);
        }
    }

    void FishScored(MiniGameReward reward)
    {
        // The reward's position and sprite are read after Touched, for the score node and the coin
        // particle.
        reward.Touched();
        AddToScore(1, reward.transform.position, reward.spriteRenderer.sprite);
    }

    void CoinScored(MiniGameReward reward)
    {
        reward.Touched();
        AddCoin(reward.transform.position);
    }
}
