/*
 * Dresses a cat from CatData by walking all child sprite renderers, inactive ones included. Names
 * containing "mouth" take faceColor, otherwise "eye" takes eyesColor. Any other renderer swaps its
 * sprite when textureDict has its lowercased name.
 */
using System.Collections.Generic;
using UnityEngine;

public class BFDKitty : MonoBehaviour
{
    public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();

    public void FillData(CatData data)
    {
        // Emptied first so renderers from an earlier call never linger in the list.
        catRenderers.Clear();
        transform.GetComponentsInChildren(true, catRenderers);
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i].name.Contains("mouth"))
            {
                catRenderers[i].color = data.faceColor;
            }
            else if (catRenderers[i].name.Contains("eye"))
            {
                catRenderers[i].color = data.eyesColor;
            }
            else
            {
                string s = catRenderers[i].name.ToLower();
                if (data.textureDict.ContainsKey(s))
                {
                    catRenderers[i].sprite = data.textureDict[s];
                }
            }
        }
    }
}
