/*
 * On each enable, hides the coins and waits, then shows all coins and drains the fill bar every
 * three seconds, hiding the last visible coin each time until one remains; disabling stops it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ShareTimer : MonoBehaviour
{
	public Image timerFill;

	public GameObject[] coins;

	private float timerLength = 3f;

	public float waitBeforeStarting = 3f;

	private IEnumerator timerRoutine;

	private void OnEnable()
	{
		timerRoutine = Timer();
		StartCoroutine(timerRoutine);
	}

	private void OnDisable()
	{
		if (timerRoutine != null)
		{
			StopCoroutine(timerRoutine);
		}
	}

	private IEnumerator Timer()
	{
		if (waitBeforeStarting > 0f)
		{
			timerFill.fillAmount = 0f;
			for (int i = 0; i < coins.Length; i++)
			{
				coins[i].SetActive(false);
			}
			yield return new WaitForSeconds(waitBeforeStarting);
		}
		int totalCoins = coins.Length;
		timerFill.fillAmount = 1f;
		for (int j = 0; j < coins.Length; j++)
		{
			coins[j].SetActive(true);
		}
		yield return new WaitForSeconds(0.5f);
		float totalTime = timerLength;
		// With three coins, after the 0.5 s pause the bar drains twice, hiding coin index 2 then
		// 1, and is left empty after about six seconds.
		while (totalCoins > 1)
		{
			timerFill.fillAmount = totalTime / timerLength;
			totalTime -= Time.deltaTime;
			yield return null;
			if (totalTime <= 0f)
			{
				totalTime = timerLength;
				totalCoins--;
				for (int k = coins.Length - 1; k > totalCoins - 1; k--)
				{
					coins[k].SetActive(false);
				}
			}
		}
		timerFill.fillAmount = 0f;
	}
}
