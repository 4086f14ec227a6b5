/*
 * Runs the lane catch game. The player moves between Nodes on tap or swipe input, and rewards drop
 * from a random node down to y -2 every 1.5 to 3 seconds. The player's trigger events score a fish
 * as one point or a coin as one coin. InitGame subscribes to the input manager and the player, and
 * CloseGame removes the same subscriptions; fish and coin objects are reused round-robin from two
 * lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class MiniGame_Catcher : MiniGame
{
    private int chanceOfCoin = 10;
    public Transform[] Nodes;
    public float minTimeBetweenFishes = 1.5f;
    public float maxTimeBetweenFishes = 3;
    public List<Minigame_CatcherReward> Fishes = new List<Minigame_CatcherReward>();
    public List<Minigame_CatcherReward> Coins = new List<Minigame_CatcherReward>();

    public MiniGame_CatcherPlayer Player;
    private int fishItt = 0;
    private int coinItt = 0;

    public float nextReward;

    public override void InitGame(MiniGameController Controller)
    {
        // The first reward arrives two seconds after the game starts.
        nextReward = Time.time + 2;
        base.InitGame(Controller);
        // The player moves along this same node array.
        this.Player.Nodes = Nodes;
        Player.coinReward += CoinScored;
        Player.fishReward += FishScored;

        controller.inputManager.tapLeft += LeftInput;
        controller.inputManager.tapRight += RightInput;
        controller.inputManager.fourDirectionsHalfSwipe += OnSwipe;

        for (int i = 0; i < Fishes.Count; i++)
        {
            // Parks every reward at (0, -2, 0) before play.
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
        controller.inputManager.tapLeft -= LeftInput;
        controller.inputManager.tapRight -= RightInput;
        controller.inputManager.fourDirectionsHalfSwipe -= OnSwipe;
        Player.coinReward -= CoinScored;
        Player.fishReward -= FishScored;
    }

    void OnSwipe(eSwipeDirection direction)
    {
        if (direction == eSwipeDirection.Left)
            LeftInput();
        else if (direction == eSwipeDirection.Right)
            RightInput();
    }

    void LeftInput()
    {
        Debug.Log("Left");
        Player.StartSwipe(-1);
    }
    void RightInput()
    {
        Debug.Log("Right");
        Player.StartSwipe(1);
    }
    void Update()
    {
        if (nextReward < Time.time)
        {
            nextReward = Time.time + Random.Range(minTimeBetweenFishes, maxTimeBetweenFishes);
            SpawnNewReward();
        }
    }

    private void SpawnNewReward()
    {
        int Random_Lane = Random.Range(0, Nodes.Length);
        // Avoids the player's current lane by shifting one lane and wrapping at 3, so lane 2
        // becomes 0.
        if (Random_Lane == Player.CurrentTarget)
            Random_Lane = (Random_Lane + 1) % 3;

        // Values 0 to 9 out of 0 to 99 make a coin, a 10% chance.
        if (UnityEngine.Random.Range(0, 100) < chanceOfCoin)
        {
            var aPos = Nodes[Random_Lane].position;
            var bPos = new Vector3(aPos.x, -2, aPos.z);
            // The counter modulo the list size reuses the oldest coin; fishes are picked the same
            // way.
            Coins[coinItt % Coins.Count].Spawn(aPos, bPos);
            coinItt++;
        }
        else
        {

            var aPos = Nodes[Random_Lane].position;
            var bPos = new Vector3(aPos.x, -2, aPos.z);

            Fishes[fishItt % Fishes.Count].Spawn(aPos, bPos);
            fishItt++;
        }



    }

    private void FishScored(MiniGameReward reward)
    {
        // Touched runs first, so the reward's own listeners fire and it is marked for removal
        // before the score is added.
        reward.Touched();
        AddToScore(1, reward.transform.position, reward.spriteRenderer.sprite);
    }

    private void CoinScored(MiniGameReward reward)
    {
        reward.Touched();
        AddCoin(reward.transform.position);
    }
}
