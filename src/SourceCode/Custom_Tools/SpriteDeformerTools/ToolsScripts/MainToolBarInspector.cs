/*
 * Defines MainToolBarInspector with four values: STANDART first, then EDIT_VERTICS, EDIT_BOUNDS
 * and EDIT_COLOR.
 */
using UnityEngine;

namespace Telbevex.SpriteDeformerTools
{
    public enum MainToolBarInspector
    {
        STANDART,
        EDIT_VERTICS,
        EDIT_BOUNDS,
        EDIT_COLOR
    }
}
