/*
 * Sets this sprite renderer to a random sprite from spList.
 */
using UnityEngine;

public class SetRandomSpriteFromList : MonoBehaviour {
    public Sprite[] spList;

    private void Awake()
    {
        GetComponent<SpriteRenderer>().sprite = spList[Random.Range(0, spList.Length)];
    }
}
