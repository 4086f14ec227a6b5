/*
 * Moves the catcher between lane nodes and reports what it touches. StartSwipe picks a
 * neighbouring node and starts one eased move at a time. OnTriggerEnter2D recognises rewards by
 * GameObject name, shows a hug sprite with the fish or coin, and raises fishReward or coinReward
 * with the reward component. A looping coroutine plays idle frames every 0.2 seconds and clears
 * the hug after one extra wait.
 */
using System.Collections;
using UnityEngine;

public class MiniGame_CatcherPlayer : MonoBehaviour
{
	public delegate void RewardLoop(MiniGameReward Reward);
	public event RewardLoop coinReward,fishReward;

    public Sprite[] idleAnimation;
    public Sprite hugSprite;
    public GameObject fish;
    public GameObject coin;

    public int OldTarget = 1;
	public int CurrentTarget = 1;

	public AnimationCurve SpeedCurve;

	public float speed = 1.0f;

    public SpriteRenderer spRenderer;

	public Transform[] Nodes;
	private IEnumerator MoveNum;

    private WaitForSeconds AnimationWaitTime = new WaitForSeconds(0.2f);

    private bool hugging;
  
	void OnEnable()
	{
        OldTarget = 1;
        CurrentTarget = 1;
		// This reads Nodes[1], so Nodes needs at least two entries before the player is enabled.
		transform.position = new Vector3(Nodes[CurrentTarget].position.x,transform.position.y,transform.position.z);
		// Clearing MoveNum matters because a move coroutine halted by disabling never reaches its
		// own reset, and a stale value would block StartSwipe.
		MoveNum = null;

        StartCoroutine(Animation());
	}

    IEnumerator Animation()
    {
        if (spRenderer == null)
        {
            spRenderer = GetComponent<SpriteRenderer>();
        }

        int animationFrame = 0;
        while (true)
        {
            if (this.hugging)
            {
                this.hugging = false;
                // The hug sprite set by the trigger stays up through this extra wait before the
                // held items are hidden.
                yield return AnimationWaitTime;
                this.fish.SetActive(false);
                this.coin.SetActive(false);
            }
            
                spRenderer.sprite = idleAnimation[animationFrame % idleAnimation.Length];
                animationFrame ++;
            yield return AnimationWaitTime;
        }
    }

    public void StartSwipe(int Direction)
    {
        // Input is ignored while a move is running.
        if (MoveNum == null)
        {
			OldTarget =CurrentTarget;
			int Target = CurrentTarget + Direction;

			// An out-of-range target falls back to the edge: from node 2 of three, +1 gives 3 and
			// then 2 again, so no move starts.
			if (Target >= Nodes.Length)
				CurrentTarget = Target -1;
			else if (Target < 0)
				CurrentTarget = 0;
			else
				CurrentTarget = Target;

			if (CurrentTarget != OldTarget)
			{
				MoveNum = MoveRoutine();
				StartCoroutine(MoveNum);
			}


        }
    }
	public IEnumerator MoveRoutine()
	{
		float t = 0;

		while (t < 1)
		{
			transform.position = new Vector3(Mathf.Lerp(Nodes[OldTarget].position.x,Nodes[CurrentTarget].position.x,SpeedCurve.Evaluate(t)),transform.position.y,transform.position.z);
			// t grows by speed per second, so a move lasts about 1/speed seconds (one second at
			// speed 1), eased by SpeedCurve.
			t += (speed * Time.deltaTime);
			yield return null;
		}
		transform.position = new Vector3(Nodes[CurrentTarget].position.x,transform.position.y,transform.position.z);
		MoveNum =  null;
	}


    void OnTriggerEnter2D(Collider2D collided)
    {
        // Rewards are matched by exact object name, and only a fish plays the chomp sound.
        if (string.Equals(collided.name, "FishReward"))
        {
            this.hugging = true;
            this.fish.SetActive(true);
            this.coin.SetActive(false);
            spRenderer.sprite = hugSprite;
            if (fishReward != null)
            {
                fishReward(collided.GetComponent<Minigame_CatcherReward>());
            }
            SoundManager.instance.PlaySound(eSoundClips.Chomp);
        }
        else if(string.Equals(collided.name, "CoinReward"))
        {
            this.hugging = true;
            this.fish.SetActive(false);
            this.coin.SetActive(true);
            spRenderer.sprite = hugSprite;
            if (coinReward != null)
            {
                coinReward(collided.GetComponent<Minigame_CatcherReward>());
            }
        }
    }
}
