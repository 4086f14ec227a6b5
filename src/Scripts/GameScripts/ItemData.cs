/// <summary>
/// An item is unlocked when its saved paired value for RoomID and Room is nonzero; Unlock stores 1.
/// </summary>
public class ItemData : BaseGameData
{
    public int RoomID;
    public int Room;
    public eItemTypes type;

    public override bool IsUnlocked()
    {
        if (HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, Room) == 0) return false;
        return true;
    }

    public override void Unlock()
    {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, Room, 1);
    }
}
