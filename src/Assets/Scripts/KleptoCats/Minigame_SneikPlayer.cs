/*
 * Moves a group of cat figures around a bounded area as a snake-style player. Start fills every
 * cat with the dog data stored for room 0 and gathers their animators. ChangeDirection sets both
 * the animation trigger and the Rigidbody2D velocity from one index. Update wraps the position
 * across the bounds, and trigger hits on objects named FishReward or CoinReward are passed to the
 * fishReward or coinReward subscribers.
 */
using System.Collections.Generic;
using UnityEngine;

public class Minigame_SneikPlayer : MonoBehaviour
{
    public BFDKitty[] cats;
    public Rigidbody2D rBody;
    public float MinX, MaxX, MinY, MaxY;
    /// <summary>
    /// Filled in Start with every Animator under each cat, so that ChangeDirection can drive all of
    /// them together.
    /// </summary>
    List<Animator> catAnimators = new List<Animator>();

    Vector3 Direction = Vector3.zero;
    float speed = .01f;





    /// <summary>
    /// Indexed by the same value as movingVector: 0 is up, 1 right, 2 down and 3 left. Right and
    /// left share the Sides trigger.
    /// </summary>
    string[] movingTriggers = {
        "Up",
        "Sides",
        "Down",
        "Sides"
    };

    Vector2[] movingVector = {
        Vector2.up,
        Vector2.right,
        Vector2.down,
        Vector2.left
    };

    void Start()
    {
        int catID = PlayerPrefs.GetInt("ActiveDogAtRoom_0", 0);

        for (int i = 0; i < cats.Length; i++) {
            cats[i].FillData(CatManager.GetCat(catID, 0));

            Animator[] animators = cats[i].gameObject.GetComponentsInChildren<Animator>();
            for (int j = 0; j < animators.Length; j++) {
                catAnimators.Add(animators[j]);
                animators[j].SetTrigger("Walk");
            }
        }
    }

    /// <summary>
    /// Unity calls OnEnable before Start, so on the first enable catAnimators is still empty and
    /// only the leftward velocity is set. Later enables also fire the Sides trigger.
    /// </summary>
    void OnEnable()
    {
        ChangeDirection(3);
    }

    public void ChangeDirection(int value)
    {
        for (int i = 0; i < catAnimators.Count; i++) {
            catAnimators[i].SetTrigger(movingTriggers[value]);
        }

        Direction = movingVector[value];
        rBody.velocity = Direction;
    }

    void Update()
    {
        // Wraps to the opposite edge. For example, with MinX -3 and MaxX 3, an x of -3.1 jumps to
        // 3.
        if (transform.position.x < MinX) {
            transform.position = new Vector3(MaxX, transform.position.y, transform.position.z);
        }
        else if (transform.position.x > MaxX) {
            transform.position = new Vector3(MinX, transform.position.y, transform.position.z);
        }
        if (transform.position.y < MinY) {
            transform.position = new Vector3(transform.position.x, MaxY, transform.position.z);
        }
        else if (transform.position.y > MaxY) {
            transform.position = new Vector3(transform.position.x, MinY, transform.position.z);
        }
    }

    public event RewardLoop coinReward;
    public event RewardLoop fishReward;
    public delegate void RewardLoop(MiniGameReward Reward);
    void OnTriggerEnter2D(Collider2D collided)
    {
        if (collided.name == "FishReward") {
            if (fishReward != null)
                fishReward(collided.GetComponent<Minigame_CatcherReward>());
            SoundManager.instance.PlaySound(eSoundClips.Chomp);
        }
        else if (collided.name == "CoinReward") {
            if (coinReward != null)
                coinReward(collided.GetComponent<Minigame_CatcherReward>());
        }
    }
}
