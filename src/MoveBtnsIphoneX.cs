/*
 * Shifts this object's local position by an offset from offsetVale when isIphoneXType reports a
 * match; vertical chooses up or right as the direction.
 */
using UnityEngine;

public class MoveBtnsIphoneX : MonoBehaviour {

    public float[] offsetVale;       // IPHONE_X; IPHONE_XS; IPHONE_XS_MAX; IPHONE_XR;
    Vector2[] FixedScreenSizes = new Vector2[]{ new Vector2(1125,2436)}; //Iphone X
    public bool vertical = true;


    void Start()
    {
        for (int i = 0; i < FixedScreenSizes.Length; i ++)
        {
            if (isIphoneXType() && i < offsetVale.Length)
            {
                // At most one offset is applied, because the loop breaks after the first.
                this.transform.localPosition += (vertical?Vector3.up:Vector3.right) * offsetVale[i];
                break;
            }
        }
    }

    bool isIphoneXType()
    {
    return false;
    }
}
