/*
 * Shows animated chat bubbles chosen by eGameChats, passing a text row id and completion callbacks
 * to the bubble. The first overload also picks one pointer arrow. The second overload sets extra
 * and previous text but leaves the arrows as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChatUI : MonoBehaviour
{
	public AnimatedGameText[] chats;
	public static ChatUI instance;

	void Awake()
	{
		instance = this;
	}
    public static showArrow sArrow;

	public GameObject[] arrows;
	public void TriggerChat(eGameChats chatType, Google2u.Game.rowIds GameTextId, System.Action TextFinished = null, System.Action UserNextCall = null, showArrow arrow = showArrow.none)
	{
		// The arrows are indexed 0 top, 1 bottom right and 2 bottom left. All are hidden first so
		// that at most one shows.
		for (int j = 0; j < arrows.Length; j++)
		{
			arrows[j].SetActive(false);
		}
        sArrow = arrow;
		if (arrow == showArrow.top)
		{
			arrows[0].SetActive(true);
		}else if (arrow == showArrow.bottomRight)
		{
			arrows[1].SetActive(true);
		}else if (arrow == showArrow.bottomLeft)
		{
			arrows[2].SetActive(true);
		}
		// The enum value indexes chats, so the array order must match eGameChats.
		chats[(int)chatType].ExtraText = string.Empty;
		chats[(int)chatType].gameObject.SetActive(true);
        chats[(int)chatType].id = GameTextId;
		chats[(int)chatType].TriggerAnimation(TextFinished, UserNextCall);
	}

	public void TriggerChat(eGameChats chatType, Google2u.Game.rowIds GameTextId, string ExtraText = "", System.Action TextFinished = null, System.Action UserNextCall = null, string PreviousText = "")
	{
		chats[(int)chatType].ExtraText = ExtraText;
		chats[(int)chatType].PreviousText = PreviousText;
		chats[(int)chatType].gameObject.SetActive(true);
        chats[(int)chatType].id = GameTextId;
		chats[(int)chatType].TriggerAnimation(TextFinished, UserNextCall);
	}

	public void DisableChat(eGameChats chatType)
	{
		chats[(int)chatType].gameObject.SetActive(false);
	}
}
