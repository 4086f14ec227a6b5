/*
 * Shows a cat's memento image under a set of cover pieces, one per memento part. UpdatePuzzle
 * rebuilds the image and hides each piece whose part MementoManager reports unlocked.
 * DisableAnimation plays one piece's fade, and DestroyMemento releases the instance and its
 * prefab.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MementoPuzzleDrawer : MonoBehaviour
{
	public List<MementoPuzzlePiece> Pieces;
	public Transform MementoNode;
	public GameObject SpawnedMemento;
	public Vector3 FixedScale = new Vector3(1, 1, 1);
	private static int LastCatId = -1;
	public void UpdatePuzzle (int CatId)
	{
		// When CatId differs from LastCatId, any earlier instance is destroyed first, so only one
		// memento sits under MementoNode.
		if (LastCatId != CatId)
		{
			if (SpawnedMemento != null)
			{
				Destroy (SpawnedMemento);
			}
			SpawnedMemento = Instantiate (MementoManager.GetMementoPrefab (CatId));
			SpawnedMemento.transform.SetParent (MementoNode);
			SpawnedMemento.transform.localScale = FixedScale;
			SpawnedMemento.gameObject.SetActive (true);
			SpawnedMemento.transform.GetComponent<RectTransform>().anchoredPosition = Vector3.one;
		}
		Color pieceColour = CatManager.GetCat (CatId).mementoColor;
		for (int i = 0; i < Pieces.Count; i++)
		{
			// The piece index i is used as the memento part index, so Pieces must be ordered to
			// match the parts. Locked parts stay covered and are tinted with the cat's colour.
			if (MementoManager.IsMementoUnlocked (CatId, i))
			{
				Pieces [i].gameObject.SetActive (false);
			} else
			{
				Pieces [i].gameObject.SetActive (true);
              Pieces[i].gameObject.GetComponent<Image>().color = pieceColour;
            }
		}
	}

	public void DisableAnimation (int PuzzleID, Color ShineColor)
	{
		Pieces [PuzzleID].FadeOut (ShineColor);
	}

	public void DestroyMemento ()
	{
		Destroy (SpawnedMemento);
		MementoManager.ClearMementoPrefab ();
		Resources.UnloadUnusedAssets ();
	}
}
