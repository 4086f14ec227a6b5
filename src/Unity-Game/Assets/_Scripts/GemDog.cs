/*
 * Clicking the gem dog opens its store as the only popup, plays a random bark, and clears the
 * pending-notification flag and icon.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class GemDog : MonoBehaviour, IPointerClickHandler
{
	public GemDogUI GemDogStore;
	public GameObject GemDogNotification;

	public void OnPointerClick(PointerEventData eventData)
	{
		PopUpManager.instance.CloseAllAndOpen(GemDogStore.gameObject);
		SoundManager.instance.PlaySound(Doggo.RandomBark());
		PlayerPrefs.DeleteKey ("GemDogNotified");
		this.GemDogNotification.SetActive (false);
	}
}
