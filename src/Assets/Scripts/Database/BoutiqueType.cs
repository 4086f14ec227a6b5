/*
 * Defines a wearable item asset and the category list that holds these items. Each item loads its
 * sprites lazily from a Resources folder named from its type and id, and caches them until
 * UnloadAll. The getters fall back to the front sprite when no shop or side sprite was found.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections.Generic;

[CreateAssetMenu(fileName = "BoutiqueSObject", menuName = "Scriptable/BoutiqueSObject", order = 1)]
public class BoutiqueSObject : ScriptableObject {
    public int id;
    public eBoutiqueTypes type;
    public int price;
    public eCurrencyType currency;
    public bool isNew;
    public Color baseColor = Color.white;

    Sprite shopSprite, frontSprite, sideSprite, pawsSprite;
    public Sprite GetShopSprite() {
        LoadSprites();
        // Shirts show their side view in the shop.
        if (type == eBoutiqueTypes.Shirt)
            shopSprite = sideSprite;
        if (shopSprite != null)
            return shopSprite;
        return frontSprite;
    }

    public Sprite GetFrontSprite() {
        LoadSprites();
        return frontSprite;
    }

    public Sprite GetSideSprite() {
        LoadSprites();
        if (sideSprite != null) {
            return sideSprite;
        }
        else {
            return frontSprite;
        }
    }
    public Sprite GetPawsSprite() {
        LoadSprites();
        return pawsSprite;
    }
    void LoadSprites() {
        // A loaded front sprite marks the cache as filled, so later calls skip loading.
        if (frontSprite != null)
            return;
            
        // The folder is the type plus the zero-padded id, e.g. Hat 7 loads "Boutique/Hat/007".
        Object[] sprites = Resources.LoadAll("Boutique/" + type.ToString() + "/" + id.ToString("D3"), typeof(Sprite));

        // A single sprite serves as shop, front and side art.
        if (sprites.Length == 1) {
            shopSprite = (Sprite)sprites[0];
            frontSprite = shopSprite;
            sideSprite = shopSprite;
            return;
        }
        else {
            for (int i = 0; i < sprites.Length; i++) {
                // Names containing "paws" are paw art. Every other sprite overwrites shop, front
                // and side, so the last one loaded wins.
                if (sprites[i].name.Contains("paws")) {
                    pawsSprite = (Sprite)sprites[i];
                }
                else {
                    shopSprite = (Sprite)sprites[i];
                    frontSprite = shopSprite;
                    sideSprite = (Sprite)sprites[i];
                }
            }
        }
    }

    public void UnloadAll() {
        shopSprite = null;
        frontSprite = null;
        sideSprite = null;
        // With the front sprite cleared, the next getter reloads from Resources.
        Resources.UnloadUnusedAssets();
    }
}
[CreateAssetMenu(fileName = "BoutiqueSType", menuName = "Scriptable/BoutiqueSType", order = 2)]
public class BoutiqueType : ScriptableObject {
    public List<BoutiqueSObject> Clothes = new List<BoutiqueSObject>();

    public BoutiqueSObject GetWereable(int id) {
        // Out-of-range ids return null instead of throwing.
        if (id < 0 || id >= Clothes.Count)
            return null;
        return Clothes[id];
    }
}
