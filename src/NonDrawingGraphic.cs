using UnityEngine.UI;

// A raycast target for the popup background and blockers; it has no mesh, so nothing is drawn.
public class NonDrawingGraphic : Graphic
{
}
