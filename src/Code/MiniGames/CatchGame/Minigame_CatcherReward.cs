/*
 * Moves a catcher reward from its spawn point to its target along a randomly chosen speed curve,
 * taking 1.8 to 2.2 seconds with the default times, and sends it far below the scene once touched.
 * ellapsedTime doubles as state: below the flight time the reward is flying, 1000 means touched
 * and awaiting removal, and 1001 means idle.
 */
using UnityEngine;

public class Minigame_CatcherReward : MiniGameReward
{
	public delegate void Finished(Minigame_CatcherReward value);
	public event Finished touched;

    private Vector3 startingPos;
    private Vector3 endingPos;

    public AnimationCurve[] fishSpeed;
    private int animationCurveItt;

    private Animator anim;

    public float minTimeToGetToTarget = 0.8f;
    public float maxTimeToGetToTarget = 1.2f;
    float timeToReachTarget = 1.0f;
    float ellapsedTime = 1001f;

    

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);
        startingPos = SpawnPosition;
        endingPos = Target;
        ellapsedTime = 0;
        // Adding 1 to the 0.8 to 1.2 range gives a flight of 1.8 to 2.2 seconds.
        timeToReachTarget = UnityEngine.Random.Range(minTimeToGetToTarget, maxTimeToGetToTarget) + 1;
        animationCurveItt = UnityEngine.Random.Range(0, fishSpeed.Length);

        // Random.Range(0, 50) on ints gives 0 to 49, so values 26 to 49 keep the sign and the rest
        // flip it; the flip multiplies the current scale, so it compounds across spawns.
        this.transform.localScale = new Vector3(transform.localScale.x * (UnityEngine.Random.Range(0,50) > 25 ? 1 : -1), transform.localScale.y, transform.localScale.z);
        this.transform.eulerAngles = Vector3.forward * UnityEngine.Random.Range(-10.5f,10.5f);
    }
    public override void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPosition = false , bool changeRotationAndScale = false)
    {
        base.Spawn(SpawnPosition, Target, localPosition);
        startingPos = SpawnPosition;
        endingPos = Target;
        ellapsedTime = 0;
        
        // Only this overload can skip the random flip and tilt, and when an Animator is present it
        // replays the Appear animation from the start.
        if (changeRotationAndScale)
        {
            this.transform.localScale = new Vector3(transform.localScale.x * (UnityEngine.Random.Range(0, 50) > 25 ? 1 : -1), transform.localScale.y, transform.localScale.z);
            this.transform.eulerAngles = Vector3.forward * UnityEngine.Random.Range(-10.5f, 10.5f);

            if (anim == null)
            {
                anim = GetComponent<Animator>();
            }
            if (anim != null)
            {
                anim.Play("Appear", -1, 0);
            }
        }
        

        timeToReachTarget = UnityEngine.Random.Range(minTimeToGetToTarget, maxTimeToGetToTarget) + 1;
        animationCurveItt = UnityEngine.Random.Range(0, fishSpeed.Length);
    }

    void FixedUpdate()
    {
        if (ellapsedTime < timeToReachTarget)
        {
            ellapsedTime += Time.fixedDeltaTime;
            transform.position = Vector3.Lerp(startingPos, endingPos, fishSpeed[animationCurveItt].Evaluate(ellapsedTime / timeToReachTarget));
        }
        else if(ellapsedTime == 1000)
        {
            // This runs once after Touched, because the increment to 1001 stops it from repeating.
            ellapsedTime++;
            transform.position = -Vector3.up * 10000;
        }
        
    }

    public override void Touched()
    {
        if (touched != null)
        {
            touched(this);
        }
        ellapsedTime = 1000;
    }
}
