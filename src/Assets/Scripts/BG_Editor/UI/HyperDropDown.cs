/*
 * A drop-down list of fixed buttons: clicking one hides List and raises OnButtonCall with the
 * button's position in buttons, not its stored index.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class HyperDropDown : MonoBehaviour
{
    public enum eButtonState
    {
        Normal,
        Selected
    }

    [Serializable]
    public class DropDownButton
    {
        public Button button;
        public TextMeshProUGUI label;
        public int index;
    }

    public event Action<int> OnButtonCall;

    public GameObject List;
    public DropDownButton[] buttons;

    void Awake()
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            // Copied on each pass so each listener keeps its own button number instead of sharing
            // the loop variable.
            int buttonId = i;
            buttons[i].button.onClick.AddListener(() => ButtonPressed(buttonId));
        }
    }

    void ButtonPressed(int buttonId)
    {
        Close();
        if (OnButtonCall != null)
        {
            OnButtonCall(buttonId);
        }
    }

    public void Close()
    {
        List.SetActive(false);
    }

    public void SetButton(int buttonId, string text, int index, eButtonState state)
    {
        buttons[buttonId].label.text = text;
        buttons[buttonId].index = index;
        // A Selected button cannot be pressed again; a Normal one can.
        buttons[buttonId].button.interactable = state != eButtonState.Selected;
    }
}
