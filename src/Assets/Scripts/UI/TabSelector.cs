/*
 * Keeps one active tab. TriggerTab moves the previous MainTab back under this object and deselects
 * it, then moves the chosen tab under FrontWindow and enables it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabSelector : MonoBehaviour {

	public Tab MainTab;

	public Transform FrontWindow;

	// Use this for initialization
	void Start () {
		MainTab.EnableTab();
		MainTab.transform.SetParent(FrontWindow);
	}

	public void TriggerTab(Tab tab)
	{

		if (MainTab != null && MainTab != tab)
		{
			MainTab.transform.SetParent(transform);
			MainTab.DisableTab();
		}
			
		MainTab = tab;

		MainTab.transform.SetParent(FrontWindow);

		tab.EnableTab();
		

	}
}
