/*
 * Animates trailing dots on a text label.
 */
using UnityEngine;
using TMPro;

public class threeDots : MonoBehaviour {

    public TextMeshProUGUI txt;

    int last = 0;

    // Use this for initialization
    void Start () {
		if (txt == null)
        {
            txt = GetComponent<TextMeshProUGUI>();
        }
	}
	
	// Update is called once per frame
	void Update () {

        // The step advances every half second through 0, 1 and 2. At t = 1.2 the step is 2, so the
        // text gets three ". " pieces. The text is rebuilt only when the step changes.
        if (last != (int)(Time.time * 2) % 3)
        {
            last = (int)(Time.time * 2) % 3;
            txt.text = ". ";
            for (int i = 0; i < last; i++)
            {
                txt.text += ". ";
            }
        }
    }
}
