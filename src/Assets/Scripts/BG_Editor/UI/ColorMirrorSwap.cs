/*
 * Tints Target with EnabledColor or DisabledColor (white and gray by default), as SetColor is
 * told.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorMirrorSwap : MonoBehaviour
{
    public Graphic Target;
    public Color EnabledColor = Color.white;
    public Color DisabledColor = Color.gray;

    public void SetColor(bool enabled)
    {
        Target.color = enabled ? EnabledColor : DisabledColor;
    }
}
