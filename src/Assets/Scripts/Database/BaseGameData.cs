/*
 * Base asset for game items with an ID and a room. Subclasses override the unlock and sprite
 * defaults, and UnloadSprite frees the cached sprite.
 */
using UnityEngine;
public class BaseGameData : ScriptableObject {
    public int UniqueID;
    public int roomID;
    [HideInInspector]
    public Sprite sprite;
    public virtual bool IsUnlocked() { return false; }
    public virtual void Unlock() { }
    public virtual Sprite GetSprite() { return null; }
    public void UnloadSprite() {
        if (sprite != null)
            Resources.UnloadAsset(sprite);
        sprite = null;
    }
}
