/*
 * Pools eight Bubble instances as children and releases one at a random interval of 0.5 to 2.1
 * seconds near this object's x position. A released bubble goes back on the stack when it is lost
 * or tapped, and a tap adds one point first. Handlers are attached on each release and detached on
 * return, so they never pile up on a reused bubble.
 */
using System.Collections.Generic;
using UnityEngine;

public class BubblesGame : MiniGame
{
    public Bubble BubblePrefab;
    private float SpawnBubbleTime;
    private float SpawnRange = 1;
    private float SpawnBubbleMinDelay = 0.5f, SpawnBubbleMaxDelay = 2.1f;
    public Stack<Bubble> BubblesQueue = new Stack<Bubble>();

    void Awake()
    {
        if (!TutorialStep.TutorialFinished)
        {
            // Awake keeps running after this, so the pool is still built.
            gameObject.SetActive(false);
        }

        for (int i = 0; i < 8; i++)
        {
            BubblesQueue.Push(Instantiate(BubblePrefab, transform.position, Quaternion.identity, transform));
        }
    }

    void FixedUpdate()
    {
        if (SpawnBubbleTime < Time.time)
        {
            // Returning without rescheduling means the check repeats every fixed step until the
            // first tutorial is done.
            if (!TutorialStep.IsFirstTutorialFinished) return;
            SpawnBubble();
            SpawnBubbleTime = Time.time + UnityEngine.Random.Range(SpawnBubbleMinDelay, SpawnBubbleMaxDelay);
        }
    }

    void SpawnBubble()
    {
        if (BubblesQueue.Count > 0)
        {
            BubblesQueue.Peek().bubbleLost += ReturnBubble;
            BubblesQueue.Peek().bubbleTaped += ReturnBubbleAddScore;
            BubblesQueue.Pop().EnableObject(GetRandomSpawnPosition(), 100, 100);
        }
    }
    void ReturnBubbleAddScore(Bubble bubble)
    {
        AddToScore(1, bubble.transform.position, null);
        ReturnBubble(bubble);
    }
    
    void ReturnBubble(Bubble bubble)
    {
        bubble.bubbleLost -= ReturnBubble;
        bubble.bubbleTaped -= ReturnBubbleAddScore;
        BubblesQueue.Push(bubble);
    }

    Vector3 GetRandomSpawnPosition()
    {
        // The x offset stays within ±SpawnRange/2, which is ±0.5 with the default range of 1.
        return new Vector3(transform.position.x + UnityEngine.Random.Range(-SpawnRange / 2, SpawnRange / 2), transform.position.y, transform.position.z);

    }
}
