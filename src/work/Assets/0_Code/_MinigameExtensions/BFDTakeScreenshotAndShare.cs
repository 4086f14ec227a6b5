/*
 * Takes a screenshot in one of three ways (a screen rectangle, the full screen, or the whole room
 * through a dedicated camera), shares it with a localized text and may pay coins. For the first
 * two, the UI is switched to its screenshot state and the logo shown before capture. ScreenTaker
 * then hands the image to ImageTaken, which flashes, restores the UI, picks the text by rewardType
 * and shares with GiveReward as the callback. The room path renders into its own texture, shares
 * without a callback and pays nothing.
 */
using System.Collections;
using UnityEngine;

public class BFDTakeScreenshotAndShare : MonoBehaviour
{
  public eTheftTypes rewardType;

  /// <summary>
  /// Deactivated for the capture and reactivated afterwards; goToShow gets the reverse.
  /// </summary>
  public GameObject[] goToHide;

  public GameObject[] goToShow;

  /// <summary>
  /// Faded to alpha 0 and made non-interactive for the capture, then restored to 1 afterwards.
  /// </summary>
  public CanvasGroup[] canvasToHide;

  public RectTransform screeenShotArea;

  public CanvasGroup toDisableAtEnd;

  public GameObject logo;

  /// <summary>
  /// Set by GetShareText and read by GiveReward after sharing.
  /// </summary>
  private int coinReward;

  public Camera screenshotCamera;

  private RenderTexture roomCameraTexture;

  public string toShare = "this is a kc2 share";
  private Google2u.Game.rowIds[] shareItems = new Google2u.Game.rowIds[]
  {
    Google2u.Game.rowIds.Share_Item_1,
    Google2u.Game.rowIds.Share_Item_2,
    Google2u.Game.rowIds.Share_Item_3

  };
  private Google2u.Game.rowIds[] shareMementos = new Google2u.Game.rowIds[]
  {
    Google2u.Game.rowIds.new_look_text1,
    Google2u.Game.rowIds.new_look_text2,
    Google2u.Game.rowIds.new_look_text3
  };
  private Google2u.Game.rowIds[] shareCats = new Google2u.Game.rowIds[]
  {
    Google2u.Game.rowIds.Share_Cat_1,
    Google2u.Game.rowIds.Share_Cat_2,
    Google2u.Game.rowIds.Share_Cat_3
  };
  private Google2u.Game.rowIds[] shareRoom = new Google2u.Game.rowIds[]
   {
    Google2u.Game.rowIds.Share_Room_1
  };

  private eSoundClips[] allCoins = new eSoundClips[]
  {
    eSoundClips.Coin_1,
    eSoundClips.Coin_2,
    eSoundClips.Coin_3,
    eSoundClips.Coin_get
  };

  /// <summary>
  /// Skips null entries in all three arrays; TriggerObjectsForFinish undoes exactly these changes.
  /// </summary>
  private void TriggerObjectsForScreen()
  {
    for (int i = 0; i < goToHide.Length; i++)
    {
      if (goToHide[i] != null)
      {
        goToHide[i].SetActive(false);
      }
    }
    for (int j = 0; j < goToShow.Length; j++)
    {
      if (goToShow[j] != null)
      {
        goToShow[j].SetActive(true);
      }
    }
    for (int k = 0; k < canvasToHide.Length; k++)
    {
      if (canvasToHide[k] != null)
      {
        canvasToHide[k].alpha = 0f;
        canvasToHide[k].interactable = false;
      }
    }
  }

  private void TriggerObjectsForFinish()
  {
    for (int i = 0; i < goToHide.Length; i++)
    {
      if (goToHide[i] != null)
      {
        goToHide[i].SetActive(true);
      }
    }
    for (int j = 0; j < goToShow.Length; j++)
    {
      if (goToShow[j] != null)
      {
        goToShow[j].SetActive(false);
      }
    }
    for (int k = 0; k < canvasToHide.Length; k++)
    {
      if (canvasToHide[k] != null)
      {
        canvasToHide[k].alpha = 1f;
        canvasToHide[k].interactable = true;
      }
    }
  }

