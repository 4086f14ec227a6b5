/*
 * On each enable, shows the target object only once the travel count reaches tripsNeeded.
 */
using UnityEngine;

public class ShowAfterXTrips : MonoBehaviour
{
	public GameObject toSHow;

	public int tripsNeeded = 100;

	private void OnEnable()
	{
		if (CatTravelController.TravelCount >= tripsNeeded)
		{
			toSHow.SetActive(true);
		}
		else
		{
			toSHow.SetActive(false);
		}
	}
}
