/*
 * Paints a dog for a given room without Doggo's tap, travel or item logic, and without writing to
 * PlayerPrefs. SetDog resolves the room and the dog id and passes the CatData to FillData.
 * FillData recolours and re-sprites the renderers gathered by SetRenderers, then DressUp applies
 * boutique wear keyed by roomID * 1000 + SkinID. SetRenderers must have run before FillData, or
 * catRenderers holds only what was assigned in the inspector.
 */
using System.Collections.Generic;
using UnityEngine;

public class DoggoUI : MonoBehaviour
{
    public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();
    public int SkinID;
    public List<SpriteRenderer> bHat;
    public List<SpriteRenderer> bMask;
    public List<SpriteRenderer> bNeck;
    public List<SpriteRenderer> bShirt;
    public List<SpriteRenderer> bSleeve;
    public Animator dogAnimator;
    /// <summary>
    /// Dog id last resolved by SetDog.
    /// </summary>
    int obsaraID = 0;
    /// <summary>
    /// Room used for naming and wear keys. It stays 0 until SetDog runs.
    /// </summary>
    int roomID = 0;
    public Transform dogUI;

    /// <summary>
    /// Negative arguments mean "use the default". nroomID &lt; 0 takes the current room, and value
    /// &lt; 0 reads that room's saved ActiveDogAtRoom_ choice (0 if none). For example, SetDog(2)
    /// shows dog 2 of the current room, and SetDog(-1, 4) shows room 4's saved dog.
    /// </summary>
    public void SetDog(int value = -1, int nroomID = -1)
    {
        if (nroomID < 0) roomID = RoomController.CurrentRoomID; else roomID = nroomID;
        if (value >= 0)
            obsaraID = value;
        else
            obsaraID = PlayerPrefs.GetInt("ActiveDogAtRoom_" + roomID, 0);
        FillData(CatManager.GetCat(obsaraID, roomID), obsaraID);
    }

    /// <summary>
    /// Same gathering as Doggo.SetRenderers: inactive children included, "tounge" renderers
    /// removed, and i-- after each removal so the shifted element is still checked.
    /// </summary>
    public void SetRenderers()
    {
        catRenderers.Clear();
        transform.GetComponentsInChildren(true, catRenderers);
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i].name.Contains("tounge"))
            {
                catRenderers.RemoveAt(i); ;
                i--;
            }
        }
    }

    /// <summary>
    /// Uses the same name matching as Doggo.FillData but names the dog with the stored roomID, not
    /// the current room. It neither updates a label nor scales dogUI. Assigning name renames this
    /// GameObject.
    /// </summary>
    public void FillData(CatData data, int value)
    {
        Debug.Log("Data.uniqueID: " + data.UniqueID + ", roomID: " + roomID);
        name = LanguageWizard.GetDogName(data.UniqueID, roomID);
        SkinID = value;
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i] != null)
            {
                if (catRenderers[i].name.Contains("Mouth"))
                {
                    catRenderers[i].color = data.faceColor;
                }
                else if (catRenderers[i].name.Contains("Eye"))
                {
                    catRenderers[i].color = data.eyesColor;
                }
                else
                {
                    string name = catRenderers[i].name.ToLower();
                    if (data.textureDict.ContainsKey(name))
                    {
                        catRenderers[i].sprite = data.textureDict[name];
                    }
                    else if (catRenderers[i].name.Contains("Paw") && data.textureDict.ContainsKey("paw"))
                    {
                        catRenderers[i].sprite = data.textureDict["paw"];
                    }
                    else if (catRenderers[i].name.Contains("Ear") && data.textureDict.ContainsKey("ear"))
                    {
                        catRenderers[i].sprite = data.textureDict["ear"];
                    }
                }
            }
        }
        DressUp();
    }

    /// <summary>
    /// Keys wear by the roomID stored in SetDog, e.g. room 4, skin 2 gives 4002. Calling it before
    /// SetDog uses room 0.
    /// </summary>
    public void DressUp()
    {
        SetHat(BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, roomID * 1000 + SkinID));
        SetMask(BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, roomID * 1000 + SkinID));
        SetNeck(BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, roomID * 1000 + SkinID));
        SetShoes(BoutiqueManager.GetCatWear(eBoutiqueTypes.Shirt, roomID * 1000 + SkinID));
    }

    /// <summary>
    /// Hat, mask and neck follow one pattern: a found wearable applies its front sprite and base
    /// colour, and none resets the slot to no sprite and white.
    /// </summary>
    public void SetHat(int hatID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Hat, hatID);
        if (wearable != null)
        {
            SetClothes(bHat, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bHat, null, Color.white);
        }
    }

    public void SetMask(int maskID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Mask, maskID);
        if (wearable != null)
        {
            SetClothes(bMask, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bMask, null, Color.white);
        }
    }

    public void SetNeck(int neckID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Neck, neckID);
        if (wearable != null)
        {
            SetClothes(bNeck, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bNeck, null, Color.white);
        }
    }

    /// <summary>
    /// Serves the Shirt slot: the side sprite goes on the body and the paws sprite on the sleeves,
    /// and both are reset together when nothing is worn.
    /// </summary>
    public void SetShoes(int shoesID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Shirt, shoesID);
        if (wearable != null)
        {
            SetClothes(bShirt, wearable.GetSideSprite(), wearable.baseColor);
            SetClothes(bSleeve, wearable.GetPawsSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bShirt, null, Color.white);
            SetClothes(bSleeve, null, Color.white);
        }
    }

    private void SetClothes(List<SpriteRenderer> spriteList, Sprite cloth, Color baseColor)
    {
        for (int i = 0; i < spriteList.Count; i++)
        {
            spriteList[i].sprite = cloth;
            spriteList[i].color = baseColor;
        }
    }

}
