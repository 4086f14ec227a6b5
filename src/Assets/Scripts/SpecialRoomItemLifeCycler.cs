using UnityEngine;

// named by SpecialRoomItem's alias; nothing in the project calls it yet
public class SpecialRoomItemLifeCycler : MonoBehaviour
{
}
