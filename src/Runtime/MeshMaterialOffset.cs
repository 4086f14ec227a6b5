/*
 * Scrolls the material's main texture offset by MovementVector every fixed step.
 */
using UnityEngine;

public class MeshMaterialOffset : MonoBehaviour {

    public Material lMaterial;
    public Vector2 MovementVector;

    void FixedUpdate()
    {
        lMaterial.mainTextureOffset += MovementVector;
    }
}
