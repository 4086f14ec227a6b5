using UnityEngine;

[CreateAssetMenu(fileName = "RoomData", menuName = "Scriptable/RoomData", order = 4)]
public class RoomData : ScriptableObject
{
    public int RoomID;
    public float maxZoomValue = 5;
    // the room's extent in world units, centred on the origin
    public Rect Bounds;

    public Vector3 GetRandomPointInside(float margin)
    {
        return new Vector3(Random.Range(Bounds.x + margin, Bounds.x + Bounds.width - margin), Random.Range(Bounds.y + margin, Bounds.y + Bounds.height - margin), 0);
    }
}
