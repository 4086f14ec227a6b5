/*
 * Plays a one-shot reveal on a single puzzle piece image: its colour blends to a shine colour,
 * then to white, then to fully transparent, advancing one step per fixed update.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class MementoPuzzlePiece : MonoBehaviour
{
	private Image _Renderer;
	private IEnumerator FadeRoutine;
	private WaitForFixedUpdate waitFixed = new WaitForFixedUpdate ();
	public Image mRenderer
	{
		get
		{
			if (_Renderer == null){
				_Renderer = GetComponent<Image>();
			}
			return _Renderer;
		}
	}
	public void FadeOut(Color ToTransition)
	{
		// Stopping the earlier routine keeps two fades from writing the same colour at once.
		if (FadeRoutine != null)
		{
			StopCoroutine (FadeRoutine);
		}
		// The drawer may have hidden this piece, and a coroutine can only start on an active
		// object.
		gameObject.SetActive (true);
		FadeRoutine = FadeOutRoutine (ToTransition);
		StartCoroutine (FadeRoutine);
	}

	IEnumerator FadeOutRoutine(Color ToTransition)
	{
    float t = 0.0f;
    var OriginColor = mRenderer.color;
    while (t <= 1.0f)
    {
      mRenderer.color = Color.Lerp(OriginColor, ToTransition, t);
      t += 0.05f;
      yield return waitFixed;
    }
    t = 0.0f;
    while (t <= 1.0f)
    {
      mRenderer.color = Color.Lerp(ToTransition, Color.white, t);
      t += 0.1f;
      yield return waitFixed;
    }
    t = 0.0f;
    while (t <= 1.0f)
    {
      mRenderer.color = Color.Lerp(Color.white, new Color(1, 1, 1, 0), t);
      t += 0.1f;
      yield return waitFixed;
    }
    // Float steps can end the last loop just short of t = 1, so full transparency is set
    // explicitly.
    mRenderer.color = new Color(1, 1, 1, 0);
  }
}
