/*
 * Reskins a cat hierarchy from Resources folders and lets the horizontal axis step through the
 * skins. SetRenderers collects the child renderers and deformers. LoadSkin fills textureDict with
 * sprites keyed by name for one skin index. SetSkin applies that dictionary, plus the skin and eye
 * colors at the same index. SetRenderers must run before SetSkin, as Start does.
 */
using Telbevex.SpriteDeformerTools;

using System;
using System.Collections.Generic;
using UnityEngine;

public class TestingResourceLoad : MonoBehaviour
{
    public Color[] totalSkins;
    public Color[] eyeSkinColor;
    int skinItterator;
    
    bool changed;

    public CatData[] catDataSerializableObjects;

    string[] allStrings = { "HangComponent", "HuntComponent", "IdleComponent", "LickComponent", "RestComponent", "SleepComponent", "Stand2PawsComponent" };

    List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();    
    List<SpriteDeformerAnimation> catDeformers = new List<SpriteDeformerAnimation>();
    public Dictionary<string, Sprite> textureDict = new Dictionary<string, Sprite>();

    void Start ()
    {
        SetRenderers();
        SetSkin(skinItterator);
	}
	
	void Update()
    {
        // changed makes a held press step only once; the axis must return to 0 before the next
        // step.
        if (Input.GetAxisRaw("Horizontal") != 0  && !changed)
        {
            
            changed = true;
                
                
            // Adding Length keeps the sum non-negative before the modulo, e.g. with 5 skins at 0
            // and input -1: (5 + 0 - 1) % 5 = 4.
            skinItterator = (totalSkins.Length + skinItterator + (int)Input.GetAxisRaw("Horizontal")) % totalSkins.Length;

            SetSkin(skinItterator);
        }
        else if(Input.GetAxisRaw("Horizontal") == 0 && changed)
        {
            changed = false;
        }
    }

    public void SetRenderers()
    {
        catRenderers.Clear();
        catDeformers.Clear();

        transform.GetComponentsInChildren<SpriteRenderer>(true, catRenderers);
        transform.GetComponentsInChildren<SpriteDeformerAnimation>(true, catDeformers);

        // i-- after RemoveAt re-checks the element that slid into the removed slot.
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i].name.Contains("tounge"))
            {
                catRenderers.RemoveAt(i);
                i--;
            }
        }

        for (int i = 0; i < catDeformers.Count; i++)
        {
            if (catDeformers[i].name.Contains("tounge") || catDeformers[i].name.Contains("mouth"))
            {
                catDeformers.RemoveAt(i);
                i--;
            }
        }
    }

    void SetSkin(int catItt) {
        LoadSkin(catItt);

        for (int i = 0; i < catRenderers.Count; i++)
        {
            // Mouth renderers only get the skin color; continue skips their sprite swap.
            if (catRenderers[i].name.Contains("mouth"))
            {
                catRenderers[i].color = totalSkins[catItt];
                continue;
            }
            else if (catRenderers[i].name.Contains("eye"))
            {
                // Eyes are tinted here and then still go through the sprite swap below.
                catRenderers[i].color = eyeSkinColor[catItt];
            }

            string key = catRenderers[i].name.ToLower();

            if (textureDict.ContainsKey(key))
            {
                catRenderers[i].sprite = textureDict[key];
            }

        }

        for (int i = 0; i < catDeformers.Count; i++)
        {
            string key = catDeformers[i].name.ToLower();
            if (textureDict.ContainsKey(key))
            {
                catDeformers[i].sprite = textureDict[key];
            }
        }
    }

    void LoadSkin(int UniqueID)
    {
        textureDict.Clear();
        for (int j = 0; j < allStrings.Length; j++)
        {
            // The index is zero-padded to three digits, e.g. 7 gives Cat_007; one folder is loaded
            // for each animation component name.
            UnityEngine.Object[] loadedTexture = Resources.LoadAll("AnimationSprites/Cat_" + UniqueID.ToString("D3") + "/" + allStrings[j], typeof(Sprite));

            for (int i = 0; i < loadedTexture.Length; i++)
            {
                // The key is the part after the first underscore, lowercased, so every sprite name
                // must contain an underscore; when keys repeat, the earliest folder in allStrings
                // wins.
                string[] splitName = loadedTexture[i].name.Split(new char[] { '_' }, 2);
                if (!textureDict.ContainsKey(splitName[1].ToLower()))
                {
                    textureDict.Add(splitName[1].ToLower(), (Sprite)loadedTexture[i]);
                }
            }
        }
    }

    public void SetCatDataSerializableObjectColors()
    {
        // Index i gets totalSkins[i], eyeSkinColor[i] and UniqueID i, so both color arrays need at
        // least as many entries as catDataSerializableObjects.
        for (int i = 0; i < catDataSerializableObjects.Length; i++)
        {
            catDataSerializableObjects[i].faceColor = totalSkins[i];
            catDataSerializableObjects[i].eyesColor = eyeSkinColor[i];
            catDataSerializableObjects[i].UniqueID = i;
        }
    }
    
}
