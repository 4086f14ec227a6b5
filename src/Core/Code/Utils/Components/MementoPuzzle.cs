/*
 * Each time the object is enabled, shows one part for each index not in ownedMementos, and hides
 * the grid once the owned count equals the part count.
 */
using System.Collections.Generic;
using UnityEngine;

public class MementoPuzzle : MonoBehaviour
{
    public GameObject[] mementoParts;
    public List<int> ownedMementos = new List<int>();

    public GameObject gridLayout;

    void OnEnable()
    {
        // Counts are compared, so a duplicate entry also counts toward hiding the grid.
        if (ownedMementos.Count == mementoParts.Length)
        {
            if (gridLayout != null)
            {
                gridLayout.SetActive(false);
            }
        }
        else
        {
            if (gridLayout != null)
            {
                gridLayout.SetActive(true);
            }
        }

        for (int i = 0; i < mementoParts.Length; i++)
        {
            mementoParts[i].SetActive(!ownedMementos.Contains(i));
        }
    }
}
