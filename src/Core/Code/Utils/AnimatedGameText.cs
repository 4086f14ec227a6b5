/*
 * Reveals a localized text one character at a time inside a chat box, sizing and placing the box
 * before the reveal begins. TriggerAnimation starts the reveal. In Update, a click during the
 * reveal shows the whole text at once. A later click, after a short pause, invokes the continue
 * callback or dismisses the tutorial chat. The static noTap flag stays true from the trigger until
 * the text is complete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static Google2u.Game;
using TMPro;
using UnityEngine;

public class AnimatedGameText : MonoBehaviour
{
    public float DelayTime = 0.5f;
    IEnumerator AnimationNum;

    public rowIds id;

    public TextMeshProUGUI label;
    public bool TriggerOnEnable = false;
    
    public GameObject Arrow;

    public Action TextFinishedCallBack;
    public Action UserContinueCallBack;

    private float TextFinishedDelay;

    /// <summary>
    /// Rebuilt on every read, so changes to PreviousText, ExtraText or the language show up in the
    /// next draw.
    /// </summary>
    string TextToDraw => PreviousText + LanguageWizard.GetGameText(id) + ExtraText;

    public string ExtraText;

    public string PreviousText;

    public static bool noTap = false;

    public GameObject raycastBlocker;

    private RectTransform boxRect;
    private RectTransform textRect;

    void OnEnable()
    {
        if (boxRect == null)
        {
            boxRect = GetComponent<RectTransform>();
        }

        if (textRect == null)
        {
            textRect = label.GetComponent<RectTransform>();
        }

        label.UpdateText(string.Empty);

        if (TriggerOnEnable)
        {
            TriggerAnimation();
        }
    }
    public void TriggerAnimation(Action TextFinishedCall = null, Action UserContinueCall = null)
    {
        noTap = true;

        TextFinishedCallBack = TextFinishedCall;
        UserContinueCallBack = UserContinueCall;
        if (AnimationNum != null)
        {
            StopCoroutine(AnimationNum);
        }

        // The arrow shows only when there is a continue callback; its state also sets the box
        // padding in TextAnimation.
        if (UserContinueCall == null)
        {
            Arrow.SetActive(false);
        }
        else
        {
            Arrow.SetActive(true);
        }

        AnimationNum = TextAnimation();
        StartCoroutine(AnimationNum);
    }

    void Update()
    {
        // AnimationNum is non-null only while the reveal runs, so this branch skips the rest of
        // the reveal.
        if (Input.GetMouseButtonDown(0) && AnimationNum != null)
        {
            label.UpdateText(TextToDraw);
            StopCoroutine(AnimationNum);
            TextFinished();

            SoundManager.instance.PlaySound(eSoundClips.Pop_Open);

        }
        else if (Input.GetMouseButtonDown(0) && Time.time > TextFinishedDelay) {

            // Clicks are ignored until 0.5 s after the text finished, so the click that completed
            // the text cannot also continue.
            if (UserContinueCallBack != null)
            {
                UserContinueCallBack();
                SoundManager.instance.PlaySound(eSoundClips.Pop_Open);

            }
            else if (TutorialKleptoDogs.dismissable)
            {
                TutorialKleptoDogs.dismissable = false;
                ChatUI.instance.DisableChat(eGameChats.main);
            }
        }
    }

    void TextFinished()
    {
        noTap = false;
        TextFinishedDelay = Time.time + 0.5f; 
        label.maxVisibleCharacters = TextToDraw.Length;
        // Clearing AnimationNum sends later clicks to the continue branch in Update.
        AnimationNum = null;
        // With no finished callback, the raycast blocker is switched off here; with one, it stays
        // on.
        if (TextFinishedCallBack != null)
        {
            TextFinishedCallBack();
        }
        else
        {
            raycastBlocker.SetActive(false);
        }
    }

    IEnumerator TextAnimation()
    {
        raycastBlocker.SetActive(true);
        yield return null;
        int Index = 0;
        WaitForSeconds waitTime = new WaitForSeconds(DelayTime);

        label.UpdateText(TextToDraw);

        // Box height is the text's preferred height plus 80, or plus 160 with the arrow, clamped
        // to 125..650; e.g. 300 with the arrow gives 460.
        boxRect.sizeDelta = new Vector2(boxRect.sizeDelta.x, Mathf.Clamp(label.preferredHeight + (!Arrow.activeSelf ? 80 : 160), 125, 650));

        if (ChatUI.sArrow == showArrow.bottomLeft || ChatUI.sArrow == showArrow.bottomRight)
        {
            // Screen.height / Screen.width is integer division. A 2340x1080 screen gives 2, and on
            // Android adds the 390 offset; 1920x1080 gives 1 and uses 240. E.g. box height 460 on
            // the first screen gives y = -1800 - 390 + 230 = -1960.
            boxRect.anchoredPosition = Vector2.up * (-1800 - (Screen.height / Screen.width >= 1.9f && Application.platform == RuntimePlatform.Android ? 390 : 240) + boxRect.sizeDelta.y / 2f) + Vector2.right * (ChatUI.sArrow == showArrow.bottomLeft ? -65 : 65);
        }
        else if (ChatUI.sArrow == showArrow.top)
        {
            boxRect.anchoredPosition = Vector2.up * (-825 - boxRect.sizeDelta.y / 2f);
        }
        else
        {
            boxRect.anchoredPosition = Vector2.up * (-1200 - boxRect.sizeDelta.y / 2f);
        }

        // The text area keeps the same padding that was added to the box.
        textRect.sizeDelta = new Vector2(textRect.sizeDelta.x, boxRect.sizeDelta.y - (!Arrow.activeSelf ? 80 : 160));

        // maxVisibleCharacters is set before the increment, so the last character appears only
        // when TextFinished shows the full length.
        while (Index != TextToDraw.Length)
        {
            label.maxVisibleCharacters = Index;
            Index++;

            if (Index - 1 < label.text.Length)
            {
                // A space after the first character skips the wait, so it is revealed together
                // with the next character.
                if (Index - 1 > 0 && label.text[Index - 1] == ' ')
                    continue;
            }

            yield return waitTime;

        }

        TextFinished();
    }
}
