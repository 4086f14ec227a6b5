/*
 * Base for the mini-games: it holds a static score shared by every instance, fills one UI score
 * node per point, and turns a full row into a coin particle. InitGame must run first, because
 * until then controller is null and AddToScore only changes the number, drawing no node and paying
 * no coin.
 */
using UnityEngine;

public class MiniGame : MonoBehaviour
{
    #region Enums
    public MiniGameController.eMiniGameType type;
    #endregion

    /// <summary>
    /// Static, so the count carries over between games; MiniGameUI.OnDisable resets it to 0 and
    /// MiniGameUI.ClearNodes reads it.
    /// </summary>
    public static int Score = 0;
    public int MaxScore = 5;
    public int CoinsPerPointTrigger = 1;
    public int TriggerPerPoints = 5;
    int LastTriggerPoints;

    System.Action CoinAction;

    public MiniGameController controller;

    public virtual void InitGame(MiniGameController Controller)
    {
        controller = Controller;
        controller.miniGameUI.EnableScoreNodes(MaxScore);
        controller.miniGameUI.ClearNodes();

        gameObject.SetActive(true);
        CanvasManager.instance.NotificationsArea.SetActive(false);
    }

    public virtual void CloseGame()
    {
        gameObject.SetActive(false);
        CanvasManager.instance.NotificationsArea.SetActive(true);
    }

    public void AddToScore(int Value, Vector3 position, Sprite ScoreSprite = null)
    {
        if (controller != null)
        {
            controller.miniGameUI.DrawNode(ScoreSprite, Score);
        }
        
        Score += Value;
        
        // The delegate is created once and then reused for every coin particle this instance
        // spawns.
        if(CoinAction == null) CoinAction = AddRewardToInventory;

        // With MaxScore 5, points 1 to 5 only fill nodes; the sixth call takes Score from 5 to 6,
        // which flashes the goal node, resets Score to 0 and sends one coin particle.
        if (Score > MaxScore && controller != null)
        {
            controller.miniGameUI.GotCoin();
            Score = 0;
            ParticleManager.instance.SpawnParticle(controller.miniGameUI.GetLastNodePosition(), ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, CoinAction);
        }
    }

    /// <summary>
    /// The coin is credited by AddRewardToInventory, passed to the particle as its callback, not by
    /// this method itself.
    /// </summary>
    public void AddCoin(Vector3 position)
    {
        if (CoinAction == null) CoinAction = AddRewardToInventory;
        ParticleManager.instance.SpawnParticle(position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, CoinAction);
    }

    /// <summary>
    /// Each callback adds exactly one coin.
    /// </summary>
    void AddRewardToInventory()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(eSoundClips.Coin_2);
    }
}
