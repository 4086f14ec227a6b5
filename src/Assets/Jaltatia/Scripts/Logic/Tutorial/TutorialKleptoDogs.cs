using UnityEngine;

public class TutorialKleptoDogs : MonoBehaviour
{
    // a tap after the tutorial text has been typed closes the chat (AnimatedGameText)
    public static bool dismissable { get; set; }
}
