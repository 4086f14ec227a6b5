// Stand-in for UnityEngine.UI: graphics, images, buttons, sliders and layout groups as plain state.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;

        /// <summary>
        /// Does nothing here; in Unity it marks layout, vertices and material for rebuild.
        /// </summary>
        public void SetAllDirty() { }
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;

        public override string Describe()
        {
            return "sprite: " + (sprite != null ? sprite.name : "none");
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        public override string Describe()
        {
            return "texture: " + (texture != null ? texture.name : "none");
        }
    }

    public class Selectable : UIBehaviour
    {
        Image targetImage;

        public bool interactable { get; set; } = true;

        public Image image
        {
            get
            {
                if (targetImage == null)
                {
                    targetImage = GetComponent<Image>();
                }
                return targetImage;
            }
            set { targetImage = value; }
        }

        public bool IsInteractable()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                // The walk always reaches the root here; in Unity, a CanvasGroup set to ignore
                // parent groups stops it.
                if (group != null && !group.interactable)
                {
                    return false;
                }
            }
            return interactable;
        }

        public override string Describe()
        {
            return interactable ? null : "interactable=false";
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // Any pointer button clicks here; Unity's Button answers only the left button.
            if (isActiveAndEnabled && IsInteractable())
            {
                onClick.Invoke();
            }
        }
    }

    // A drag moves the value (0 to 1) by the drag's share of the slider's width, as when its handle is grabbed.
    public class Slider : Selectable, IPointerDownHandler, IDragHandler
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_value;
        float pressedValue;
        float pressedX;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        public float value
        {
            get { return m_value; }
            set
            {
                // The range is fixed at 0 to 1 here; Unity clamps to minValue and maxValue and may
                // round to whole numbers.
                float clamped = Mathf.Clamp(value, 0f, 1f);
                if (clamped == m_value)
                {
                    return;
                }
                m_value = clamped;
                onValueChanged.Invoke(m_value);
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            pressedValue = m_value;
            pressedX = eventData.position.x;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (isActiveAndEnabled && IsInteractable())
            {
                value = pressedValue + (eventData.position.x - pressedX) / ((RectTransform)transform).rect.width;
            }
        }

        public override string Describe()
        {
            return "value: " + m_value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class VerticalLayoutGroup : UIBehaviour { }
}
