// Stand-in for the TapResearch survey SDK behind TapResearchManager: no survey is offered unless a test sets one.
using UnityEngine;

public static class TapResearch
{
    public static bool SurveyAvailable;
    public static bool HotSurvey;

    public static void ShowSurveyWall()
    {
        Engine.Record("survey: wall shown");
    }
}
