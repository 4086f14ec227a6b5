/*
 * A Unity asset holding sixteen font materials, which callers fetch by array index.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MaterialPack", menuName = "Scriptable/FontMaterialPack", order = 3)]
public class FontMaterialPack : ScriptableObject
{
    public Material[] Materials = new Material[16];

    public Material GetMaterial(int id)
    {
        return Materials[id];
    }
}
