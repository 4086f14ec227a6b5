/*
 * On enable, activates toEnable and deactivates toDisable while any dogs remain locked, and swaps
 * both once none are locked.
 */
using UnityEngine;

public class DisableIfAllDogs : MonoBehaviour
{
	public GameObject[] toEnable;

	public GameObject[] toDisable;

	private void OnEnable()
	{
		bool flag = false;
		if (CatManager.LockedDogs.Count > 0)
		{
			flag = true;
		}
		for (int i = 0; i < this.toEnable.Length; i++)
		{
			this.toEnable[i].SetActive(flag);
		}
		for (int j = 0; j < this.toDisable.Length; j++)
		{
			this.toDisable[j].SetActive(!flag);
		}
	}
}
