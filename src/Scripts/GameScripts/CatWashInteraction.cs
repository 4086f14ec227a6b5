/*
 * Runs a timed washing session for a Kitty or a Doggo. StartWashing locks the animal, positions
 * and shows the wash hand, and starts a coroutine that lasts WashTime seconds. While the button is
 * held, the hand tracks the mouse, and each counted wash, at most one per 0.8 s, emits bubbles,
 * raises happiness and plays an animation. When the time is up, the routine hides this object and
 * hands control to EndPetting, which releases the animal, invokes the callback and reopens the
 * interactable menu group. WashRoutine keeps the single active session; LastTimeWashed and
 * PurrDelay are cooldowns common to both animals.
 */
using System.Collections;
using UnityEngine;
using System;

public class CatWashInteraction : MonoBehaviour
{
    /// <summary>
    /// Active session coroutine; it is stopped when a new wash starts and cleared to null when a
    /// session ends normally.
    /// </summary>
    private IEnumerator WashRoutine;
    /// <summary>
    /// Washes are ignored until Time.time exceeds this value; each counted wash sets it to now +
    /// 0.8 s.
    /// </summary>
    private float LastTimeWashed;

    /// <summary>
    /// Duration of a wash in seconds, captured when the routine starts.
    /// </summary>
    private float WashTime = 5;
    public GameObject WashHand;
    public LayerMask CatMask;
    /// <summary>
    /// The purr sound is held back until Time.time exceeds this value.
    /// </summary>
    private float PurrDelay;

    /// <summary>
    /// The hand gets a fixed local x/y with the caller's z. The object must be active before
    /// StartCoroutine. A previous session is stopped early, so its callback is skipped.
    /// </summary>
    public void StartWashing(Kitty Caller, Action<Kitty> PettingEndCallback)
    {
        Caller.Locked = true;
        WashHand.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
        gameObject.SetActive(true);
        if (WashRoutine != null)
        {
            StopCoroutine(WashRoutine);
        }
        WashRoutine = PettingRoutine(Caller, PettingEndCallback);
        StartCoroutine(WashRoutine);
    }
    /// <summary>
    /// Doggo version; the hand placement and session replacement match the Kitty version.
    /// </summary>
    public void StartWashing(Doggo Caller, Action<Doggo> PettingEndCallback)
    {
        Caller.Locked = true;
        WashHand.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
        gameObject.SetActive(true);
        if (WashRoutine != null)
        {
            StopCoroutine(WashRoutine);
        }
        WashRoutine = PettingRoutine(Caller, PettingEndCallback);
        StartCoroutine(WashRoutine);
    }

    /// <summary>
    /// For a Kitty, the lock is lifted only while the tutorial is still running. The callback is
    /// optional.
    /// </summary>
    public void EndPetting(Kitty Caller, Action<Kitty> PettingEndCallback)
    {
        if (!TutorialStep.TutorialFinished)
        {
            Caller.Locked = false;
        }
        if (PettingEndCallback != null)
        {
            PettingEndCallback(Caller);
        }
        Caller.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
    }
    /// <summary>
    /// A Doggo is unlocked unconditionally, then called back.
    /// </summary>
    public void EndPetting(Doggo Caller, Action<Doggo> PettingEndCallback)
    {
        Caller.Locked = false;
        if (PettingEndCallback != null)
        {
            PettingEndCallback(Caller);
        }
        Caller.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
    }

    /// <summary>
    /// Steps once per fixed update until WashTime has elapsed since the start. While the button is
    /// held, the hand's x/y come from the mouse's world position and its z is kept.
    /// </summary>
    IEnumerator PettingRoutine(Kitty CatToPet, Action<Kitty> PettingEndCallback)
    {
        float EndPetTime = Time.time + WashTime;
        while (EndPetTime > Time.time)
        {
            if (Input.GetMouseButton(0))
            {
                WashHand.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,
                Camera.main.ScreenToWorldPoint(Input.mousePosition).y, WashHand.transform.position.z);
            }
            // A wash counts only after the cooldown, with the button held, and when a 0.5-radius
            // circle at the hand overlaps a collider on CatMask.
            if (LastTimeWashed < Time.time && Input.GetMouseButton(0))
            {
                Collider2D hit2D = Physics2D.OverlapCircle(WashHand.transform.position, 0.5f, CatMask);
                if (hit2D != null)
                {
                    // Bubble count comes from the int Random.Range(3, 8), so 3 to 7, emitted at
                    // the collider that was hit.
                    GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Bubbles, hit2D.transform.position, UnityEngine.Random.Range(3, 8));
                    LastTimeWashed = Time.time + 0.8f;
                    TriggerPet(CatToPet);
                    // A purr plays at most every 1.55 s; it is independent of the 0.8 s wash
                    // cooldown.
                    if (PurrDelay < Time.time)
                    {
                        PurrDelay = Time.time + 1.55f;
                        SoundManager.instance.PlaySound(eSoundClips.Purr);
                    }
                }
            }
            yield return new WaitForFixedUpdate();
        }
        gameObject.SetActive(false);
        EndPetting(CatToPet, PettingEndCallback);
        WashRoutine = null;
    }
    /// <summary>
    /// For a Doggo, a hit is the hand being under 2 units from this object; there is no physics
    /// query.
    /// </summary>
    IEnumerator PettingRoutine(Doggo CatToPet, Action<Doggo> PettingEndCallback)
    {
        float EndPetTime = Time.time + WashTime;
        while (EndPetTime > Time.time)
        {
            if (Input.GetMouseButton(0))
            {
                WashHand.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,
                Camera.main.ScreenToWorldPoint(Input.mousePosition).y, WashHand.transform.position.z);
            }
            if (LastTimeWashed < Time.time && Input.GetMouseButton(0))
            {
                if (Vector2.Distance(this.transform.position, WashHand.transform.position) < 2)
                {
                    // Bubbles appear at this object's position plus a random offset inside a
                    // radius-2 circle.
                    GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Bubbles, this.transform.position + (Vector3)(UnityEngine.Random.insideUnitCircle * 2), UnityEngine.Random.Range(3, 8));
                    LastTimeWashed = Time.time + 0.8f;
                    TriggerPet(CatToPet);
                    if (PurrDelay < Time.time)
                    {
                        PurrDelay = Time.time + 1.55f;
                        SoundManager.instance.PlaySound(eSoundClips.Purr);
                    }
                }
            }
            yield return new WaitForFixedUpdate();
        }
        gameObject.SetActive(false);
        EndPetting(CatToPet, PettingEndCallback);
        WashRoutine = null;
    }

    /// <summary>
    /// A Kitty receives 10 happiness, tagged as a wash interaction, and runs its wash animation
    /// through IA.
    /// </summary>
    void TriggerPet(Kitty CatToPet)
    {
        CatToPet.AddHappiness(10, eCatInteraction.Wash);
        CatToPet.IA.WashAnim();
    }
    /// <summary>
    /// Adds 5 to 9 happiness to the dog singleton and triggers "Bath" on the singleton's animator.
    /// </summary>
    void TriggerPet(Doggo CatToPet)
    {
        DogHappyness.instance.AddHappyness(UnityEngine.Random.Range(5, 10));
        Doggo.instance.dogAnimator.SetTrigger("Bath");
    }
}
