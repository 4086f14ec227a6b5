/*
 * Holds one dog entry's asset data. Unlock state is saved through HyperSave under the Cat_ key for
 * UniqueID. Sprites are loaded from Resources paths built from roomID and UniqueID, zero-padded to
 * three digits. textureDict fills its cache from the entry's skin folder on first access, keyed by
 * lowercased sprite name, and reuses it after that. GetSpriteTravel caches a two-sprite pair the
 * same way.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PhotoAndGoodies;

public class CatData : BaseGameData
{
	public static string[] allStrings = new[] {"HangComponent",  "HuntComponent" , "IdleComponent" , "LickComponent" , "RestComponent" , "SleepComponent" , "Stand2PawsComponent" };
	public Dictionary<string, Sprite> _textureDict;


	[HideInInspector]
	public Sprite[] TravelSprite;
	public Color faceColor = Color.white;
	public Color eyesColor = Color.white;
	public Color mementoColor = Color.white;


	public float finalScale=100f;

	public override bool IsUnlocked()
	{
		return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, this.UniqueID) != 0;
	}

	public override void Unlock()
	{
		HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, this.UniqueID, 1);
	}

	public override Sprite GetSprite()
	{
		// Example: roomID 2 and UniqueID 7 load "AnimationSprites/Dogs/Room_002/Cat Face
		// Skins/Skin007". The lookup runs on every call and overwrites sprite.
		this.sprite = Resources.Load<Sprite>("AnimationSprites/Dogs/Room_" + roomID.ToString("D3")+ "/Cat Face Skins/Skin" + this.UniqueID.ToString("D3"));
		return this.sprite;
	}


	public Sprite[] GetSpriteTravel()
	{
		// Loads only when the array is null or empty. Here UniqueID is not padded, so ID 7 reads
		// "cat-7a" and "cat-7b".
		if (TravelSprite == null || TravelSprite.Length == 0)
		{
			TravelSprite = new Sprite[2];
			TravelSprite[0] = Resources.Load<Sprite>("CatTravelImages/cat-" + this.UniqueID + "a");
			TravelSprite[1] = Resources.Load<Sprite>("CatTravelImages/cat-" + this.UniqueID + "b");
		}
		return TravelSprite;
	}

	public Dictionary<string, Sprite> textureDict
	{
		get
		{
			if (this._textureDict == null)
			{
				this._textureDict = new Dictionary<string, Sprite>();
                LoadDogSkin();


            }



            return this._textureDict;
		}
	  
	}


	public string GetFixedDicKey(int id)
	{
		// id indexes allStrings, so only 0 to 6 are valid. For example, 1 returns
		// "HuntComponent_".
		return (allStrings[id] + "_");
	}


	private void LoadSkin()
    {
        for( int i =0;i < allStrings.Length; i++)
        {
            var sprites = Resources.LoadAll("AnimationSprites/Cat_" + this.UniqueID.ToString("D3") + "/" + allStrings[i], typeof(Sprite));
            for (int j = 0; j < sprites.Length; j++)
			{
				// Splits at the first underscore only, so a sprite named "Cat_idle_01" is stored
				// under "idle_01".
				string[] splitted = sprites[j].name.Split(new[] { '_' }, 2);
				// When several component folders hold the same key, the sprite loaded first is
				// kept.
				if (!_textureDict.ContainsKey(splitted[1].ToLower()))
				{
					_textureDict.Add(splitted[1].ToLower(), sprites[j] as Sprite);
				}
			}
        }
    }

    private void LoadDogSkin()
    {
        var sprites = Resources.LoadAll("AnimationSprites/Dogs/Room_"+roomID.ToString("D3")+"/Dog_" + this.UniqueID.ToString("D3") , typeof(Sprite));
        for (int j = 0; j < sprites.Length; j++)
        {
            // Keys are lowercased, so sprites whose names differ only in case collapse to the
            // first one loaded.
            if (!_textureDict.ContainsKey(sprites[j].name.ToLower()))
            {
                _textureDict.Add(sprites[j].name.ToLower(), sprites[j] as Sprite);
            }
        }
    }
}
