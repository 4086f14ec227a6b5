/*
 * Drives one cat in the room. It collects the cat's sprite renderers and deformers, paints them
 * from a CatData and the boutique wear, and reacts to taps by stopping the cat, picking a stand
 * animation from its mood and opening option menus. From those menus the cat can run mood
 * interactions or be sent through a portal; a coroutine then locks selection, flashes the sprites
 * white and hands over to the travel UI. SetRenderers must run before FillData and SetMaterial,
 * which only walk the lists it fills. Locked guards one cat during portal routines, while the
 * static SelectionLocked blocks taps on every cat.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

using Telbevex.SpriteDeformerTools;

public class Kitty : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// Raised from OnTap after the cat has been stopped and its stand action chosen, and before the
    /// menus are opened.
    /// </summary>
    [SerializeField]
    public UnityEvent OnCatTap;
    [SerializeField]
    private UnityEvent OnCatDeselected;
    [SerializeField]
    private UnityEvent OnCatSwap;
    [SerializeField]
    public UnityEvent OnCatPortalEnabled;
    public CatMenuOptionsUI CatOptionCanvas;
    public delegate void KittyEvent(Kitty caller);
    /// <summary>
    /// Raised from AddHappiness only for Pet interactions, with this cat as the argument.
    /// </summary>
    public KittyEvent KittyPet;

    [SerializeField]
    [HideInInspector]
    public KleptoIA IA;

    public CatMood Mood;

    public int SkinID, WorldID;

    public Animator Portal;

    public List<SpriteRenderer> bHatFront, bHatSide, bMask, bNeck, bShoesFront, bShoesSide ;

    public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();
    public List<SpriteDeformerAnimation> catDeformers = new List<SpriteDeformerAnimation>();

    public SortAxis sortAxis;

    public Material NormalSpriteMaterial, NormalDeformerMaterial, WhiteMaterial;

    /// <summary>
    /// Set while the portal is closing or the cat is travelling; it makes OnPointerClick and
    /// OnCatUnselected do nothing until the routine clears it.
    /// </summary>
    public bool Locked;

    /// <summary>
    /// Static, so while any cat runs its portal routine, OnTap returns early on every Kitty.
    /// </summary>
    public static bool 
        SelectionLocked = false;

    /// <summary>
    /// Time.time of the last accepted send; TrySendToSteal uses it to refuse repeat calls within 2
    /// seconds.
    /// </summary>
    private float lastPortalCall;

    private void Start()
    {
        // Every Kitty listens to the shared rename event; NameChanged filters for its own SkinID.
        CatInfoWindow.NameChanged += NameChanged;
    }

    private void NameChanged(CatInfoWindow InfoWindow)
    {
        // Only an active cat whose SkinID equals the window's ID renames itself and refreshes the
        // label, with the inline TMP sprite tag appended.
        if(isActiveAndEnabled && InfoWindow.ID == SkinID)
        {
            name = LanguageWizard.GetCatName(InfoWindow.ID);
            CatOptionCanvas.NameLabel.UpdateText(name + "<sprite=51>");
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // A click is ignored while this cat is locked, while an interaction is running, or when
        // this cat is already the last one interacted with.
        if (!Locked && !CatInteractionUI.OnInteraction && CatInteractionUI.lastKitty != this)
            OnTap();
    }

    public void AddHappiness(float value, eCatInteraction actionType)
    {
        // The happy level is reset according to the interaction type; the value argument is not
        // read here.
        Mood.ResetHappyLevel(actionType);
        if (actionType == eCatInteraction.Pet && KittyPet != null)
            KittyPet.Invoke(this);
    }

    public void OnTap() // Taps the cat -> Shows the Cat Options
    {
        if (SelectionLocked)
            return;

        // The interaction call comes first so the cat is stopped before its standing action is
        // replaced with the mood-based one.
        CatInteraction.instance.CallCatInteraction(this, eCatInteraction.Normal); // Reset Animator and stop cat walking
        IA.standingAction = GetStandAction();
        

        if (OnCatTap != null)
            OnCatTap.Invoke();

        // The portal menu can open even before the tutorial ends; the interaction menus and name
        // tag below only open after it.
        TryEnablePortal();
        CatOptionCanvas.UpdateInteractionButtons();

        if (TutorialStep.TutorialFinished)
        {
            CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, true);
            CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Pet, true);
            CatOptionCanvas.SetNameTagActive(true);
        }
        // Plays the stand action right away, after the menus are set up.
        RunStandAnimation();
        PopUpManager.instance.HideAllNotBg();
    }

    public void TryEnablePortal()
    {
        // With no free slot the portal never appears, whatever the mood.
        if (CatSlotsActions.Instance.GetTotalFreeSlots() <= 0)
            return;

        if (Mood.OnMoodToTravel)
        {
            // Turning the object off and on again restarts the portal Animator from its default
            // state, so the opening animation plays on each tap.
            Portal.gameObject.SetActive(false);
            Portal.gameObject.SetActive(true);

            CatOptionCanvas.SetGroupActive(eCatMenus.Portal, true);
        }
    }

    #region Set/Fill

    public void SetRenderers() // so no manual work is needed
    {
        catRenderers.Clear();
        catDeformers.Clear();
        // The true argument includes inactive children, so hidden parts are collected as well.
        transform.GetComponentsInChildren(true, catRenderers);
        transform.GetComponentsInChildren(true, catDeformers);

        // Stepping i back after RemoveAt keeps the next element from being skipped: removing index
        // 2 of [a,b,t,c] shifts c to 2, and i-- makes the loop revisit 2.
        for (int i = 0; i < catRenderers.Count; i++) // Doesnt Gonna Use
        {
            if (catRenderers[i].name.Contains("tounge"))
            {
                catRenderers.RemoveAt(i);
                i--;
            }
        }

        // Deformers whose names contain these substrings are dropped, so they keep their sprite
        // and material in FillData and SetMaterial. The match is case-sensitive.
        for (int L = 0; L < catDeformers.Count; L++)// Just change if we want it not deformed
        {
            if (catDeformers[L].name.Contains("tounge") || catDeformers[L].name.Contains("eyebrows") || catDeformers[L].name.Contains("mouth"))
            {
                catDeformers.RemoveAt(L);
                L--;
            }
        }
    }

    public void FillData(CatData data) // When cat is Spawned/ Added to room takes data from its ID
    {
        name = LanguageWizard.GetCatName(data.UniqueID);
        CatOptionCanvas.NameLabel.UpdateText(name + "<sprite=51>");
        SkinID = data.UniqueID;
        // IA.nodeListItt takes WorldID as it is at this moment, so WorldID should be set before
        // FillData is called.
        IA.nodeListItt = WorldID;
        Mood.LinkedKitty = this;
        Mood.Happiness = 0;

        for (int i = 0; i < catRenderers.Count; i++) // Sets Layer item 
        {
            if (catRenderers[i] != null)
            {
                // The mouth check runs first, so a name containing both substrings gets faceColor.
                // Any remaining name containing "eye", eyebrows included, gets eyesColor.
                if(catRenderers[i].name.Contains("mouth")) // Special colors
                {
                    catRenderers[i].color = data.faceColor;
                }
                else if (catRenderers[i].name.Contains("eye"))
                {
                    catRenderers[i].color = data.eyesColor;
                }
                else
                {
                    // Other parts look up their sprite by lowercased object name. When the key is
                    // missing, the current sprite stays.
                    string s = catRenderers[i].name.ToLower(); // Texture its a horrible horrible horrible hack
                    if (data.textureDict.ContainsKey(s))
                    {
                       catRenderers[i].sprite = data.textureDict[s];
                    }
                }
               

            }
        }

        // Deformers only swap sprites; colours are not touched here.
        for (int i = 0; i < catDeformers.Count; i++) // Deformers same directory so just for textures
        {
            if (catDeformers[i] != null)
            {
                string s = catDeformers[i].name.ToLower();
                if (data.textureDict.ContainsKey(s))
                {
                    catDeformers[i].sprite = data.textureDict[s];
                }
            }
        }
        // Runs last, so the wear is applied over the freshly painted body.
        DressUp();
    }

    public void DressUp()
    {
        SetHat(BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, SkinID));
        SetMask(BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, SkinID));
        SetNeck(BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, SkinID));
        // Shoes are looked up under the Shirt category, the same category SetShoes uses to fetch
        // the item.
        SetShoes(BoutiqueManager.GetCatWear(eBoutiqueTypes.Shirt, SkinID)); // we could check the gconfig but its faster this way
    }

    /// <summary>
    /// When no item is found, both hat lists get a null sprite and white colour, which clears the
    /// slot.
    /// </summary>
    public void SetHat(int hatID)
    {
        BoutiqueSObject so = BoutiqueManager.GetWereable(eBoutiqueTypes.Hat, hatID);
        if (so != null)
        {
            SetClothes(bHatFront, so.GetFrontSprite(),so.baseColor);
            SetClothes(bHatSide, so.GetSideSprite(), so.baseColor);
        }
        else
        {
            SetClothes(bHatFront, null, Color.white);
            SetClothes(bHatSide, null, Color.white);
        }
    }
    public void SetMask(int maskID)
    {
        BoutiqueSObject so = BoutiqueManager.GetWereable(eBoutiqueTypes.Mask, maskID);
        if (so != null)
        {
            SetClothes(bMask, so.GetFrontSprite(), so.baseColor);
        }
        else
        {
            SetClothes(bMask, null, Color.white);
        }
    }
    public void SetNeck(int neckID)
    {
        BoutiqueSObject so = BoutiqueManager.GetWereable(eBoutiqueTypes.Neck, neckID);
        if (so != null)
        {
            SetClothes(bNeck, so.GetFrontSprite(), so.baseColor);
        }
        else
        {
            SetClothes(bNeck, null, Color.white);
        }
    }
    public void SetShoes(int shoesID)
    {
        BoutiqueSObject so = BoutiqueManager.GetWereable(eBoutiqueTypes.Shirt, shoesID);
        if (so != null)
        {
            SetClothes(bShoesFront, so.GetFrontSprite(), so.baseColor);
            SetClothes(bShoesSide, so.GetSideSprite(), so.baseColor);
        }
        else
        {
            SetClothes(bShoesFront, null, Color.white);
            SetClothes(bShoesSide, null, Color.white);
        }
    }

    /// <summary>
    /// Writes the same sprite and colour to every renderer in the list; unlike SetMaterial, it does
    /// not skip null entries.
    /// </summary>
    private void SetClothes(List<SpriteRenderer> spriteList,Sprite cloth, Color baseColor)
    {
        for (int i = 0; i < spriteList.Count; i++)
        {
            spriteList[i].sprite = cloth;
            spriteList[i].color = baseColor;
        }
    }


    #endregion

    /// <summary>
    /// Body renderers get the first material, while deformers and all wear renderers get
    /// deformerMaterial. Null entries are skipped, which matters after parts are destroyed.
    /// </summary>
    public void SetMaterial(Material material, Material deformerMaterial)
    {
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i] != null)
                catRenderers[i].material = material;
        }
        for (int i = 0; i < catDeformers.Count; i++)
        {
            if (catDeformers[i] != null)
                catDeformers[i].material = deformerMaterial;
        }
        for (int i = 0; i < bHatFront.Count; i++)
        {
            if (bHatFront[i] != null)
                bHatFront[i].material = deformerMaterial;
        }
        for (int i = 0; i < bHatSide.Count; i++)
        {
            if (bHatSide[i] != null)
                bHatSide[i].material = deformerMaterial;
        }
        for (int i = 0; i < bMask.Count; i++)
        {
            if (bMask[i] != null)
                bMask[i].material = deformerMaterial;
        }
        for (int i = 0; i < bNeck.Count; i++)
        {
            if (bNeck[i] != null)
                bNeck[i].material = deformerMaterial;
        }
        for (int i = 0; i < bShoesFront.Count; i++)
        {
            if (bShoesFront[i] != null)
                bShoesFront[i].material = deformerMaterial;
        }
        for (int i = 0; i < bShoesSide.Count; i++)
        {
            if (bShoesSide[i] != null)
                bShoesSide[i].material = deformerMaterial;
        }
    }

    #region SpawnDisable

    public void Spawn()
    {
        gameObject.SetActive(true);
        // The object is activated first so the AI components start from an active GameObject
        // before Initialize and ResetActions.
        IA.Initialize();
        IA.ResetActions();
        Mood.DamageHappyOvertime();
    }

    public void NextAction()
    {
        IA.MoveRandom();
        Mood.DamageHappyOvertime();
    }


    public void Disable()
    {
        gameObject.SetActive(false);
    }
    #endregion


    #region CatMenus

    #region UnselectCat
    /// <summary>
    /// During the tutorial, deselection is ignored. With the portal open, the cat stays Locked
    /// until the closing coroutine finishes. Otherwise Locked is cleared at once, so the !Locked
    /// check below passes and the interaction UI is hidden.
    /// </summary>
    public void UnselectCat()
    {
        if (!TutorialStep.TutorialFinished)
            return;

        Locked = true;

        if(Portal.gameObject.activeInHierarchy)
        {
            StartCoroutine(ClosePortalAndDisableStuff());
        }
        else
        {
            Locked = false;
            if (CanvasManager.instance != null && !Locked && !CatInteractionUI.OnInteraction)
                CanvasManager.instance.catInteraction.DisableUI();

            PopUpManager.instance.ShowAll();
        }       
    }

    IEnumerator ClosePortalAndDisableStuff()
    {
        Portal.SetTrigger("close");
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);

        CatOptionCanvas.DisableMenuInteraction();


        // For these 0.75 seconds Locked stays true, so clicks and OnCatUnselected on this cat are
        // ignored.
        yield return new WaitForSeconds(0.75f); // Delay to wait for the portal to finish closing

        Locked = false;
        if (CanvasManager.instance != null && !Locked && !CatInteractionUI.OnInteraction)
            CanvasManager.instance.catInteraction.DisableUI();

        PopUpManager.instance.ShowAll();
    }
    #endregion

    public void OnCatUnselected()
    {
        // Returns early while a portal routine still owns the menus.
        if (Locked)
            return;

        CatOptionCanvas.PortalPrice.SetActive(false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
        CatOptionCanvas.DisableMenuInteraction();
        if (OnCatDeselected != null)
            OnCatDeselected.Invoke();
    }

    public void OnCatSwaped() // Got press on the SwapName Button
    {
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
        if (OnCatSwap != null)
            OnCatSwap.Invoke();

    }

    public bool CanCatTravel()
    {
        return CanvasManager.instance.catInteraction.CanCatTravel();
    }

    /// <summary>
    /// Calls within 2 seconds of the last accepted send are dropped. For example, with
    /// lastPortalCall at 10 and Time.time at 11.5, 12 &gt; 11.5 returns. Happiness damage and the
    /// timestamp are applied only when travel is allowed.
    /// </summary>
    public void TrySendToSteal() // This is called by the Movement Button
    {
        if (lastPortalCall + 2 > Time.time)
            return;
       
        if (CanCatTravel())
        {
            Mood.OnTravelDamageHappy();
            lastPortalCall = Time.time;
            TriggerPortalAnimation();
        }
    }

    private void SendCatToSteal()
    {
        CanvasManager.instance.catInteraction.CallCatTravel(); // If all ok sends the cat to steall
    }

    /// <summary>
    /// The int is cast straight to eCatInteraction with no range check, so the button must pass a
    /// valid enum value.
    /// </summary>
    public void CallMoodAction(int interactionID) // This calls from the MOOD Button (CatOptionsUI)
    {      
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Mood, false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
        CatInteraction.instance.CallCatInteraction(this, ((eCatInteraction)interactionID));
    }   
    #endregion

    private void TriggerPortalAnimation()
    {
        StartCoroutine(PortalAnimationRoutine());
    }

    /// <summary>
    /// Locks this cat and all cats, freezes camera dragging, hides the menus, jumps the cat into
    /// the portal and flashes it white for 1 second after a 0.3-second wait. Only then does it
    /// request travel and release the locks, about 1.3 seconds in total.
    /// </summary>
    private IEnumerator PortalAnimationRoutine()
    {
        if (OnCatPortalEnabled != null)
            OnCatPortalEnabled.Invoke();// Plays portal FX

        CatOptionCanvas.PortalPrice.gameObject.SetActive(false);
        Locked = true;
        SelectionLocked = true;
        CameraDrag.BoxColliderEnabled(false); // Disables The Camera collider so user cant move the cam while cat is travelling 
        
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Mood, false);

        sortAxis.SetSortingToPortal(); // Changes layer so cat is above all the things

        IA.PlayAction(KActions.jumpToPortal, true); // This plays the cat walking  and the hama web animation

        sortAxis.SetSortingToPortal(); 


        Portal.SetTrigger("close"); // This plays the portal manhole animation

        yield return new WaitForSeconds(0.3f); // based on animation yup not good
        SetMaterial(WhiteMaterial, WhiteMaterial); // We gonna Change all the materials to a white shader
        yield return new WaitForSeconds(1f);
        // The normal materials are restored before travel is requested, so the cat does not stay
        // white.
        SetMaterial(NormalSpriteMaterial, NormalDeformerMaterial); // Back to Normal

        CameraDrag.BoxColliderEnabled(true); // Enable Camera Movment and all the actions
        // The travel call comes before the locks are cleared, so no tap can reach this cat in
        // between.
        SendCatToSteal(); // Call the function
        Locked = false;
        SelectionLocked = false;
        DisablePortal();
        PopUpManager.instance.ShowAll();
    }

    public void DisablePortal()
    {
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
    }

    /// <summary>
    /// Maps the current mood to its complaint animation; any mood other than Pet, Feed or Wash
    /// gives the plain stand.
    /// </summary>
    public KActions GetStandAction()
    {
        switch (Mood.currentMood)
        {
            case eCatInteraction.Pet:
                return KActions.mad;
            
            case eCatInteraction.Feed:
                return KActions.hungry;
            
            case eCatInteraction.Wash:
                return KActions.dirty;
        }
        return KActions.stand;
    }

    public void RunStandAnimation()
    {
        IA.StopMovement();
        // The stand action is stored as well as played, so the AI returns to it after other
        // actions.
        IA.standingAction = GetStandAction();
        IA.PlayAction(GetStandAction(),true);
    }
}
