/*
 * Runs a drag-the-fish feeding minigame for a Kitty or a Doggo. StartFeeding locks the caller,
 * resets the food to 3, shows the fish and starts one coroutine. Each fixed step the coroutine
 * moves the fish to the held mouse and, at most once per 0.8 s, feeds when the fish reaches the
 * target. Each feed lowers FoodValue and swaps the fish sprite. At zero food the object hides
 * itself and EndFeeding runs the callback and re-enables the caller's Interactable menu group.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using PhotoAndGoodies;

public class CatFeedInteraction : MonoBehaviour
{

	private IEnumerator FeedRoutine;
	/// <summary>
	/// FoodValue also indexes Fishes, so Fishes needs sprites at indices 0 through 3.
	/// </summary>
	private int FoodValue = 3;

	private float LastTimeFeeded;

	public Image FishObject;

	public LayerMask CatMask;
	public Sprite[] Fishes;


	public void StartFeeding(Kitty Caller, System.Action<Kitty> EndCallback)
	{

		Caller.Locked = true;
		FishObject.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
		FoodValue = 3;
		FishObject.sprite = Fishes[FoodValue];
		gameObject.SetActive(true);

		// Both overloads share FeedRoutine, so starting a new feeding stops any running one before
		// two coroutines could decrement the same FoodValue.
		if (FeedRoutine != null)
		{
			StopCoroutine(FeedRoutine);
		}
		FeedRoutine = FeedingRoutine(Caller, EndCallback);
		StartCoroutine(FeedRoutine);
	}


	public void StartFeeding(Doggo Caller, System.Action<Doggo> EndCallback)
	{
		Caller.Locked = true;
		FishObject.transform.localPosition = new Vector3(81.21f, 336.84f, Caller.transform.position.z);
		FoodValue = 3;
		FishObject.sprite = Fishes[FoodValue];
		gameObject.SetActive(true);

		if (FeedRoutine != null)
		{
			StopCoroutine(FeedRoutine);
		}
		FeedRoutine = FeedingRoutine(Caller, EndCallback);
		StartCoroutine(FeedRoutine);
	}

	public void EndFeeding(Kitty Caller, System.Action<Kitty> EndCallback)
	{
		// A Kitty stays locked until the tutorial is finished, while the Doggo overload always
		// unlocks.
		if (TutorialStep.TutorialFinished)
		{
			Caller.Locked = false;
		}


		if (EndCallback != null)
		{
			EndCallback(Caller);
		}

		Caller.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);


	}

	public void EndFeeding(Doggo Caller, System.Action<Doggo> EndCallback)
	{
		Caller.Locked = false;


		if (EndCallback != null)
		{
			EndCallback(Caller);
		}

		Caller.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);


	}

	private IEnumerator FeedingRoutine(Kitty CatToFeed, System.Action<Kitty> EndCallback)
	{


		while (FoodValue > 0)
		{

			if (Input.GetMouseButton(0))
			{
				FishObject.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x, Camera.main.ScreenToWorldPoint(Input.mousePosition).y, FishObject.transform.position.z);
			}

			if (LastTimeFeeded < Time.time)
			{
				if (Input.GetMouseButton(0))
				{

					// The Kitty counts as reached when a circle of radius 0.2 around the fish
					// overlaps a collider on a CatMask layer.
					var hit = Physics2D.OverlapCircle(FishObject.transform.position, .2f, CatMask);

					if (hit != null)
					{
						// Cooldown example: a feed at Time.time 5.0 blocks the next one until
						// Time.time passes 5.8. Holding the fish on the cat therefore feeds three
						// times in about 1.6 s.
						LastTimeFeeded = Time.time + .8f;
						TriggerFeed(CatToFeed);

						
						SoundManager.instance.PlaySound(eSoundClips.Chomp);

					}

				}
			}
			yield return new WaitForFixedUpdate();

		}

		this.gameObject.SetActive(false);
		EndFeeding(CatToFeed, EndCallback);
		FeedRoutine = null;
	}

	private IEnumerator FeedingRoutine(Doggo CatToFeed, System.Action<Doggo> EndCallback)
	{


		while (FoodValue > 0)
		{

			if (Input.GetMouseButton(0))
			{
				FishObject.transform.position = new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x, Camera.main.ScreenToWorldPoint(Input.mousePosition).y, FishObject.transform.position.z);
			}

			if (LastTimeFeeded < Time.time)
			{
				if (Input.GetMouseButton(0))
				{


					// Distance is measured from this component's own transform, not the dog's, and
					// must be under 2 units.
					if (Vector2.Distance(this.transform.position, FishObject.transform.position) < 2)
					{
						LastTimeFeeded = Time.time + .8f;
						TriggerFeed(CatToFeed);


						SoundManager.instance.PlaySound(eSoundClips.Chomp);

					}

				}
			}
			yield return new WaitForFixedUpdate();

		}

		this.gameObject.SetActive(false);
		EndFeeding(CatToFeed, EndCallback);
		FeedRoutine = null;
	}

	private void TriggerFeed(Kitty CatToFeed)
	{
		CatToFeed.AddHappiness(10, eCatInteraction.Feed);
		FoodValue -= 1;
		// After the third feed FoodValue is 0, the sprite shows Fishes[0], and the loop exits on
		// its next check.
		FishObject.sprite = Fishes[FoodValue];
		CatToFeed.IA.FeedAnim();
	}

	private void TriggerFeed(Doggo CatToFeed)
	{
		// Integer Random.Range excludes its maximum, so this adds 8 to 11. The animator trigger
		// goes to the Doggo singleton, not to the passed caller.
		DogHappyness.instance.AddHappyness(Random.Range(8,12));
		Doggo.instance.dogAnimator.SetTrigger("Feed");
		FoodValue -= 1;
		FishObject.sprite = Fishes[FoodValue];
	}
}
