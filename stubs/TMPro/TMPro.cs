// Stand-in for TextMesh Pro: text components, input field, font asset and the skew example component.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions { TopLeft = 257, Center = 514, Justified = 520 }

    public class TMP_FontAsset : ScriptableObject { }

    public class TMP_Text : MaskableGraphic
    {
        public string text { get; set; } = "";
        public TMP_FontAsset font { get; set; }
        public Material fontSharedMaterial { get; set; }
        public Material fontMaterial { get; set; }
        public float fontSize { get; set; } = 36f;
        public TextAlignmentOptions alignment { get; set; } = TextAlignmentOptions.TopLeft;
        public int maxVisibleCharacters { get; set; } = 99999;

        /// <summary>
        /// This stub estimates the height from the character count: half a font size per character
        /// and 1.2 font sizes per line. TextMesh Pro measures the glyphs instead.
        /// </summary>
        public float preferredHeight
        {
            get
            {
                if (string.IsNullOrEmpty(text))
                {
                    return 0f;
                }
                RectTransform rect = transform as RectTransform;
                float width = rect != null ? rect.rect.width : 0f;
                int lines = 0;
                foreach (string line in text.Split('\n'))
                {
                    lines += width > 0f ? Math.Max(1, (int)Math.Ceiling(line.Length * fontSize * 0.5f / width)) : 1;
                }
                return lines * fontSize * 1.2f;
            }
        }

        public override string Describe()
        {
            string shown = text ?? "";
            if (shown.Length > maxVisibleCharacters)
            {
                shown = shown.Substring(0, Math.Max(0, maxVisibleCharacters));
            }
            return "text: \"" + shown.Replace("\n", "\\n") + "\"";
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        public class SubmitEvent : UnityEvent<string> { }

        TMP_Text label;

        public string text { get; set; } = "";
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();

        public TMP_Text textComponent
        {
            get
            {
                if (label == null)
                {
                    TMP_Text[] found = GetComponentsInChildren<TMP_Text>();
                    label = found.Length > 0 ? found[0] : null;
                }
                return label;
            }
            set { label = value; }
        }

        public override string Describe()
        {
            return "text: \"" + text + "\"";
        }
    }
}

namespace TMPro.Examples
{
    public class SkewTextExample : MonoBehaviour { }
}
