/*
 * Extension helpers that set TextMeshPro text together with the current language's font and a
 * material from its pack, copy a RenderTexture into a readable Texture2D, and shuffle a list in
 * place.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public static class ExtensionMethods
{
    public static void UpdateText(this TMP_Text label, string text, int materialId = 0)
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontSharedMaterial = LanguageWizard.MaterialPack.GetMaterial(materialId);
        label.text = text;
    }

    /// <summary>
    /// With setMaterial false, the label keeps its own material and only the font changes.
    /// </summary>
    public static void UpdateText(this TMP_Text label, string text, bool setMaterial)
    {
        label.font = LanguageWizard.CurrentFont;
        if (setMaterial)
        {
            label.fontSharedMaterial = LanguageWizard.MaterialPack.GetMaterial(0);
        }
        label.text = text;
    }

    public static void UpdateText(this TMP_InputField field, string text, int materialId)
    {
        field.textComponent.UpdateText(text, materialId);
        field.text = text;
    }

    public static Texture2D toTexture2D(this RenderTexture renderTexture)
    {
        // RGB24 has no alpha channel, so the copy comes out opaque.
        Texture2D texture = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.RGB24, false);
        RenderTexture.active = renderTexture;
        texture.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
        texture.Apply();
        RenderTexture.active = null;
        return texture;
    }

    public static void Shuffle<T>(this List<T> list)
    {
        for (int i = list.Count - 1; i > 0; i--)
        {
            // Fisher–Yates: j is drawn from 0 to i inclusive, because the int Range max is
            // exclusive. For 3 items, i=2 picks from 0–2, then i=1 picks from 0–1.
            int j = Random.Range(0, i + 1);
            T item = list[i];
            list[i] = list[j];
            list[j] = item;
        }
    }
}

// CanvasManager, CatFaceUI and CatInfoWindow import this namespace.
namespace GARRANIX
{
}
