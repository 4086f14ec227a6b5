/*
 * On enable it counts the saved SteallingRoom_0 to SteallingRoom_9 keys and treats a key as sent
 * when its value differs from the fixed reset string. The text shows "n/3" only when at least
 * three keys exist and at least one was sent. From three sends on, the send button is replaced by
 * the explanation button. SetStealButton toggles both the Button and any AnimatedButton on it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class StealSendCounter : MonoBehaviour {

    [SerializeField]
    private Button sendButton;
    [SerializeField]
    private TextMeshProUGUI totalDogsSendedText;
    [SerializeField]
    private Button explinationButton;

    private int Sended = 0;

    private void OnEnable()
    {
        int MaxCount = 0;
        Sended = 0;


        // Both buttons are reset on every enable, so a previous disabled state does not carry
        // over.
        explinationButton.gameObject.SetActive(false);
        sendButton.gameObject.SetActive(true);

        for (int i = 0; i < 10; i++)
        {
            if(PlayerPrefs.HasKey("SteallingRoom_" + i))
            {
                MaxCount++;
                string SteallingTimeReference = PlayerPrefs.GetString("SteallingRoom_" + i);

                if (SteallingTimeReference != "01/01/0001 00:00:00")
                    Sended++; 
            }
        }


        if(MaxCount < 3)
        {
            totalDogsSendedText.gameObject.SetActive(false);
        }
        else if (MaxCount >= 3 && Sended > 0)
        {
            totalDogsSendedText.gameObject.SetActive(true);
            totalDogsSendedText.text = System.String.Format("{0}/3", Sended); 
        }
        else
        {
            totalDogsSendedText.gameObject.SetActive(false);
        }


        if(Sended >= 3)
        {
            sendButton.gameObject.SetActive(false);
            explinationButton.gameObject.SetActive(true);
        }
    }

    public void SetStealButton(bool status)
    {
        if (sendButton != null)
        {
            AnimatedButton AnimButton = sendButton.GetComponent<AnimatedButton>();
            sendButton.interactable = status;
            if (AnimButton)
            {
                AnimButton.interactable = status; 
            }
        }
    }
}
