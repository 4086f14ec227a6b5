/*
 * Endless runner: the dog jumps on a click, and a coroutine reactivates obstacles in rotation at
 * random intervals. The static isJumping is what Minigame_JumpObstacle reads to decide whether a
 * passing item is collected.
 */
using System.Collections;
using UnityEngine;

public class Minigame_Jump : MonoBehaviour
{
    public SpriteRenderer dog;
    public Sprite[] dogSprites;

    float jumpMoment;
    public float jumpLength;
    public AnimationCurve jumpCurve;

    public float minObstacleTime, maxObstacleTime;
    public Minigame_JumpObstacle[] obstacles;
    int lastObstacle;

    IEnumerator runMinigame;

    public static bool isJumping = false;

    private void OnEnable()
    {
        lastObstacle = 0;
        // Setting the last jump far in the past makes the dog start on the ground.
        jumpMoment = -500;

        for (int i = 0; i < obstacles.Length; i++)
        {
            obstacles[i].gameObject.SetActive(false);
        }

        // Stopping the old coroutine keeps re-enabling from running two spawn loops at once.
        if (runMinigame != null) StopCoroutine(runMinigame);

        runMinigame = Run();
        StartCoroutine(runMinigame);
    }

    IEnumerator Run()
    {
        while (true)
        {
            // Obstacles are reused in rotation: with 3 in the array, the order is 0, 1, 2, 0 and
            // so on.
            obstacles[lastObstacle % obstacles.Length].Clean();
            lastObstacle++;

            yield return new WaitForSeconds(Random.Range(minObstacleTime, maxObstacleTime));
        }
    }

    void Update()
    {
        if (jumpMoment + jumpLength < Time.time)
        {
            // (int)(Time.time * 4) % 2 switches between run sprites 0 and 1 every 0.25 s.
            dog.sprite = dogSprites[(int)(Time.time * 4) % 2];
            isJumping = false;

            // A click only starts a jump while the dog is on the ground, so clicks during a jump
            // are ignored.
            if (Input.GetMouseButtonDown(0))
            {
                jumpMoment = Time.time; SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);
            }
        }
        else
        {
            dog.sprite = dogSprites[2];
            isJumping = true;
            
            // The curve is sampled at normalized time 0 to 1 over jumpLength; its value is scaled
            // by 3 above the base height of -1.75, and x stays at -3.
            dog.transform.localPosition = new Vector3(-3f, -1.75f + jumpCurve.Evaluate((Time.time - jumpMoment) / jumpLength) * 3f, 0);
        }
    }
}
