/*
 * Moves a character on a PolyNav agent and switches its animation objects in response to mouse
 * clicks and action requests. Every request goes through NextAction, which stops the running
 * routine and starts WaitAndMove. That routine either sets a navigation destination, runs a
 * jump-out, hang, jump-back sequence, or plays the action's animation directly. PlayAction hides
 * the previous action's animation object before showing the new one. LateUpdate flips and tilts
 * AnimatorHolder toward the agent's next waypoint. The agent's events feed back in: starting
 * navigation switches to walk, and arriving switches to idle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(PolyNavAgent))]
public class KleptoIAManual : MonoBehaviour
{
    /// <summary>
    /// Parent of the animators. The sign of its localScale.x is the facing direction: positive
    /// while the target lies to the left. Its local Z rotation is a small tilt applied while
    /// walking sideways.
    /// </summary>
    [SerializeField] Transform AnimatorHolder = default;

    /// <summary>
    /// Maps actions to Animator trigger names, and several actions share a trigger
    /// (touchLeft/touchRight, idle/stand). PlayAction with hasTrigger true indexes this dictionary
    /// directly, so an action missing here (hang, sleep, anyIdle, none) throws if passed with a
    /// trigger.
    /// </summary>
    public Dictionary<KActions, string> TriggerKeys = new Dictionary<KActions, string>()
    {
        {KActions.jump, "Jump"},
        {KActions.idle,"Idle"},
        {KActions.walk,"Walk"},
        {KActions.sit,"Sit"},
        {KActions.touchLeft,"Touch"},
        {KActions.touchRight,"Touch"},
        {KActions.pet,"Pet"},
        {KActions.feed,"Eat"},
        {KActions.stand, "Idle"},
        {KActions.happy,"Happy"},
        {KActions.heroic,"Heroic"},
        {KActions.dirty,"Dirty"},
        {KActions.hungry,"Hungry"},
        {KActions.mad,"Mad"},
        {KActions.washing,"Washing"},
    };

    /// <summary>
    /// One entry per action, indexed lazily by animationsDict. Two entries with the same action
    /// make the dictionary Add throw.
    /// </summary>
    [SerializeField] public AnimationComponent[] animComponents;


    /// <summary>
    /// The walk component, whose animator receives MovingAngle. It is filled from the walk entry on
    /// first use in LateUpdate or JumpToPos.
    /// </summary>
    AnimationComponent mainActionAnim;

    /// <summary>
    /// The action most recently requested, which LateUpdate checks for walk.
    /// </summary>
    KActions actualAction;
    /// <summary>
    /// The action whose animation object is currently shown, so PlayAction knows which one to hide.
    /// </summary>
    KActions lastAction;
    /// <summary>
    /// Keeps WalkNow from re-triggering Walk on repeated navigation-started events. PlayAction
    /// clears it for any non-walk action.
    /// </summary>
    bool isWalking;
    IEnumerator WaitAndActRutine;
    PolyNavAgent _agent;

    Dictionary<KActions, AnimationComponent> _animationsDict = new Dictionary<KActions, AnimationComponent>();

    /// <summary>
    /// 1000 lies outside 0–359, so the next sideways angle always recomputes the tilt.
    /// </summary>
    int oldAngle = 1000;

    PolyNavAgent agent
    {
        get
        {
            if (_agent != null)
            {
                return _agent;
            }
            else
            {
                return _agent = GetComponent<PolyNavAgent>();
            }
        }
    }

    /// <summary>
    /// Built on first access while empty. It also stores each animator's GameObject as goComponent,
    /// which PlayAction toggles. If animComponents is empty, every access rebuilds nothing.
    /// </summary>
    Dictionary<KActions, AnimationComponent> animationsDict
    {
        get
        {
            if(_animationsDict.Count == 0)
            {
                for (int componentInd = 0; componentInd < animComponents.Length; componentInd++)
                {
                    animComponents[componentInd].goComponent = animComponents[componentInd].animator.gameObject;
                    _animationsDict.Add(animComponents[componentInd].action, animComponents[componentInd]);
                }
            }

            return _animationsDict;
        }
    }

    public static Vector3 nullVector { get { return new Vector3(-10, 10, -10); } }

    #region EXECUTION
    /// <summary>
    /// Paired with the unsubscriptions in OnDisable so re-enabling does not register the handlers
    /// twice.
    /// </summary>
    void OnEnable()
    {
        agent.OnDestinationReached += ChangeToIdle;
        agent.OnNavigationStarted += WalkNow;
    }

    void OnDisable()
    {
        agent.OnDestinationReached -= ChangeToIdle;
        agent.OnNavigationStarted -= WalkNow;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Reading the property here builds _animationsDict, which LateUpdate reads through the
        // field and not the property.
        if(animationsDict.Count == 0)
        {

        }

        NextAction(KActions.idle);
    }

    /// <summary>
    /// Only walk and hang use nPosition.
    /// </summary>
    public void NextAction(KActions action, Vector2 nPosition)
    {
        if (WaitAndActRutine != null)
        {
            StopCoroutine(WaitAndActRutine);
        }

        WaitAndActRutine = WaitAndMove(action, nPosition);
        StartCoroutine(WaitAndActRutine);
    }

    /// <summary>
    /// Passes Vector2.zero, which WaitAndMove reads as "no destination": walk then plays in place
    /// instead of navigating.
    /// </summary>
    public void NextAction(KActions action)
    {
        if (WaitAndActRutine != null)
        {
            StopCoroutine(WaitAndActRutine);
        }

        WaitAndActRutine = WaitAndMove(action, Vector2.zero);
        StartCoroutine(WaitAndActRutine);
    }

    void ChangeToIdle()
    {
        NextAction(KActions.idle);
    }
    #endregion EXECUTION

    public void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            // The z of 5 gives ScreenToWorldPoint a depth in front of the camera; only x and y are
            // kept.
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 5));
            NextAction(KActions.walk, mousePos);
        }
        // LeftAlt chords: Space flips facing, holding W runs time at 5x, holding S at 0.1x, and
        // releasing either restores 1x.
        if (Input.GetKey(KeyCode.LeftAlt))
        {
            if (Input.GetKeyDown(KeyCode.Space))
            {
                AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
            }

            if (Input.GetKeyDown(KeyCode.W))
            {
                Time.timeScale = 5;
            }
            if (Input.GetKeyDown(KeyCode.S))
            {
                Time.timeScale = .1f;
            }

            if (Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.S))
            {
                Time.timeScale = 1;
            }
        }
    }

    public void LateUpdate()
    {
        if(mainActionAnim == null)
        {
            mainActionAnim = _animationsDict[KActions.walk];
        }

        if (actualAction == KActions.walk)
        {
            // Heading to the next waypoint in whole degrees, shifted into 0–359. For example, a
            // point straight above gives 90 and straight below gives 270.
            int angle = (int)(Mathf.Atan2(agent.nextPoint.y - transform.position.y, agent.nextPoint.x - transform.position.x) * Mathf.Rad2Deg);
            if (angle < 0)
            {
                angle = angle + 360;
            }

            mainActionAnim.animator.SetFloat("MovingAngle", angle);

            // Mostly vertical headings (strictly between 45–135 or 225–315) clear the tilt, force
            // positive scale and reset oldAngle. Exact boundaries such as 45 fall to the sideways
            // branch.
            if ((angle > 225 && angle < 315) || (angle > 45 && angle < 135))
            {
                AnimatorHolder.localEulerAngles = Vector3.zero;
                oldAngle = 1000;
                if (Mathf.Sign(AnimatorHolder.localScale.x) < 0)
                {
                    AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
                }

                return;
            }
            else
            {
                // Flips when facing the wrong way for the target's x. Flipping and tilting never
                // happen in the same frame; the tilt follows on a later frame.
                if ((transform.position.x < agent.nextPoint.x && AnimatorHolder.localScale.x > 0) ||
                    (transform.position.x > agent.nextPoint.x && AnimatorHolder.localScale.x < 0))
                {
                    AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
                }
                else if (oldAngle != angle)
                {
                    oldAngle = angle;
                    // Remaps each sideways sector so its middle lands on 45, then tilt = angle/9 −
                    // 5 gives roughly −5° to +5°. Example: 180 → 45 → 0°; 30 → 75 → about 3.3°;
                    // 135 → 0 → −5°.
                    angle = angle > 270 ? angle - 315 : angle > 90 ? angle - 135 : angle + 45;
                    AnimatorHolder.localEulerAngles = Vector3.forward * ((angle / 9f) - 5);
                }

            }      
        }
    }

    void PlayAction(KActions action, bool hasTrigger = false)
    {

        // Any non-walk action ends walking, so the next navigation start plays Walk again, and
        // straightens the tilt.
        if (action != KActions.walk)
        {
            isWalking = false;
            AnimatorHolder.localEulerAngles = Vector3.zero;
        }

        // Skips hiding when the same action replays, so its object stays visible.
        if (lastAction != KActions.none && lastAction != action)
        {
            animationsDict[lastAction].goComponent.SetActive(false);
        }

        animationsDict[action].goComponent.SetActive(true);

        if (hasTrigger)
        {
            animationsDict[action].animator.SetTrigger(TriggerKeys[action]);
        }
        lastAction = action;

        // For the remaining actions the Animator restarts at a random normalized time in [0,
        // 0.99).
        if (action != KActions.idle && action != KActions.anyIdle && action != KActions.sit && action != KActions.walk && action != KActions.jump && action != KActions.hang)
        {
            animationsDict[action].animator.Play(0, -1, UnityEngine.Random.Range(0, 0.99f));
        }
    }

    /// <summary>
    /// If the target names a transitory action whose object is hidden, that action plays first for
    /// its minDuration. For anyIdle, stand or sit is chosen with equal odds. The target then plays
    /// for a random time between its min and max.
    /// </summary>
    IEnumerator TransitionToAction(KActions targetAction)
    {
        KActions transitoryKA = animationsDict[targetAction].transitoryAction;
        if (transitoryKA != KActions.none && !animationsDict[transitoryKA].goComponent.activeSelf)
        {
            if (transitoryKA == KActions.anyIdle)
            {
                PlayAction((UnityEngine.Random.Range(0, 2) == 0 ? KActions.stand : KActions.sit), true);
            }
            else
            {
                // The transitory action is triggered only when the current request is idle.
                PlayAction(transitoryKA, actualAction == KActions.idle);
            }

            yield return new WaitForSeconds(animationsDict[transitoryKA].minDuration);
        }

        PlayAction(targetAction, (TriggerKeys.ContainsKey(targetAction) ? true : false));

        yield return new WaitForSeconds(UnityEngine.Random.Range(animationsDict[targetAction].minDuration, animationsDict[targetAction].maxDuration));
    }

    IEnumerator WaitAndMove(KActions nextAction, Vector2 nextPos)
    {
        actualAction = nextAction;

        // Stops any navigation in progress before acting, so a new request cancels an old walk.
        agent.Stop();
        // Hang: jump to nextPos over 0.493 s, hang for a random min–max time, jump back, wait 0.25
        // s, then go idle.
        if(actualAction == KActions.hang)
        {
            PlayAction(KActions.jump, true);
            // Captured before the jump moves the transform.
            Vector2 originalPos = transform.position;
            yield return StartCoroutine(JumpToPos(nextPos, .493f));

            PlayAction(actualAction);
            yield return new WaitForSeconds(UnityEngine.Random.Range(animationsDict[actualAction].minDuration, animationsDict[actualAction].maxDuration));

            PlayAction(KActions.jump, true);
            yield return StartCoroutine(JumpToPos(originalPos, .493f));
            yield return new WaitForSeconds(.25f); ChangeToIdle();
        }

        else if(actualAction == KActions.walk)
        {
            // A click landing exactly on world (0,0) is treated the same as "no destination".
            if(nextPos != Vector2.zero)
            {
                // Walk and idle animations then come from the agent's OnNavigationStarted and
                // OnDestinationReached events.
                agent.SetDestination(nextPos);
            }
            else
            {
                PlayAction(actualAction, true);
            }
            yield return 0;
        }

        else
        {
            // touchLeft forces positive scale and touchRight negative, before the animation plays.
            if (actualAction == KActions.touchLeft)
            {
                AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
            }
            else if(actualAction == KActions.touchRight)
            {
                AnimatorHolder.localScale = new Vector3(-Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
            }

            PlayAction(actualAction, TriggerKeys.ContainsKey(actualAction));
            yield return 0;
        }
    }

    void WalkNow()
    {
        if (!isWalking)
        {
            actualAction = KActions.walk;
            PlayAction(actualAction, true);
            isWalking = true;
        }
    }

    /// <summary>
    /// Sets facing and MovingAngle from the heading, waits a wind-up, moves the transform linearly
    /// over timeLapse seconds, snaps to the end, and then invokes the callback.
    /// </summary>
    IEnumerator JumpToPos(Vector2 endingPos, float timeLapse = 1, Action EndJumpCallBack = null)
    {
        float angle = Mathf.Atan2(endingPos.y - transform.position.y, endingPos.x - transform.position.x) * Mathf.Rad2Deg;
        if (angle < 0)
        {
            angle = angle + 360;
        }

        if (mainActionAnim == null)
        {
            mainActionAnim = _animationsDict[KActions.walk];
        }

        mainActionAnim.animator.SetFloat("MovingAngle", angle);

        if ((angle > 225 && angle < 315) || (angle > 45 && angle < 135))
        {
            if (Mathf.Sign(AnimatorHolder.localScale.x) < 0)
            {
                AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
            }

            // Vertical jumps take 53% of the time, with a 0.18 s wind-up and a 0.18 s landing
            // wait. With 0.493 that is about 0.26 s of travel; a sideways jump has a 0.36 s
            // wind-up and the full 0.493 s.
            timeLapse *= .53f;

            yield return new WaitForSeconds(.18f);
        }

        else
        {
            AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x) * (transform.position.x > endingPos.x ? 1 : -1), 
                                                    AnimatorHolder.localScale.y, 
                                                    AnimatorHolder.localScale.z);
            yield return new WaitForSeconds(.36f);
        }


        float lerpValue = 0;
        Vector3 startingPos = transform.position;

        // Uses scaled deltaTime, so the Alt+W/S time scaling speeds up or slows down jumps too.
        while (lerpValue < timeLapse)
        {
            transform.position = Vector3.Lerp(startingPos, endingPos, lerpValue / timeLapse);
            lerpValue += Time.deltaTime;

            yield return null;
        }

        // Snaps exactly onto the end, since the loop stops short of t = 1. Because endingPos is a
        // Vector2, z ends at 0.
        transform.position = Vector3.Lerp(startingPos, endingPos, 1);


        if ((angle > 225 && angle < 315) || (angle > 45 && angle < 135))
        {
            yield return new WaitForSeconds(.18f);
        }
        if(EndJumpCallBack != null)
        {
            EndJumpCallBack();
        }
    }
}

/// <summary>
/// An action a node offers. itemIDForAction −1 means no item is required.
/// </summary>
[Serializable]
public class ActionPos
{
    public KActions action;
    public int itemIDForAction = -1;
}
