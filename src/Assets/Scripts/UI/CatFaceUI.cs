/*
 * Paints a cat's face from the CatManager cat with the given ID in the current room: its sprite,
 * eye tint and mouth tint. DrawFaceAndMeow draws the same face and plays a meow.
 */
using GARRANIX;

using UnityEngine;
using UnityEngine.UI;

public class CatFaceUI : MonoBehaviour
{
    public Image FaceRenderer;
    public Image EyesRenderer;
    public Image MouthRenderer;

    public void DrawFace(int ID)
    {
        FaceRenderer.sprite = CatManager.GetCat(ID, RoomController.CurrentRoomID).GetSprite();
        EyesRenderer.color = CatManager.GetCat(ID, RoomController.CurrentRoomID).eyesColor;
        MouthRenderer.color = CatManager.GetCat(ID, RoomController.CurrentRoomID).faceColor;
    }

    public void DrawFaceAndMeow(int ID)
    {
        DrawFace(ID);
        SoundManager.instance.PlaySound(eSoundClips.Meow_1);
    }
}
