/*
 * A singleton that tracks a fixed list of pop-ups and two input blockers. backRaycaster catches
 * taps behind any open pop-up, and topBlockRaycaster blocks all input while a close animation
 * runs. CountPopUpsOpen re-derives the back blocker from the active popUps after each open or
 * close. Back, also bound to Escape, first removes a menu built by CreateMenu. Otherwise it closes
 * the top active pop-up, and it offers to quit when none is open.
 */
using UnityEngine;
using System.Collections;

public class PopUpManager : MonoBehaviour {

	public static PopUpManager instance;

	public GameObject[] popUps;
	public GameObject[] popUpsBackToAlbum;
	public GameObject rateMe;
	public GameObject minigameUI;
	public GameObject cloudSaveCompare;
	public GenericConfirmation confirmationPopUp;



	public NonDrawingGraphic backRaycaster;
	public NonDrawingGraphic topBlockRaycaster;

    public Animator timerParent;
    public RoomSelectorUI roomUI;
    public GameObject isntantiatedGO = null;
    public GameObject exitPopUp;


  private IEnumerator closeCoroutine;
  private bool closing = false;


  void Awake () {
		// The last instance to run Awake becomes the static instance used by other scripts.
		instance = this;
	}

	void Start()
	{
		// Falls back to a NonDrawingGraphic on this object; the top blocker has no fallback and
		// only logs an error.
		if (backRaycaster == null) {
			backRaycaster = gameObject.GetComponent<NonDrawingGraphic> ();
		}
		backRaycaster.raycastTarget = false;

		if (topBlockRaycaster == null) {
			Debug.LogError ("You need a top raycaster");
		}
		topBlockRaycaster.raycastTarget = false;
	}

	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
      Back();
		}
	}

	public void OpenPopUp(GameObject go)
	{
		go.SetActive (true);
		backRaycaster.raycastTarget = true;
    CountPopUpsOpen();
  }

	public void Back()
	{
    // A destroyed object compares equal to null in Unity, so once the instantiated menu is gone,
    // later calls reach the pop-up list.
    if (isntantiatedGO != null)
    {
        GameObject.Destroy(isntantiatedGO);
        Resources.UnloadUnusedAssets();
    }
    else
    {
      int count = 0;
      // Scans from the end so the highest-index active pop-up counts as the top one. Only that one
      // is closed, while count keeps tallying the rest.
      for (int i = popUps.Length - 1; i >= 0; i--)
      {
        if (popUps[i] != null && popUps[i].activeSelf)
        {
          if (count == 0)
          {
            CloseGO(popUps[i]);
            // If the closed pop-up is listed in popUpsBackToAlbum, popUps[1] is opened in its
            // place.
            for (int j = 0; j < popUpsBackToAlbum.Length; j++)
              if (popUps[i] == popUpsBackToAlbum[j])
              {
                OpenPopUp(popUps[1]);
                break;
              }
          }
          count++;
        }
      }

      if (count == 0)
      {
        ShowQuitGameAlert();
      }
    }

    CountPopUpsOpen();
  }

  void ShowQuitGameAlert()
    {
    OpenPopUp(exitPopUp);
    }

    void QuitApp(string _buttonPressed)
    {
        // Matches the pressed button's label against the localized yes text.
        if (_buttonPressed == LanguageWizard.GetGameText("General_Yes"))
        {
            NotificationController.instance.CreateNotifications();
            Application.Quit();
        }
    }

    public void Quit()
    {
        NotificationController.instance.CreateNotifications();
        Application.Quit();
    }

	/// <summary>
	/// value is an index into popUps to leave open, and -1 matches none. cloudSaveCompare is
	/// skipped, and an open confirmation is dismissed through Negate.
	/// </summary>
	public void CloseAll(int value = -1)
	{
		if (confirmationPopUp.gameObject.activeSelf)
			confirmationPopUp.Negate ();

		for (int i = popUps.Length - 1; i >= 0; i--)
		{
			if (popUps[i] != null && i != value
			    && popUps [i] != cloudSaveCompare ) {
				CloseGO(popUps[i]);
			}
		}
	}

	public void CloseAllAndOpen(GameObject go)
	{
		CloseAll ();
		OpenPopUp (go);
	}

	public void ToogleMenu(GameObject go)
	{
		if (go.activeSelf) {
			CloseGO (go);
      CountPopUpsOpen();
    } else {
			CloseAllAndOpen (go);
		}
	}

	void CloseGO(GameObject go)
	{
    // Only one animated close runs at a time. While closing is set, other pop-ups are deactivated
    // at once, so in CloseAll only the first one reached animates.
    if (go != null && go.activeSelf && !closing)
    {
      closing = true;

      if (closeCoroutine != null)
      {
        StopCoroutine(closeCoroutine);
      }

      closeCoroutine = CloseRoutine(go, 0.18f);
      StartCoroutine(closeCoroutine);
    } else if (go != null && go.activeSelf && closing)
    {
      go.SetActive(false);
    }
  }

  IEnumerator CloseRoutine(GameObject go, float timeWait)
  {
    // Blocks all input during the 0.18 s close. Clearing closing afterwards allows the next
    // animated close.
    topBlockRaycaster.raycastTarget = true;

    var tweener = go.GetComponent<ScaleTweener>();
    if (tweener != null)
      tweener.CloseTween();

    yield return new WaitForSeconds(timeWait);
    go.SetActive(false);
    closing = false;
    topBlockRaycaster.raycastTarget = false;

    CountPopUpsOpen();
  }
  public void CountPopUpsOpen()
	{
		int count = 0;
		for (int i = popUps.Length - 1; i >= 0; i--)
		{
			if (popUps[i] != null && popUps[i].activeSelf)
				count ++;
		}

		// With no pop-up active the back blocker is turned off; otherwise it is turned on through
		// HideAll.
		if (count == 0){
			backRaycaster.raycastTarget = false;
		} else {
			HideAll (true);
		}
	}
		
	public void OpenRateMe()
	{
		rateMe.SetActive (true);
		HideAll(true);
	}
		
	public void CloseRateMe()
	{
		rateMe.SetActive (false);
        CountPopUpsOpen();
        
    }

    public void HideAll(bool Raycasterenabled = true)
	{
		backRaycaster.raycastTarget = Raycasterenabled;
    }

	public void HideAllNotBg() {
		backRaycaster.raycastTarget = false;
    }

	public void ShowAll()
	{
		backRaycaster.raycastTarget = false;
	}

	public void OpenMinigameUI(int value = 0)
	{
		CloseAll ();
		minigameUI.SetActive (true);
		minigameUI.GetComponent<MiniGameUI> ().SetInstructions(value);
	}

	public void CloseMinigameUI()
	{
		CloseAll ();
		minigameUI.SetActive (false);
	}

	public CanvasGroup mainCanvas;

	/// <summary>
	/// Fades mainCanvas alpha over delay seconds, toward 0 when alphaZero is true and toward 1
	/// otherwise. With delay 0.5 and 0.25 s elapsed, alpha is 0.5 either way. The final value is
	/// then set exactly, and a delay of 0 or less jumps straight to it.
	/// </summary>
	public IEnumerator TransitionMainCanvasInvisible(bool alphaZero, float delay) {
		float elapsedTime = 0;


		while (elapsedTime < delay) {
			mainCanvas.alpha = Mathf.Lerp(0, 1, alphaZero ? 1f - (elapsedTime / delay) : elapsedTime / delay );
			elapsedTime += Time.deltaTime;
			yield return null;
		}

		mainCanvas.alpha = alphaZero ? 0 : 1 ;
		yield return null;
	}

    public void CreateMenu(GameObject menu, Transform tParent = null)
    {
        // Without a given parent, the menu goes under this object's parent. The reference is kept
        // so that Back can destroy it.
        isntantiatedGO = Instantiate(menu, tParent == null ?transform.parent : tParent);
        isntantiatedGO.SetActive(true);
    }

    public void CreateResourcesMenu(string menuPath)
    {
        // menuPath is relative to Resources/Prefabs/UI.
        GameObject go = Resources.Load<GameObject>("Prefabs/UI/"+menuPath);

        CreateMenu(go);
        Resources.UnloadUnusedAssets();
    }


    public void CreateResourcesMenu(string menuPath, Transform tParent = null)
    {
        GameObject go = Resources.Load<GameObject>("Prefabs/UI/" + menuPath);

        CreateMenu(go, tParent);
        Resources.UnloadUnusedAssets();
    }
}
