/*
 * Drives the score row: EnableScoreNodes shows the first N nodes, DrawNode fills one node per
 * point, and GotCoin flashes the goal node for 0.15 s and then clears the row. While enabled, it
 * shows the cat face whenever UISlot raises OnSlotReady, and disabling it resets MiniGame.Score.
 */
using TMPro;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class MiniGameUI : MonoBehaviour
{
    public MiniGameNode[] ScoreNodes;
    public Image ScoreGoalNode;
    private int TotalEnabledNodes;

    public Sprite[] instructionSprites;
    public Sprite[] scoreItem;

    public Image instructionsIMG;
    public TextMeshProUGUI label;
    public Color CleanColor;
    public Color FilledColor;

    public CatFaceUI catFace;

    public void SetInstructions(int value)
    {
        // The modulo wraps the index, so value 5 with 4 sprites shows sprite 1; an empty array
        // throws DivideByZeroException.
        instructionsIMG.sprite = instructionSprites[value % instructionSprites.Length];
        SetScoreNodeImg(value);
        label.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.UI_Album_MiniGames), 0);
    }

    public void OnEnable()
    {
        catFace.gameObject.SetActive(false);
        UISlot.OnSlotReady += ShowKitty;
    }

    public void OnDisable()
    {
        UISlot.OnSlotReady -= ShowKitty;
        // Resetting the shared static here keeps the next game from starting with leftover points.
        MiniGame.Score = 0;
    }

    void ShowKitty(UISlot slot)
    {
        // Turning the object off and then on makes its enable-time behavior run again even if it
        // was already showing.
        catFace.gameObject.SetActive(false);
        catFace.gameObject.SetActive(true);

        catFace.DrawFaceAndMeow(slot.LinkedCatSlot.GetCatSkinID());
    }

    void SetScoreNodeImg(int value)
    {
    }

    public void EnableScoreNodes(int NodesToEnable)
    {
        for (int i = 0; i < ScoreNodes.Length; i++)
        {
            if (i < NodesToEnable)
            {
                ScoreNodes[i].Show();
                ScoreNodes[i].Clean(CleanColor);
            }
            else
            {
                ScoreNodes[i].Hide();
            }
        }

        TotalEnabledNodes = NodesToEnable;
    }

    /// <summary>
    /// Only nodes at or above the current score are cleaned: with Score 2, nodes 0 and 1 stay
    /// filled.
    /// </summary>
    public void ClearNodes()
    {
        for (int i = 0; i < TotalEnabledNodes; i++)
        {
            if (MiniGame.Score <= i)
            {
                ScoreNodes[i].Clean(CleanColor);
            }
        }
    }

    public void DrawNode(Sprite sprite, int Index)
    {
        // Indexes past the array are ignored; the check is against the array length, not
        // TotalEnabledNodes.
        if (Index < ScoreNodes.Length)
        {
            ScoreNodes[Index].Fill(sprite, FilledColor);
        }
    }

    public Vector3 GetLastNodePosition()
    {
        return ScoreGoalNode.transform.position;
    }

    public void GotCoin()
    {
        StartCoroutine(GiveCoinAnimation());
    }

    IEnumerator GiveCoinAnimation()
    {
        ScoreGoalNode.color = FilledColor;
        // AddToScore sets Score to 0 right after GotCoin, so after this wait ClearNodes cleans
        // every enabled node unless new points arrived.
        yield return new WaitForSeconds(0.15f);
        ScoreGoalNode.color = CleanColor;
        ClearNodes();
    }
}
