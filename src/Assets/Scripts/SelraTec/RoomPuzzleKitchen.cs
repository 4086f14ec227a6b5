/*
 * Nine-cell sliding board puzzle: every node move raises PuzzleChanged, and CheckCombination then
 * compares each node's chip id with Combination. A full match triggers the room puzzle object.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class RoomPuzzle_Kitchen : RoomPuzzle
{

	public PuzzleBoardNode[] Nodes;
	bool Initialized;
	/// <summary>
	/// Row-major 3x3 layout where -1 marks the cell that must stay empty. Nodes needs at least nine
	/// entries.
	/// </summary>
	int[] Combination = new int[]
	{
		6,7,4,
		2,-1,5,
		1,0,3

	};

	public override void Open(RoomPuzzleUI puzzleUI)
	{
		base.Open(puzzleUI);

	}

	void Start()
	{
		// Initialized keeps the handlers from being added twice.
		if (!Initialized)
		{
			Initialized = true;
			for (int i = 0; i < Nodes.Length; i++)
			{
				Nodes[i].PuzzleChanged += CheckCombination;
			}
		}
	}
	public void CheckCombination()
	{
		for (int i = 0; i < Nodes.Length; i++)
		{
			if (Nodes[i].TheChip == null)
			{
				print("-1");
			}
			else
			{
				print(Nodes[i].TheChip.id);
			}

		}
		for (int i = 0; i < Combination.Length; i++)
		{
			if (Combination[i] == -1 && !Nodes[i].IsFilled)
			{
				continue;
			}
			if (Nodes[i].TheChip != null)
			{
				if (Nodes[i].TheChip.id == Combination[i])
				{
					continue;
				}
				else
				{
					print("Wrong Combination");
					return;
				}
			}
			else
			{
				print("Wrong Combination");
				return;
			}

		}
		TriggerSecret();
	}

	public void TriggerSecret()
	{
		Analytics.CustomEvent("Puzzle:_Kitchen");
		PuzzleUI.gameObject.SetActive(false);
		RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
	}


}
