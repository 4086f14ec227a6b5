/*
 * Shows a floating dog name label that follows a world position, fading in on show and out after a
 * delay. SetName or SetPosition(Transform) show it; while it is active, FixedUpdate keeps it at
 * the stored sticky position and picks an arrow by screen height. The fade coroutines step the
 * CanvasGroup alpha each fixed update, and the first instance to start is kept in the static
 * instance.
 */
using System.Collections;
using System.Collections.Generic;
using Google2u;
using TMPro;
using UnityEngine;

public class SceneNameManager : MonoBehaviour
{
	public GameObject sceneNameUI;

	public GameObject sceneNameArrowDown;

	public GameObject sceneNameArrowUp;

	private int dogID;

	public TextMeshProUGUI sceneNameTxt;

	public static SceneNameManager instance;

	public Vector2 offset = Vector2.zero;

	private IEnumerator dimOutRoutine;

	private IEnumerator dimInRoutine;

	private Sprite selectedCatImage;

	private static Vector2 stickyPosition;

	private RectTransform _rectTransform;

	private CanvasGroup _uiAlpha;

	/// <summary>
	/// Both properties fetch their component from sceneNameUI on first access and cache it.
	/// </summary>
	private RectTransform rectTransform
	{
		get
		{
			if (_rectTransform == null)
			{
				_rectTransform = sceneNameUI.GetComponent<RectTransform>();
			}
			return _rectTransform;
		}
	}

	private CanvasGroup uiAlpha
	{
		get
		{
			if (_uiAlpha == null)
			{
				_uiAlpha = sceneNameUI.GetComponent<CanvasGroup>();
			}
			return _uiAlpha;
		}
	}

	private void Start()
	{
		if (instance == null)
		{
			instance = this;
		}
		this.sceneNameUI.SetActive(false);
		this.sceneNameArrowDown.SetActive(false);
		this.sceneNameArrowUp.SetActive(false);
		stickyPosition = Vector2.zero;
	}

	private void FixedUpdate()
	{
		if (this.sceneNameUI.activeSelf)
		{
			this.SetPosition();
		}
	}

	/// <summary>
	/// Fades in at once and schedules the fade-out 2.5 s later; calling again restarts that
	/// countdown.
	/// </summary>
	public void EnableUI()
	{
		this.sceneNameUI.SetActive(true);
		if (this.dimInRoutine != null)
		{
			StopCoroutine(this.dimInRoutine);
			this.dimInRoutine = null;
		}
		this.dimInRoutine = this.DimIn(0f);
		StartCoroutine(this.dimInRoutine);
		this.DisableUI(2.5f);
	}

	public void DisableUI(float delay)
	{
		// Nothing to fade out when the label is already hidden.
		if (!this.sceneNameUI.activeSelf)
		{
			return;
		}
		if (this.dimOutRoutine != null)
		{
			StopCoroutine(this.dimOutRoutine);
			this.dimOutRoutine = null;
		}
		this.dimOutRoutine = this.DimOut(delay);
		StartCoroutine(this.dimOutRoutine);
	}

	public void SetName(int dogID)
	{
		this.dogID = dogID;
		this.sceneNameTxt.UpdateText(LanguageWizard.GetDogName(this.dogID, RoomController.CurrentRoomID), 0);
		this.EnableUI();
	}

	public void SetName(Sprite sprite)
	{
	}

	public void SetPosition(Transform _transform)
	{
		stickyPosition = _transform.position;
		this.SetPosition();
		this.EnableUI();
	}

	public void SetPosition()
	{
		Vector2 offset = Vector2.zero;
		// Screen.height / 3 is integer division before doubling, so 1080 px gives 720; above that
		// line the label flips to the up arrow and drops 3.5 units.
		if (Camera.main.WorldToScreenPoint(stickyPosition).y > (float)(Screen.height / 3 * 2))
		{
			this.sceneNameArrowUp.SetActive(true);
			this.sceneNameArrowDown.SetActive(false);
			offset.y -= 3.5f;
		}
		else
		{
			this.sceneNameArrowUp.SetActive(false);
			this.sceneNameArrowDown.SetActive(true);
		}
		// The serialized offset field and the local arrow offset both apply.
		this.rectTransform.position = stickyPosition + this.offset + offset;
	}

	public void OpenDogary()
	{
		CanvasManager.instance.EnableCatInfo(this.dogID);
	}

	private IEnumerator DimOut(float delay)
	{
		yield return new WaitForSeconds(delay);
		if (this.sceneNameUI.activeSelf)
		{
			// Steps 0.15 per fixed update, so from full alpha it takes seven steps to reach zero
			// or below before the label hides.
			while (this.uiAlpha.alpha > 0f)
			{
				this.uiAlpha.alpha -= 0.15f;
				yield return new WaitForFixedUpdate();
			}
			this.sceneNameUI.SetActive(false);
		}
		yield break;
	}

	private IEnumerator DimIn(float delay)
	{
		yield return new WaitForSeconds(delay);
		if (this.sceneNameUI.activeSelf)
		{
			while (this.uiAlpha.alpha < 1f)
			{
				this.uiAlpha.alpha += 0.15f;
				yield return new WaitForFixedUpdate();
			}
		}
		yield break;
	}
}
