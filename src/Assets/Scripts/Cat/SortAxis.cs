/*
 * Moves every active child sprite renderer onto the sorting layer PortalSortingLayerID.
 */
using UnityEngine;

public class SortAxis : MonoBehaviour
{
    public int PortalSortingLayerID;

    public void SetSortingToPortal()
    {
        SpriteRenderer[] renderers = GetComponentsInChildren<SpriteRenderer>();
        for (int i = 0; i < renderers.Length; i++)
        {
            renderers[i].sortingLayerID = PortalSortingLayerID;
        }
    }
}
