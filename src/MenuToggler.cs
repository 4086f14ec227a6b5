/*
 * Opens and closes one child menu with a sound, and drives an optional bounce looper alongside it.
 */
using UnityEngine;

public class MenuToggler : MonoBehaviour {
	[SerializeField] private GameObject ChildMenu;
	public GameObject[] objectsToClose;
	private bool isMenuEnabled { get { return ChildMenu.activeSelf; }}

	[SerializeField] private DoTweenLooper AlertTweenBounce;

	public void ToggleMenu()
	{
		if (isMenuEnabled) {
			SoundManager.instance.PlaySound (eSoundClips.Pop_Close);
		} else {
			SoundManager.instance.PlaySound (eSoundClips.Pop_Open);
		}

		ChildMenu.SetActive (!isMenuEnabled);

		// After the flip, !isMenuEnabled is the old state, so the looper runs once the menu has
		// closed and stops once it has opened.
		if (AlertTweenBounce != null) {
			AlertTweenBounce.enabled = !isMenuEnabled ;
		}
	}

	public void ShowMenu()
	{
		ChildMenu.SetActive (true);
		// Every object in objectsToClose is deactivated when the menu is shown.
		for (int i = 0; i < objectsToClose.Length; i ++)
		{
			objectsToClose [i].SetActive (false);
		}
		if (AlertTweenBounce != null) {
			AlertTweenBounce.enabled = true;
		}
	}

	public void HideMenu()
	{
		ChildMenu.SetActive (false);
		if (AlertTweenBounce != null) {
			AlertTweenBounce.Locked = false;
		}
	}
}
