/*
 * Sliding-chip board: each Chip links to the node it is parented under. A tap moves the chip into
 * the node's first empty neighbour, then PuzzleChanged is raised.
 */
using UnityEngine;


public class Chip : MonoBehaviour
{
	public PuzzleBoardNode Node;
	public int id;
	// Use this for initialization
	void Start ()
	{
		GetComponent<AnimatedButton>().onClick.AddListener(ChipTap);
		Node = transform.parent.GetComponent<PuzzleBoardNode>();
		Node.TheChip = this;
	}

	public void ChipTap() {
		Node.MoveChipToNextNode();
	}
	

}

public class PuzzleBoardNode : MonoBehaviour
{
	public PuzzleBoardNode[] Nodes;
	public Chip TheChip;

	public bool IsFilled
	{
		get { return TheChip != null; }
	}

	public PuzzleBoardEvent PuzzleChanged;

	/// <summary>
	/// Links the chip from the node side too, since Unity does not fix which Start runs first.
	/// </summary>
	void Start() {
		if (TheChip != null) {
			TheChip.Node = this;
		}
	}
	public void MoveChipToNextNode()
	{
		// If every neighbour is filled, nothing moves and no event fires.
		for (int i = 0; i < Nodes.Length; i++)
		{
			if (!Nodes[i].IsFilled)
			{
				Nodes[i].InjectChip(TheChip);
				TheChip = null;
				if (PuzzleChanged != null)
				{
					PuzzleChanged.Invoke();
				}
				return;
			}
		}
	}

	public void InjectChip(Chip iChip)
	{
		iChip.transform.SetParent(transform);
		iChip.transform.position = transform.position;
		iChip.Node = this;
		TheChip = iChip;
	}


	void ChipTap()
	{
		MoveChipToNextNode();
	}

	public delegate void PuzzleBoardEvent();

}