  /// <summary>
  /// Picks a random line for rewardType (the int form of Random.Range excludes its upper bound) and
  /// sets the payout: Item 21 coins, NewDog 51, and Selfie, Boutique and Memento 0. Any other type
  /// leaves coinReward unchanged.
  /// </summary>
  private void GetShareText(ref string StringToShare)
  {
    if (rewardType == eTheftTypes.Item)
    {
      StringToShare = LanguageWizard.GetGameText(shareItems[Random.Range(0, shareItems.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
      coinReward = 21;
    }
    else if (rewardType == eTheftTypes.Selfie)
    {
      StringToShare = LanguageWizard.GetGameText(shareMementos[Random.Range(0, shareMementos.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
      coinReward = 0;
    }
    else if (rewardType == eTheftTypes.Boutique)
    {
      StringToShare = LanguageWizard.GetGameText(shareMementos[Random.Range(0, shareMementos.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
      coinReward = 0;
    }
    else if (rewardType == eTheftTypes.NewDog)
    {
      StringToShare = LanguageWizard.GetGameText(shareCats[Random.Range(0, shareCats.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
      coinReward = 51;
    }
    else if (rewardType == eTheftTypes.Memento)
    {
      StringToShare = LanguageWizard.GetGameText(shareItems[Random.Range(0, shareItems.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
      coinReward = 0;
    }
    else
    {
      StringToShare = LanguageWizard.GetGameText(shareCats[Random.Range(0, shareCats.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
    }
  }

  public void TakeRectScreenshot()
  {
    TriggerObjectsForScreen();
    logo.SetActive(true);

    ScreenTaker.instance.CaptureRect(screeenShotArea, new System.Action<Texture2D>(ImageTaken), TextureFormat.RGB24, Camera.main);
  }
  public void TakeScreenshot()
  {
    TriggerObjectsForScreen();
    logo.SetActive(true);

    ScreenTaker.instance.CaptureScreen(new System.Action<Texture2D>(ImageTaken), TextureFormat.RGB24);
  }

  public void TakeFullRoomScreenShot()
  {
    screenshotCamera.gameObject.SetActive(true);
    RoomController.CurrentRoom.logo.SetActive(true);
    // Width is fixed at 1024 and height follows the room's aspect, truncated to a whole percent:
    // bounds 16 by 9 give 9 * 100 / 16 = 56, then 56 * 1024 / 100 = 573.
    roomCameraTexture = new RenderTexture(1024, (int)(Mathf.Abs(RoomController.CurrentRoom.data.Bounds.y) * 100f / Mathf.Abs(RoomController.CurrentRoom.data.Bounds.x)) * 1024 / 100, 24);
    screenshotCamera.targetTexture = roomCameraTexture;
    // Orthographic size is half the visible height, so the view spans twice |Bounds.y| vertically.
    screenshotCamera.orthographicSize = Mathf.Abs(RoomController.CurrentRoom.data.Bounds.y);
    FullRoomImageTaken();
  }

  private void FullRoomImageTaken()
  {
    StartCoroutine(FullRoomImageTakenCo());
  }

  private IEnumerator FullRoomImageTakenCo()
  {
    yield return FlashEffect.instance.MakeFlashCo();
    toShare = LanguageWizard.GetGameText(shareRoom[Random.Range(0, shareRoom.Length)]) + " #KleptoDogs @RensaVia http://www.rensavia.example/game/kleptodogs/install";
    coinReward = 0;
    // Waits for the frame to finish so the camera has rendered into roomCameraTexture before it is
    // read.
    yield return new WaitForEndOfFrame();
    Texture2D screenshot = roomCameraTexture.toTexture2D();
    // There is no callback or canvas group here, so this path never pays a reward.
    SocialShareState.ShareMedia(toShare, screenshot, null, null);
    // The render texture is made per shot and destroyed once it has been converted.
    Destroy(roomCameraTexture);
    screenshotCamera.gameObject.SetActive(false);
    RoomController.CurrentRoom.logo.SetActive(false);
  }

  private void ImageTaken(Texture2D screenshot)
  {
    StartCoroutine(ImageTakenCo(screenshot));
  }

  private IEnumerator ImageTakenCo(Texture2D screenshot)
  {
    // The logo only needs to show during capture, so it is hidden before the flash.
    logo.SetActive(false);
    yield return FlashEffect.instance.MakeFlashCo();
    TriggerObjectsForFinish();
    GetShareText(ref toShare);
    SocialShareState.ShareMedia(toShare, screenshot, toDisableAtEnd, GiveReward);
  }

  /// <summary>
  /// Spawns 5 coin particles; AddSingleCoin adds one coin and TriggerCoinsToGemsReward adds
  /// coinReward - 5. If the single-coin callback runs once per particle, the total equals
  /// coinReward, for example 5 + 16 = 21.
  /// </summary>
  private void GiveReward()
  {
    if (coinReward > 0)
    {
      ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, TriggerCoinsToGemsReward, AddSingleCoin, null);
    }

  }

  private void TriggerCoinsToGemsReward()
  {
    Inventory.AddCoins(coinReward - 5);
  }

  private void AddSingleCoin()
  {
    Inventory.AddCoins(1);
    // Plays a random one of the four coin clips.
    SoundManager.instance.PlaySound(allCoins[Random.Range(0, allCoins.Length)]);
  }
}
