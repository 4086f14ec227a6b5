/*
 * Base for room puzzles: Open stores the UI reference, and Purge destroys the object.
 */
using UnityEngine;

public class RoomPuzzle : MonoBehaviour
{
    public RoomPuzzleUI PuzzleUI;
    public virtual void Open(RoomPuzzleUI puzzleUI)
    {
        this.PuzzleUI = puzzleUI;
    }
    public virtual void Purge()
    {
        Destroy(gameObject);
    }
}
