/*
 * Reads the three tutorial step flags from PlayerPrefs. A step counts as done only when its key
 * holds exactly 1, so an unset key, read as 0, means not done. TutorialFinished needs all three.
 */
using UnityEngine;

public static class TutorialStep
{
    // PlayerPrefs flags of the three tutorial steps, set by TutorialCheck ("Tutorial_Finished_Shed" as in GameInitializer)
    public static readonly string[] StepKeys = { "Tutorial_Finished_Shed", "Tutorial_Finished_Second", "Tutorial_Finished_Garden" };

    public static bool IsFirstTutorialFinished
    {
        get { return PlayerPrefs.GetInt(StepKeys[0]) == 1; }
    }

    public static bool IsSecondTutorialFinished
    {
        get { return PlayerPrefs.GetInt(StepKeys[1]) == 1; }
    }

    public static bool IsThirdTutorialFinsihed
    {
        get { return PlayerPrefs.GetInt(StepKeys[2]) == 1; }
    }

    public static bool TutorialFinished
    {
        get { return IsFirstTutorialFinished && IsSecondTutorialFinished && IsThirdTutorialFinsihed; }
    }
}
