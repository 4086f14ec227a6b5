using UnityEngine;

public static class UndoActions
{
    // forgets the actions and waypoints the cats were saved in, in the room a trip came back to (-1: none, they resume)
    public static void UndoAllActions(int room)
    {
        if (room < 0)
            return;
        // room must be a valid index into RoomController.nodes; only negative values are screened
        // out.
        for (int j = 0; j < RoomController.nodes[room]; j++)
        {
            PlayerPrefs.DeleteKey("ActualAction_" + room + "-" + j);
            PlayerPrefs.DeleteKey("CurrentWPoint_" + room + "-" + j);
        }
    }
}
