/*
 * Runs the jump-style mini-games: on enable it instantiates the prefab picked by the static index,
 * hooks the dog-back notice and sets the dog animator's mini-game state. AddScore counts points
 * and pays coins every 6 points, and GiveCoin credits one coin. Obstacles reach it through the
 * static instance.
 */
using UnityEngine;
using TMPro;

public class MinigameManager : MonoBehaviour
{
    public string[] minigames;

    public Transform minigameParent;
    GameObject activeMinigame;
    public static int minigame = 0;

    public TextMeshProUGUI scoreText;
    private int score;
    int lastPay;

    public static MinigameManager instance;

    public TextMeshProUGUI isDogBack;

    public GameObject currencyPlus;

    private void Start()
    {
        // On first activation OnEnable runs before Start, so instance is still unset during that
        // first OnEnable.
        instance = this;
    }

    private void OnEnable()
    {
        isDogBack.text = string.Empty;
        SetMinigame(minigame);

        DoggoTimmer.onCatBack += DogIsBack;

        Doggo.instance.dogTransitions.SetBool("IsInMinigame", true);
        Doggo.instance.dogTransitions.SetTrigger("Minigame");
        currencyPlus.SetActive(false);
    }

    private void OnDisable()
    {
        DoggoTimmer.onCatBack -= DogIsBack;

        Doggo.instance.dogTransitions.SetBool("IsInMinigame", false);
        Doggo.instance.dogTransitions.SetTrigger("Minigame");
        currencyPlus.SetActive(true);
        // Runs after the mini-game is left so assets it loaded can be released.
        Resources.UnloadUnusedAssets();
    }

    private void DogIsBack(int value)
    {
        // Spanish text gets a "¡" prefix and every other language a space; the dog is looked up by
        // the saved active-dog key for the current room.
        isDogBack.UpdateText((LanguageWizard.currentLanguage == SystemLanguage.Spanish ? "¡" : " ") + LanguageWizard.GetDogName(PlayerPrefs.GetInt("ActiveDogAtRoom_" + RoomController.CurrentRoomID, 0), RoomController.CurrentRoomID) + " " + LanguageWizard.GetGameText(Google2u.Game.rowIds.Notifications_cats_singular), 8);
    }

    public void SetMinigame(int value)
    {
        if(activeMinigame != null)
        {
            Destroy(activeMinigame);
        }

        
        // The prefab path is built from the name at minigames[value], and the new object is
        // parented under minigameParent.
        activeMinigame = Instantiate(Resources.Load<GameObject>("MiniGames/MiniGame_" + minigames[value]), minigameParent);

        score = 0;
        scoreText.text = "0";
        lastPay = 0;
    }

    public void AddScore(int value)
    {
        score += value;
        // The "###,###" format turns 1234 into "1,234" in cultures that use a comma separator; a
        // score of 0 formats as an empty string.
        scoreText.text = score.ToString("###,###");

        int coins = 0;

        // Example: with lastPay 0 and score 13, the loop runs twice, leaving lastPay 12 and coins
        // 2.
        while(lastPay + 6 <= score)
        {
            lastPay += 6;
            coins++;
        }

        if(coins > 0) GiveCoin(coins);

        SoundManager.instance.PlaySound(eSoundClips.Chomp);
    }

    public void GiveCoin(int value)
    {
        // Each call credits one coin to Inventory and plays the coin sound.
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(eSoundClips.Coin_1);
    }

    public void NextMinigame(int value)
    {
        // The value is only stored; it takes effect on the next OnEnable through SetMinigame.
        minigame = value;
    }
}
