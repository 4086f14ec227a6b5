/*
 * Shows or hides one dog sprite at a room node and animates it while visible. A dog is shown only
 * when it is unlocked in the current room and its LocalID differs from the value stored under
 * "ActiveDogAtRoom_" plus the room ID. When shown, a coroutine alternates the first two sprites
 * with randomized timing. InitItem runs when a room loads, and UpdateDogNode runs when a single
 * dog changes. A click passes this node's LocalID and transform to SceneNameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class DogNode : MonoBehaviour, IPointerClickHandler
{
    [SerializeField]
    private SpriteRenderer lRenderer;
    [SerializeField]
    public int LocalID;

    /// <summary>
    /// Random offset from 0 to 0.3 seconds, picked once per animation run and added to every frame,
    /// so dogs do not flip in step.
    /// </summary>
    private float extraWaiting;
    private IEnumerator dogAnimation;
    private List<Sprite> animationSprites;

	/// <summary>
	/// Base frame length; with extraWaiting added, each frame lasts 0.35 to 0.65 seconds.
	/// </summary>
	private float animationTime = 0.35f;
    /// <summary>
    /// The stored active-dog value defaults to 0, so when no key exists the dog with LocalID 0
    /// counts as active and stays hidden.
    /// </summary>
    public void InitItem()
    {
        if (ItemManager.IsDogUnlocked(LocalID, RoomController.CurrentRoom.data.RoomID) && PlayerPrefs.GetInt("ActiveDogAtRoom_"+RoomController.CurrentRoom.data.RoomID, 0) != LocalID)
        {
			lRenderer.enabled = true;
			animationSprites = ItemManager.GetDogSprite(LocalID, RoomController.CurrentRoomID);
			if (lRenderer != null)
			{
				lRenderer.sprite = animationSprites[0];
			}
			gameObject.SetActive(true);
			// Stops any earlier loop first, so only one coroutine writes to the renderer.
			if (dogAnimation != null)
			{
				StopCoroutine(dogAnimation);
			}
			dogAnimation = AnimateDog();
			StartCoroutine(dogAnimation);
        }
        else
        {
            lRenderer.sprite = null;
            lRenderer.enabled = false;
            gameObject.SetActive(false);
			if (dogAnimation != null) {
				StopCoroutine(dogAnimation);
			}
        }
    }

    /// <summary>
    /// Sets up the dog and restarts the loop only when the node is inactive, so a dog that is
    /// already animating keeps its current loop.
    /// </summary>
    public void UpdateDogNode()
    {
		if (ItemManager.IsDogUnlocked(LocalID, RoomController.CurrentRoomID) && PlayerPrefs.GetInt("ActiveDogAtRoom_"+RoomController.CurrentRoom.data.RoomID, 0) != LocalID)
		{
			if (!gameObject.activeInHierarchy)
			{
				gameObject.SetActive(true);
				lRenderer.enabled = true;
				animationSprites = ItemManager.GetDogSprite(LocalID, RoomController.CurrentRoomID);
				lRenderer.sprite = animationSprites[0];
				if (dogAnimation != null)
				{
					StopCoroutine(dogAnimation);
				}
				dogAnimation = AnimateDog();
				StartCoroutine(dogAnimation);
			}
        }
        else
        {
            lRenderer.sprite = null;
            lRenderer.enabled = false;
            gameObject.SetActive(false);
            if (dogAnimation != null)
            {
                StopCoroutine(dogAnimation);
            }
        }
    }

    /// <summary>
    /// Loops until StopCoroutine is called or the object is deactivated. spriteValue % 2 gives
    /// frames 0,1,0,1…, so the sprite list needs at least two entries.
    /// </summary>
    private IEnumerator AnimateDog()
    {
        int spriteValue = 0;

        if (animationSprites == null)
        {
            animationSprites = ItemManager.GetDogSprite(LocalID, RoomController.CurrentRoomID);
        }

        // A random start delay of 0.01 to 0.65 seconds staggers dogs that load in the same frame.
        yield return new WaitForSeconds(Random.Range(0.01f, 0.65f));
        extraWaiting = Random.Range(0f, 0.3f);

        while (true)
        {
            lRenderer.sprite = animationSprites[(spriteValue % 2)];
            yield return new WaitForSeconds(animationTime + extraWaiting);
            spriteValue++;
            // The integer Random.Range returns 0 to 99, so values below 20 give a 20% chance of an
            // extra pause of up to 0.25 seconds.
            if (Random.Range(0, 100) < 20) {
                yield return new WaitForSeconds(Random.Range(0.01f, 0.25f));
            }
        }
    }

    private void TriggerEnable()
    {
        lRenderer.enabled = true;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows only the first frame for the given room, without activating the object or starting the
    /// animation.
    /// </summary>
    public void ShowDog(int RoomID)
    {
        lRenderer.enabled = true;
        animationSprites = ItemManager.GetDogSprite(LocalID, RoomID);
        lRenderer.sprite = animationSprites[0];
    }

    /// <summary>
    /// Clears the sprite but leaves the renderer enabled.
    /// </summary>
    public void HideItem()
    {
        lRenderer.sprite = null;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        SceneNameManager.instance.SetName(LocalID);
        SceneNameManager.instance.SetPosition(this.transform);
    }
}
