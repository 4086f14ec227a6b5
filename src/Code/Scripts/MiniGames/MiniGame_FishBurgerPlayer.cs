/*
 * Animates the fishing cat. PlayPullAnimation switches to the pull sprite, tilts the rod and hides
 * the line and bobber for PullDelay (0.6 s). FixedUpdate restores the idle pose once that time
 * passes and moves the line's two ends to EndStick and Bobber on every physics step.
 */
using UnityEngine;

public class Minigame_FishBurgerPlayer : MonoBehaviour
{
    public LineRenderer StringRod;
    public Transform Bobber;
    public Transform EndStick;

    private float PullTime;

    private float PullDelay = 0.6f;
    public bool Pulling;

    public Sprite IdleSprite, PullSprite;
    public SpriteRenderer CatRenderer;

    public Transform Rod;
    private float PullRodRotation;

    // Events
    public delegate void ScoredEvent(MiniGameReward reward);
    public event ScoredEvent coinReward, fishReward;

    void FixedUpdate()
    {
        // The pose is checked in FixedUpdate, so it can come back up to one physics step after the
        // 0.6 s.
        if (Pulling && PullTime < Time.time)
        {
            CatRenderer.sprite = IdleSprite;

            Pulling = false;
            Rod.transform.rotation = Quaternion.identity;
            StringRod.enabled = true;
            Bobber.gameObject.SetActive(true);
        }

        // The end points keep updating while the line is hidden, so it reappears in the right
        // place.
        StringRod.SetPosition(0, EndStick.position);
        StringRod.SetPosition(1, Bobber.position);
    }

    public void PlayPullAnimation()
    {
        CatRenderer.sprite = PullSprite;

        PullTime = Time.time + PullDelay;
        Pulling = true;

        // The pull pose is a fixed tilt around z; the idle pose resets it to no rotation.
        Rod.transform.rotation = Quaternion.Euler(0, 0, 18.288f);
        StringRod.enabled = false;
        Bobber.gameObject.SetActive(false);
    }
}
