/*
 * Applies the set sorting order and sorting layer to the mesh renderer once, on Awake.
 */
using UnityEngine;

public class MeshOrder : MonoBehaviour {

    public MeshRenderer mRenderer;
    public int SortingOrder;
    public int SortingLayerID;

    void Awake()
    {
        mRenderer.sortingOrder = SortingOrder;
        mRenderer.sortingLayerID = SortingLayerID;
    }
}
