/*
 * Drives a wandering character on a PolyNavAgent: it takes a waypoint list from KleptoNodeManager,
 * walks between waypoints and, at each stop, plays randomly chosen actions by showing one animator
 * GameObject per action. When the agent reaches or cannot reach a destination, MoveRandom restarts
 * one decision coroutine, either NextAnimation or WaitAndMove depending on automaticMind, and that
 * coroutine ends by setting a new destination, which closes the loop. Jumps and action transitions
 * run as nested coroutines held in SideAction. The current waypoint and action are saved in
 * PlayerPrefs per room and node list, so TranslateToPoint and ResetActions can resume them.
 * LateUpdate mirrors and tilts the sprite while walking.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity adds a PolyNavAgent alongside this component, so the agent getter's GetComponent finds
/// one.
/// </summary>
[RequireComponent(typeof(PolyNavAgent))]
public class KleptoIA : MonoBehaviour
{
	/// <summary>
	/// The sign of localScale.x mirrors the sprite: positive faces left and negative faces right,
	/// as JumpToPos and LateUpdate use it. Its z rotation holds the small walking tilt.
	/// </summary>
	[SerializeField] private Transform AnimatorHolder;
	/// <summary>
	/// Each entry pairs an action with its animator. PlayAction enables the entry's GameObject to
	/// show the action, so each action may appear only once.
	/// </summary>
	[SerializeField] public AnimationComponent[] animComponents;
	
	private AnimationComponent mainActionAnim;
	/// <summary>
	/// actualAction is what the decision logic picked. lastAction is whichever GameObject
	/// PlayAction last enabled, so it can be hidden on the next switch.
	/// </summary>
	private KActions actualAction;
	private KActions lastAction;

	/// <summary>
	/// 1000 lies outside the 0..359 range of angles, so the first diagonal angle after a reset
	/// always recomputes the tilt.
	/// </summary>
	private int oldAngle = 1000;
	
	private bool isWalking;
	
	private int currentWPoint;
	/// <summary>
	/// Number of actions WaitAndMove plays at one waypoint before it picks another.
	/// </summary>
	private int maxActionsBeforeWalkAgain = 3;
	/// <summary>
	/// Index of the node list in KleptoNodeManager. It is also part of every PlayerPrefs key, so
	/// each list keeps its own saved state.
	/// </summary>
	public int nodeListItt;
	private int lastNodeListItt = -1;
	
	private List<KleptoNode> WPoints = new List<KleptoNode>();

	/// <summary>
	/// Animator trigger names. Left and right variants share one trigger because direction comes
	/// from mirroring. Calling PlayAction with hasTrigger true for an action missing here throws
	/// KeyNotFoundException.
	/// </summary>
	public Dictionary<KActions, string> TriggerKeys = new Dictionary<KActions, string>() {
		{ KActions.jump, "Jump" },
		{ KActions.idle, "Idle" },
		{ KActions.walk, "Walk" },
		{ KActions.sit, "Sit" },
		{ KActions.touchLeft, "Touch" },
		{ KActions.touchRight, "Touch" },
		{ KActions.pet, "Pet" },
		{ KActions.feed, "Eat" },
		{ KActions.stand, "Idle" },
		{ KActions.happy, "Happy" },
		{ KActions.heroic, "Heroic" },
		{ KActions.dirty, "Dirty" },
		{ KActions.hungry, "Hungry" },
		{ KActions.mad, "Mad" },
		{ KActions.washing, "Washing" },
		{ KActions.jumpToPortal, "JumpToPortal" },
		{ KActions.huntRight, "Hunt" },
		{ KActions.huntLeft, "Hunt" },
	};

	/// <summary>
	/// The running decision coroutine. It is kept so it can be stopped before another one starts,
	/// which leaves at most one running through MoveRandom and ResetActions.
	/// </summary>
	private IEnumerator WaitAndActRutine;
	/// <summary>
	/// The nested jump or transition coroutine. Each use stops the previous one before starting a
	/// new one.
	/// </summary>
	private IEnumerator SideAction;

	private PolyNavAgent _agent;

	private PolyNavAgent agent
	{
		get
		{
			return _agent != null ? _agent : (_agent = GetComponent<PolyNavAgent>());
		}
	}

	private Dictionary<KActions, AnimationComponent> _animationsDict = new Dictionary<KActions, AnimationComponent>();

	public static Vector3 nullVector
	{
		get
		{
			return new Vector3(-10,10,-10);
		}
	}

	/// <summary>
	/// Built on first access while empty; it also copies each animator's GameObject into
	/// goComponent. A duplicate action in animComponents makes Dictionary.Add throw.
	/// </summary>
	private Dictionary<KActions, AnimationComponent> animationsDict {
		get
		{
			if (_animationsDict.Count == 0)
			{
				for (int i = 0; i < animComponents.Length; i++)
				{
					animComponents[i].goComponent = animComponents[i].animator.gameObject;
					_animationsDict.Add(animComponents[i].action, animComponents[i]);
				}
			}
			return _animationsDict;
		}
	}

	/// <summary>
	/// Reaching a destination and an invalid destination both lead to MoveRandom. The start of
	/// navigation switches to the walk animation. OnDisable removes the same handlers.
	/// </summary>
	void OnEnable()
	{
		agent.OnDestinationReached += MoveRandom;
		agent.OnDestinationInvalid += InvalidCheck;
		agent.OnNavigationStarted += WalkNow;
	}

	void OnDisable()
	{
		agent.OnDestinationReached -= MoveRandom;
		agent.OnDestinationInvalid -= InvalidCheck;
		agent.OnNavigationStarted -= WalkNow;
	}


	/// <summary>
	/// Loads the waypoints for nodeListItt and places the character. It does not start the decision
	/// loop; ResetActions or MoveRandom do that.
	/// </summary>
	public void Initialize()
    {
		ResetData();

		if (animationsDict.Count == 0) {
		}

		lastNodeListItt = nodeListItt;
		WPoints = KleptoNodeManager.instance.GetNodeList(nodeListItt);
		TranslateToPoint();
	}

	/// <summary>
	/// Stops only the decision coroutine. Entries whose goComponent has not yet been filled by
	/// animationsDict are skipped.
	/// </summary>
	private void ResetData()
    {
		if (WaitAndActRutine != null)
		{
			StopCoroutine(WaitAndActRutine);
		}

		lastAction = KActions.none;

		for (int i = 0; i < animComponents.Length; i++)
		{
			if (animComponents[i].goComponent == null) continue;
			animComponents[i].goComponent.SetActive(false);
		}
		agent.Stop();

		actualAction = KActions.none;

		lastNodeListItt = -1;

		isWalking = false;
	}

	private bool automaticMind;
	private int tutorialFirstAnimation;
	public KActions[] tutorialActions;
	
	/// <summary>
	/// With continueAnimation, the saved actualAction is kept instead of drawing a new one. With
	/// shouldWalk, no action is played and the character goes straight to walking. Order: choose,
	/// apply the tutorial override, save, leave the hang spot, play the action or switch list, then
	/// walk.
	/// </summary>
	private IEnumerator NextAnimation(bool continueAnimation = false, bool shouldWalk = false)
	{
		automaticMind = false;
		if (!continueAnimation || actualAction == KActions.none)
		{
			actualAction = WPoints[currentWPoint].GetRandomAction().action;
		}

		// Before the first tutorial is finished, the first call forces assLicking once. Later
		// calls draw from tutorialActions, which must then be non-empty.
		if (!TutorialStep.IsFirstTutorialFinished && tutorialFirstAnimation == 0)
		{
			actualAction = KActions.assLicking;
			tutorialFirstAnimation++;
		}
		else if (!TutorialStep.IsFirstTutorialFinished)
		{
			actualAction = tutorialActions[Random.Range(0, tutorialActions.Length)];
		}

		// For example, room 3 and list 2 give the key "ActualAction_3-2".
		PlayerPrefs.SetInt("ActualAction_" + RoomController.CurrentRoomID + "-" + nodeListItt, (int)actualAction);
		
		bool changeDone = false;
		// A previous hang left the character at the node's final position, so it jumps back to the
		// waypoint first: .493 s, then a .25 s pause.
		if (OnSpecialPlace)
		{
			PlayAction(KActions.jump, true);
			OnSpecialPlace = false;
			if (SideAction != null) StopCoroutine(SideAction);
			SideAction = JumpToPos(WPoints[currentWPoint].GetPosition(), .493f);
			yield return StartCoroutine(SideAction);
			yield return new WaitForSeconds(.25f);
		}

		if (!shouldWalk)
		{
			// Jump-type list change: jump to the linked node, adopt its list and index, then draw
			// until the action is neither walk nor changeNodeList. Each draw waits a frame and
			// logs an error, so this repeats until the node offers another action.
			if (actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.jump)
			{
				PlayAction(KActions.jump, true);
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = JumpToPos(WPoints[currentWPoint].ChangeNodeNode().GetPosition(), .493f);
				yield return StartCoroutine(SideAction);

				nodeListItt = KleptoNodeManager.instance.GetNodeListIttWithNode(WPoints[currentWPoint].ChangeNodeNode());
				currentWPoint = KleptoNodeManager.instance.GetNodeIttInsideList(WPoints[currentWPoint].ChangeNodeNode());
				WPoints = KleptoNodeManager.instance.GetNodeList(nodeListItt);

				if (SideAction != null) StopCoroutine(SideAction);

				KActions myNewAction = KActions.walk;
				while (myNewAction == KActions.walk || myNewAction == KActions.changeNodeList)
                {
					myNewAction = WPoints[currentWPoint].GetRandomAction().action;
					yield return null;
					Debug.LogError("If you see 999+ errors, this node needs to be fixed: " + WPoints[currentWPoint].name);
				}

				PlayerPrefs.SetInt("ActualAction_" + RoomController.CurrentRoomID + "-" + nodeListItt, (int)myNewAction);
				PlayerPrefs.SetInt("CurrentWPoint_" + RoomController.CurrentRoomID + "-" + nodeListItt, currentWPoint);

				SideAction = TransitionToAction(myNewAction);
				yield return StartCoroutine(SideAction);

				changeDone = true;
				yield return null;
			}

			// Jump up to the node's final position and mark OnSpecialPlace, so the next decision
			// jumps back down. Hang lasts a random time between its minDuration and maxDuration.
			if (actualAction == KActions.hang)
			{
				yield return null;
				PlayAction(KActions.jump, true);
				OnSpecialPlace = true;
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = JumpToPos(WPoints[currentWPoint].GetFinalPosition(), .493f);
				yield return StartCoroutine(SideAction);

				PlayAction(actualAction);
				yield return new WaitForSeconds(Random.Range(animationsDict[actualAction].minDuration, animationsDict[actualAction].maxDuration));
			}
			else if (actualAction != KActions.changeNodeList)
			{
				// Left actions force positive scale and right actions negative. Any other action
				// picks at random: Random.Range(0,100) > 50 is true for 51..99, so 49 of 100 draws
				// give positive scale.
				if (actualAction == KActions.touchLeft || actualAction == KActions.huntLeft)
				{
					AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}
				else if (actualAction == KActions.touchRight || actualAction == KActions.huntRight)
				{
					AnimatorHolder.localScale = new Vector3(-Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}
				else
				{
					AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x) * (Random.Range(0, 100) > 50 ? 1 : -1), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}

				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = TransitionToAction(actualAction);
				yield return StartCoroutine(SideAction);
			}
		}

		// Entered for walk, a walk-type list change, or shouldWalk.
		if (actualAction == KActions.walk || 
			(actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.walk) || shouldWalk)
		{
			// A walk-type list change switches list and index without jumping; the SetDestination
			// below then walks to the linked node.
			if (!changeDone && actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.walk)
            {
				nodeListItt = KleptoNodeManager.instance.GetNodeListIttWithNode(WPoints[currentWPoint].ChangeNodeNode());
				currentWPoint = KleptoNodeManager.instance.GetNodeIttInsideList(WPoints[currentWPoint].ChangeNodeNode());
				WPoints = KleptoNodeManager.instance.GetNodeList(nodeListItt);
				yield return null;
			}
			else
			if (!continueAnimation)
			{
				// Up to 10 draws, one per frame, for a different waypoint that is not a
				// transition. When tries reaches 10 the draw is not used and the agent targets the
				// current waypoint. Single-waypoint lists skip the search.
				int newWPoint = currentWPoint;
				int tries = 0;
				while ((currentWPoint == newWPoint || WPoints[newWPoint].isTransition) && WPoints.Count > 1)
                {
					newWPoint = Random.Range(0, WPoints.Count);
					yield return null;
					tries++;
					if (tries >= 10)
                    {
						break;
					}
				}

				if (tries < 10)
				{
					currentWPoint = newWPoint;
					PlayerPrefs.SetInt("CurrentWPoint_" + RoomController.CurrentRoomID + "-" + nodeListItt, currentWPoint);
				}
			}

			yield return null;
			// Starting navigation fires WalkNow; arriving fires MoveRandom again.
			if (WPoints != null && WPoints.Count > currentWPoint) 
				agent.SetDestination(WPoints[currentWPoint].GetPosition());
		}
	}

	/// <summary>
	/// Plays actions at the current node until maxActionsBeforeWalkAgain is reached, then moves.
	/// With shouldWait false and more than one waypoint, the loop is skipped. With one waypoint,
	/// break never fires, so actions keep playing at that node.
	/// </summary>
	private IEnumerator WaitAndMove(bool shouldWait = false)
	{
		automaticMind = true;
		int totalActions = 0;
		bool changeDone = false;

		yield return null;

		while (shouldWait || WPoints.Count <= 1)
		{
			
			actualAction = WPoints[currentWPoint].GetRandomAction().action;

			if (actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.jump)
            {
				PlayAction(KActions.jump, true);
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = JumpToPos(WPoints[currentWPoint].ChangeNodeNode().GetPosition(), .493f);
				yield return StartCoroutine(SideAction);

				nodeListItt = KleptoNodeManager.instance.GetNodeListIttWithNode(WPoints[currentWPoint].ChangeNodeNode());
				currentWPoint = KleptoNodeManager.instance.GetNodeIttInsideList(WPoints[currentWPoint].ChangeNodeNode());
				WPoints = KleptoNodeManager.instance.GetNodeList(nodeListItt);

				// The counter is set to the maximum and then incremented below, so the loop ends
				// after this iteration when the new list has more than one waypoint.
				totalActions = maxActionsBeforeWalkAgain;
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = TransitionToAction(KActions.anyIdle);
				yield return StartCoroutine(SideAction);

				changeDone = true;
				yield return null;
			}
				
			
			// Unlike NextAnimation, the hang here goes up and comes back down within the same
			// iteration.
			if (actualAction == KActions.hang)
			{
				PlayAction(KActions.jump, true);
				OnSpecialPlace = true;
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = JumpToPos(WPoints[currentWPoint].GetFinalPosition(), .493f);
				yield return StartCoroutine(SideAction);

				PlayAction(actualAction);
				yield return new WaitForSeconds(Random.Range(animationsDict[actualAction].minDuration, animationsDict[actualAction].maxDuration));

				PlayAction(KActions.jump, true);
				OnSpecialPlace = false;
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = JumpToPos(WPoints[currentWPoint].GetPosition(), .493f);
				yield return StartCoroutine(SideAction);
				yield return new WaitForSeconds(.25f);
				shouldWait = false;
			}
			else
			if (actualAction == KActions.walk || 
				(actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.walk))
			{
				totalActions = maxActionsBeforeWalkAgain;
			}
			else
			if (actualAction != KActions.changeNodeList)
			{
				// Only the touch actions set facing here; other actions keep the current
				// mirroring.
				if (actualAction == KActions.touchLeft)
                {
					AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}
				else if (actualAction == KActions.touchRight)
                {
					AnimatorHolder.localScale = new Vector3(-Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}
				
				if (SideAction != null) StopCoroutine(SideAction);
				SideAction = TransitionToAction(actualAction);
				yield return StartCoroutine(SideAction);
			}
			
			totalActions++;

			if (totalActions >= maxActionsBeforeWalkAgain && WPoints.Count > 1) break;
			yield return null;
		}

		// Same list switch as in NextAnimation; otherwise the same 10-try waypoint search runs,
		// without saving the index.
		if (!changeDone && actualAction == KActions.changeNodeList && WPoints[currentWPoint].ChaneNodeAction() == KActions.walk)
		{
			nodeListItt = KleptoNodeManager.instance.GetNodeListIttWithNode(WPoints[currentWPoint].ChangeNodeNode());
			currentWPoint = KleptoNodeManager.instance.GetNodeIttInsideList(WPoints[currentWPoint].ChangeNodeNode());
			WPoints = KleptoNodeManager.instance.GetNodeList(nodeListItt);
			yield return null;
		}
		else
		{
			int newWPoint = currentWPoint;
			int tries = 0;
			while ((currentWPoint == newWPoint || WPoints[newWPoint].isTransition) && WPoints.Count > 1)
            {
				newWPoint = Random.Range(0, WPoints.Count);
				yield return null;
				tries++;
				if (tries >= 10)
				{
					break;
				}
			}

			if (tries < 10)
            {
				currentWPoint = newWPoint;
			}
		}

		yield return null;
        if (WPoints != null && WPoints.Count > currentWPoint)
		    agent.SetDestination(WPoints[currentWPoint].GetPosition());
	}

	/// <summary>
	/// Any action other than walk clears isWalking, so LateUpdate stops steering, and it resets the
	/// tilt. lastAction and action must both have entries in animationsDict.
	/// </summary>
	public void PlayAction(KActions action, bool hasTrigger = false)
	{
		if (action != KActions.walk)
		{
			isWalking = false;
			AnimatorHolder.localEulerAngles = Vector3.zero;
		}

		if (lastAction != KActions.none && lastAction != action)
		{
			animationsDict[lastAction].goComponent.SetActive(false);
		}

		animationsDict[action].goComponent.SetActive(true);

		// Randomize depends on actualAction, not on the action being played: lick gets 0..99,
		// assLicking 0 and pawLicking 99.
		if (actualAction == KActions.lick)
        {
			animationsDict[action].animator.SetInteger("Randomize", Random.Range(0, 100));
		}
		else if (actualAction == KActions.assLicking)
		{
			animationsDict[action].animator.SetInteger("Randomize", 0);
		}
		else if (actualAction == KActions.pawLicking)
		{
			animationsDict[action].animator.SetInteger("Randomize", 99);
		}

		if (hasTrigger)
		{
			animationsDict[action].animator.SetTrigger(TriggerKeys[action]);
		}

		lastAction = action;

		// Actions other than idle, anyIdle, sit, walk, jump and hang restart the current state at
		// a random normalized time between 0 and .99.
		if (action != KActions.idle && action != KActions.anyIdle && action != KActions.sit && action != KActions.walk && action != KActions.jump && action != KActions.hang) {
			animationsDict[action].animator.Play(0, -1, Random.Range(0f, .99f));
		}
	}

	/// <summary>
	/// If the target has a transitory action whose GameObject is not already visible, that action
	/// plays first for its minDuration. anyIdle becomes idle or sit with equal chance, but it still
	/// needs its own map entry for the wait. Then the target plays for a random duration.
	/// </summary>
	private IEnumerator TransitionToAction(KActions targetAction)
	{
		KActions transitoryKA = animationsDict[targetAction].transitoryAction;

		if (transitoryKA != KActions.none && !animationsDict[transitoryKA].goComponent.activeSelf)
		{
			if (transitoryKA == KActions.anyIdle)
			{
				PlayAction(Random.Range(0, 2) == 0 ? KActions.idle : KActions.sit, true);
			}
			else
			{
				// The trigger fires only while actualAction is idle.
				PlayAction(transitoryKA, actualAction == KActions.idle);
			}
			
			yield return new WaitForSeconds(animationsDict[transitoryKA].minDuration);
		}
		
		PlayAction(targetAction, TriggerKeys.ContainsKey(targetAction));

		yield return new WaitForSeconds(Random.Range(animationsDict[targetAction].minDuration, animationsDict[targetAction].maxDuration));		
		
	}

	/// <summary>
	/// The angle is in degrees from 0 to 360; for example, a target straight above gives 90.
	/// Vertical jumps (45..135 or 225..315) are unmirrored and shortened to 53%: .493 becomes about
	/// .261 s, with .18 s waits before and after. Other jumps face the target and wait .36 s. The
	/// movement is a linear lerp followed by a snap to the end point, and then the callback runs.
	/// </summary>
	private IEnumerator JumpToPos(Vector2 endingPos, float timeLapse = 1f, System.Action EndJumpCallBack = null)
	{
		float angle = Mathf.Atan2(endingPos.y - transform.position.y, endingPos.x - transform.position.x) * Mathf.Rad2Deg;
		if (angle < 0) angle += 360;

		if (mainActionAnim == null)
		{
			// Reads _animationsDict directly, so the map must already hold walk.
			mainActionAnim = _animationsDict[KActions.walk];
		}

		mainActionAnim.animator.SetFloat("MovingAngle", angle);

		if (angle > 225 && angle < 315 || angle > 45 && angle < 135)
		{
			if (Mathf.Sign(AnimatorHolder.localScale.x) < 0)
			{
				AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
			}
			
			timeLapse *= .53f;
			yield return new WaitForSeconds(.18f);
		}
		else
		{
			// A target to the left gives positive scale, which means facing left.
			AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x) * (transform.position.x > endingPos.x ? 1 : -1), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
			yield return new WaitForSeconds(.36f);
		}
		
		float lerpValue = 0;
		Vector3 startingPos = transform.position;
		while (lerpValue < timeLapse)
		{
			transform.position = Vector3.Lerp(startingPos, endingPos, lerpValue / timeLapse);
			
			lerpValue += Time.deltaTime;
			yield return null;
		}
		
		transform.position = Vector3.Lerp(startingPos, endingPos, 1);

		if (angle > 225 && angle < 315 || angle > 45 && angle < 135)
		{
			yield return new WaitForSeconds(.18f);
		}

		if (EndJumpCallBack != null) EndJumpCallBack();
	}

	/// <summary>
	/// The isWalking guard stops repeated navigation starts from re-triggering Walk.
	/// </summary>
	private void WalkNow()
	{
		if (!isWalking)
		{
			actualAction = KActions.walk;
			PlayAction(actualAction, true);
			isWalking = true;
		}
	}

	public void FeedAnim()
    {
		PlayAction(KActions.feed, true);
	}

	public void PetAnim()
    {
		PlayAction(KActions.pet, true);
	}

	public void WashAnim()
	{
		PlayAction(KActions.washing, true);
	}

	public void LateUpdate()
	{
		if (mainActionAnim == null)
		{
			mainActionAnim = _animationsDict[KActions.walk];
		}

		if (isWalking)
		{
			// Integer degrees toward the agent's next path point.
			int angle = (int)(Mathf.Atan2(agent.nextPoint.y - transform.position.y, agent.nextPoint.x - transform.position.x) * Mathf.Rad2Deg);

			if (angle < 0) angle += 360;

			mainActionAnim.animator.SetFloat("MovingAngle", angle);
			
			// Near-vertical movement gets no tilt and no mirroring; oldAngle is reset so tilt is
			// recomputed once diagonal movement resumes.
			if (angle > 225 && angle < 315 || angle > 45 && angle < 135)
			{
				AnimatorHolder.localEulerAngles = Vector3.zero;
				oldAngle = 1000;
				
				if (Mathf.Sign(AnimatorHolder.localScale.x) < 0)
				{
					AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
				}
				
				return;
			}
			
			// Flip when the facing disagrees with the direction of travel. Because of else-if, the
			// tilt waits until the next frame after a flip.
			if (transform.position.x < agent.nextPoint.x && AnimatorHolder.localScale.x > 0 || transform.position.x > agent.nextPoint.x && AnimatorHolder.localScale.x < 0)
			{
				AnimatorHolder.localScale = new Vector3(-AnimatorHolder.localScale.x, AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
			}
			else if (oldAngle != angle)
			{
				oldAngle = angle;

				// Maps the angle to a tilt between -5 and 5 degrees. For example, 30 becomes 75,
				// giving 75/9-5 ≈ 3.3. Both 0 and 180 become 45, giving 0. 340 becomes 25, giving
				// about -2.2.
				angle = angle > 270 ? angle - 315 : angle > 90 ? angle - 135 : angle + 45;
				AnimatorHolder.localEulerAngles = Vector3.forward * ((angle / 9f) - 5);
			}
		}
	}

	private bool hasStopped;
	
	private void InvalidCheck()
	{
		RedoCheck();
	}

	private void RedoCheck()
	{
		MoveRandom();
	}

	/// <summary>
	/// Only acts while the GameObject is active. It stops the agent and restarts the decision
	/// coroutine.
	/// </summary>
	public void MoveRandom()
	{
		if (gameObject.activeSelf)
		{
			if (WaitAndActRutine != null)
			{
				StopCoroutine(WaitAndActRutine);
			}

			agent.Stop();

			if (automaticMind)
			{
				WaitAndActRutine = WaitAndMove(true);
			}
			else
			{
				WaitAndActRutine = NextAnimation(false, false);
			}

			StartCoroutine(WaitAndActRutine);
		}	
	}

	public KActions standingAction;

	public bool OnSpecialPlace;

	/// <summary>
	/// Halts both coroutines and the agent. On a hang spot, the character jumps down in .45 s and
	/// the callback calls StopMovement again; OnSpecialPlace is then false, so standingAction
	/// plays. With standingAction set to none, the current animation stays.
	/// </summary>
	public void StopMovement()
	{
		hasStopped = true;
		agent.Stop();
		if (WaitAndActRutine != null)
        {
			StopCoroutine(WaitAndActRutine);
			WaitAndActRutine = null;
		}
		if (SideAction != null)
		{
			StopCoroutine(SideAction);
			SideAction = null;
		}

		if (OnSpecialPlace)
        {
			OnSpecialPlace = false;
			PlayAction(KActions.jump, true);
			SideAction = JumpToPos(WPoints[currentWPoint].GetPosition(), .45f, StopMovement);
			StartCoroutine(SideAction);
		}
		else if (standingAction != KActions.none)
		{
			AnimatorHolder.localScale = new Vector3(Mathf.Abs(AnimatorHolder.localScale.x), AnimatorHolder.localScale.y, AnimatorHolder.localScale.z);
			PlayAction(standingAction, true);
		}
	}

	public void ResetActions()
    {
		hasStopped = false;
		OnSpecialPlace = false;

		if (gameObject.activeSelf)
		{
			if (WaitAndActRutine != null)
			{
				StopCoroutine(WaitAndActRutine);
			}

			if (automaticMind)
			{
				WaitAndActRutine = WaitAndMove(true);
			}
			else
			{
				// The saved action is restored, and NextAnimation continues it when it is not
				// none. The waypoint is not restored here.
				if (PlayerPrefs.HasKey("ActualAction_" + RoomController.CurrentRoomID + "-" + nodeListItt))
				{
					actualAction = (KActions)PlayerPrefs.GetInt("ActualAction_" + RoomController.CurrentRoomID + "-" + nodeListItt);
				}
				WaitAndActRutine = NextAnimation(actualAction != KActions.none, false);
			}

			StartCoroutine(WaitAndActRutine);
		}
	}

	/// <summary>
	/// Restores the saved waypoint, or draws one and saves it. Before the first tutorial is
	/// finished, index 1 is forced, which needs at least two waypoints. While any of the three
	/// tutorials is unfinished, the position is waypoint 0 regardless of the index.
	/// </summary>
	private void TranslateToPoint()
    {
		if (WPoints.Count > 0)
		{
			if (PlayerPrefs.HasKey("CurrentWPoint_" + RoomController.CurrentRoomID + "-" + nodeListItt))
			{
				currentWPoint = PlayerPrefs.GetInt("CurrentWPoint_" + RoomController.CurrentRoomID + "-" + nodeListItt);
			}
            else
			{
				currentWPoint = Random.Range(0, WPoints.Count);

				if (!TutorialStep.IsFirstTutorialFinished) currentWPoint = 1;

				PlayerPrefs.SetInt("CurrentWPoint_" + RoomController.CurrentRoomID + "-" + nodeListItt, currentWPoint);
			}


			if (!TutorialStep.IsFirstTutorialFinished)
			{
				transform.position = WPoints[0].GetPosition();
			}
			else
			if (!TutorialStep.IsSecondTutorialFinished)
			{
				transform.position = WPoints[0].GetPosition();
			}
			else
			if (!TutorialStep.IsThirdTutorialFinsihed)
			{
				transform.position = WPoints[0].GetPosition();
			}
			else
			{
				transform.position = WPoints[currentWPoint].GetPosition();
			}
		}
	}
}
