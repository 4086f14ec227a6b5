/*
 * Wraps the TapResearch survey wall: the static properties report whether a survey, or a hot one,
 * is available, and ShowSurveyWall opens the wall only then.
 */
using UnityEngine;

public class TapResearchManager : MonoBehaviour
{
    public static TapResearchManager instance;

    public static bool canShowSurveyWall
    {
        get { return TapResearch.SurveyAvailable; }
    }

    public static bool isHotSurvey
    {
        get { return TapResearch.SurveyAvailable && TapResearch.HotSurvey; }
    }

    void Awake()
    {
        instance = this;
    }

    public void ShowSurveyWall()
    {
        if (canShowSurveyWall)
            TapResearch.ShowSurveyWall();
    }
}
