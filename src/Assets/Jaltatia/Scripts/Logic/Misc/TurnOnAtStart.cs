/*
 * Activates every listed object once, in Start.
 */
using UnityEngine;

public class TurnOnAtStart : MonoBehaviour {

	public GameObject[] objectsToTurnOn;

	void Start () {
		for (int i = 0; i < objectsToTurnOn.Length; i++)
		{
			objectsToTurnOn[i].SetActive(true);
		}
	}
}
