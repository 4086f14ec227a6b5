using UnityEngine;
using Google2u;
/// <summary>
/// Hidden for good once a cat has been unlocked through it, or when any cat is already owned.
/// </summary>
public class NewCatBox : SpecialRoomItem
{
	int UniqueCatBoxID;
	bool Redeming;
	// Use this for initialization
	void Awake () {
		if(PlayerPrefs.HasKey("CatBox_"+UniqueCatBoxID)){
			gameObject.SetActive(false);
			return;
		}
		int hasCat = 0;
		// Stops at the first stored cat key, because only whether any cat exists matters.
		for (int i = 1; i < CatManager.MaxCats; i++) {
			if (PlayerPrefs.HasKey("Cat_" + i)) {
				hasCat = i;
				break;
			}
		}
		if(hasCat!=0){ // if we have at least one cat in our collection, we do not need to show the new cat box
			gameObject.SetActive(false);
			return;
		}
	}
	
	public void OnTap(){
		if(!BFD_NewCat.isFree){
			// Subscribes only while the free-cat offer is open. OnCatRedeemed unsubscribes after
			// the first unlock.
			CatManager.CatUnlocked+=OnCatRedeemed;
			BFD_NewCat.isFree = true;
            BFDManager.instance.bfdNewCat.gameObject.SetActive(true);
		}
	}

    void OnCatRedeemed(int CatId)
    {
        CatManager.CatUnlocked -= OnCatRedeemed;
        PlayerPrefs.SetInt("CatBox_" + UniqueCatBoxID, 1);
        gameObject.SetActive(false);

    }
}
