using UnityEngine;

public static class UndoActions
{
    // forgets the actions and waypoints the cats were saved in, for one room or (-1) for all
    public static void UndoAllActions(int room)
    {
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            if (room >= 0 && i != room)
                continue;
            for (int j = 0; j < RoomController.nodes[i]; j++)
            {
                PlayerPrefs.DeleteKey("ActualAction_" + i + "-" + j);
                PlayerPrefs.DeleteKey("CurrentWPoint_" + i + "-" + j);
            }
        }
    }
}
