/*
 * Scales its object by a tween value added to OriginalScale on x and y, restoring OriginalScale on
 * disable; the open tween can start on enable and the close tween on request.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleTweener : MonoBehaviour
{
	[SerializeField]
	private CurveTweener tweener;

	[SerializeField]
	private CurveTweener closeTween;

	public Vector3 OriginalScale;

	public bool ChangeOnIphoneX;

	public bool RunOnEnable;

	private bool Initialized;

	private void OnEnable()
	{
		if (!RunOnEnable)
		{
			return;
		}
		if (ChangeOnIphoneX)
		{
			OriginalScale = Vector3.one * 0.9f;
		}
		PlayTween();
	}

	public void PlayTween()
	{
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		// Subscribes only once, so repeat plays don't stack handlers.
		if (!Initialized)
		{
			Initialized = true;
			tweener.UpdateVector += UpdateTransform;
		}
		tweener.Play(this);
	}

	private void UpdateTransform(float value)
	{
		// z stays 1; for example a value of 0.1 on a 0.9 scale gives 1.0 on x and y.
		transform.localScale = new Vector3(OriginalScale.x + value, OriginalScale.y + value, 1f);
	}

	private void OnDisable()
	{
		transform.localScale = OriginalScale;
	}

	public void CloseTween()
	{
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		Initialized = true;
		closeTween.UpdateVector += UpdateTransform;
		closeTween.Play(this);
	}
}
