/*
 * Defines eRewardType, whose two values distinguish gem rewards from coin rewards.
 */
using UnityEngine;


namespace RensaVia.NetPromo
{
    public enum eRewardType
    {
        GEMS, COINS
    }
}
