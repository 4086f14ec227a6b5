/*
 * Runs a timed petting session for either a Kitty or a Doggo. A start overload locks the animal,
 * shows this object and starts a coroutine; for PetTime seconds that coroutine moves the hand to
 * the held mouse position and counts a pet, at most once every 0.8 s, whenever the hand is over
 * the animal. When time runs out, the routine hides the object and calls EndPetting, which
 * releases the animal, runs the callback and turns the interactable menu group back on. PetRoutine
 * holds the one running session, and the two cooldown fields are shared by the Kitty and Doggo
 * paths.
 */
using System.Collections;
using UnityEngine;
using System;

public class CatPetinteraction : MonoBehaviour
{
    /// <summary>
    /// Running session coroutine, kept so that a new start can stop it; it is set to null when a
    /// session finishes by itself.
    /// </summary>
    private IEnumerator PetRoutine;
    /// <summary>
    /// Pets are ignored until Time.time passes this value, which is set to now + 0.8 s on each
    /// counted pet.
    /// </summary>
    private float LastTimeFeeded;

    /// <summary>
    /// Session length in seconds, read once when a routine begins.
    /// </summary>
    private float PetTime = 5;
    public GameObject PettingHand;
    public LayerMask CatMask;
    /// <summary>
    /// The purr sound is not replayed until Time.time passes this value.
    /// </summary>
    private float PurrDelay;

    /// <summary>
    /// The object is activated before StartCoroutine because a coroutine cannot be started on an
    /// inactive object. A session that is already running is stopped before it reaches EndPetting,
    /// so its callback never fires.
    /// </summary>
    public void StartPetting(Kitty Caller, Action<Kitty> PettingEndCallback)
    {
        Caller.Locked = true;
        PettingHand.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
        gameObject.SetActive(true);
        if (PetRoutine != null)
        {
            StopCoroutine(PetRoutine);
        }
        PetRoutine = PettingRoutine(Caller, PettingEndCallback);
        StartCoroutine(PetRoutine);
    }
    /// <summary>
    /// Doggo variant with the same order of steps: lock, reposition the hand, activate, replace any
    /// running session.
    /// </summary>
    public void StartPetting(Doggo Caller, Action<Doggo> PettingEndCallback)
    {
        Caller.Locked = true;
        PettingHand.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
        gameObject.SetActive(true);
        if (PetRoutine != null)
        {
            StopCoroutine(PetRoutine);
        }
        PetRoutine = PettingRoutine(Caller, PettingEndCallback);
        StartCoroutine(PetRoutine);
    }

    /// <summary>
    /// For a Kitty, Locked is cleared only while the tutorial is unfinished; otherwise it stays
    /// true here. The callback may be null.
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
    /// A Doggo is always unlocked before its callback runs.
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
    /// Polls once per fixed update until EndPetTime. For example, a start at Time.time 10 ends on
    /// the first check at or after 15. The hand follows the mouse only while the left button is
    /// held, and it keeps its own z.
    /// </summary>
    IEnumerator PettingRoutine(Kitty CatToPet, Action<Kitty> PettingEndCallback)
    {
        float EndPetTime = Time.time + PetTime;
        while (EndPetTime > Time.time)
        {
            if (Input.GetMouseButton(0))
            {
                PettingHand.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,
                Camera.main.ScreenToWorldPoint(Input.mousePosition).y, PettingHand.transform.position.z);
            }
            // A pet counts only if the cooldown has passed, the button is held, and a 0.5-radius
            // circle at the hand overlaps something on CatMask.
            if (LastTimeFeeded < Time.time && Input.GetMouseButton(0))
            {
                Collider2D hit2D = Physics2D.OverlapCircle(PettingHand.transform.position, 0.5f, CatMask);
                if (hit2D != null)
                {
                    // Hearts appear at the position of the collider that was hit, not at the hand.
                    GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Heart, hit2D.transform.position, 2);
                    LastTimeFeeded = Time.time + 0.8f;
                    TriggerPet(CatToPet);
                    // Purrs are spaced 1.55 s apart. Pets at 0, 0.8 and 1.6 s purr at 0 and 1.6
                    // only, because 1.55 is not below 0.8.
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
        PetRoutine = null;
    }
    /// <summary>
    /// For a Doggo, a hit means the hand is within 2 units of this object's position; no collider
    /// test is made, and the hearts are emitted at the hand.
    /// </summary>
    IEnumerator PettingRoutine(Doggo CatToPet, Action<Doggo> PettingEndCallback)
    {
        float EndPetTime = Time.time + PetTime;
        while (EndPetTime > Time.time)
        {
            if (Input.GetMouseButton(0))
            {
                PettingHand.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,
                Camera.main.ScreenToWorldPoint(Input.mousePosition).y, PettingHand.transform.position.z);
            }
            if (LastTimeFeeded < Time.time && Input.GetMouseButton(0))
            {
                if (Vector2.Distance(this.transform.position, PettingHand.transform.position) < 2)
                {
                    GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Heart, PettingHand.transform.position, 2);
                    LastTimeFeeded = Time.time + 0.8f;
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
        PetRoutine = null;
    }

    /// <summary>
    /// A Kitty gains a fixed 10 happiness, tagged as a pet interaction, and plays the pet animation
    /// through its IA.
    /// </summary>
    void TriggerPet(Kitty CatToPet)
    {
        CatToPet.AddHappiness(10, eCatInteraction.Pet);
        CatToPet.IA.PetAnim();
    }
    /// <summary>
    /// The int Random.Range excludes its upper bound, so a dog gains 5 to 9. Happiness and the
    /// animation both go through singletons rather than the passed Doggo.
    /// </summary>
    void TriggerPet(Doggo CatToPet)
    {
        DogHappyness.instance.AddHappyness(UnityEngine.Random.Range(5, 10));
        Doggo.instance.dogAnimator.SetTrigger("Pet");
    }
}
