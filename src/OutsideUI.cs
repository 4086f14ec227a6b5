/*
 * On enable, shows outdoor buttons by travel progress: the bell from six travels, its label only
 * once the BellUsed preference is nonzero, and minigames from two travels.
 */
using UnityEngine;

public class OutsideUI : MonoBehaviour {

	public GameObject bell;
	public GameObject bellTxt;
	public GameObject minigames;

	void OnEnable () 
	{
			if (CatTravelController.TravelCount < 6) {
				bell.SetActive (false);
			} 
			else 
			{
				bell.SetActive (true);
				if(PlayerPrefs.GetInt("BellUsed",0) == 0)
				{
					bellTxt.SetActive (false);
				}else{
					bellTxt.SetActive (true);
				}

			}

			if(CatTravelController.TravelCount < 2)
				minigames.SetActive (false);
			else
				minigames.SetActive (true);

		}
}
