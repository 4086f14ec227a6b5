/*
 * Sets the draw order of the cat's idle tail mesh, jump legs and front paws so the tail shows
 * behind or in front of the legs. The two preset methods combine the single setters.
 */
using UnityEngine;
using Telbevex.SpriteDeformerTools;

public class CatAnimationSortingOrder : MonoBehaviour {

    public SpriteDeformerAnimation idleTail;

    public SpriteRenderer jumpLeg_UR;
    public SpriteRenderer jumpLeg_UL;

    public SpriteRenderer paws_front_UR;
    public SpriteRenderer paws_front_UL;

    public void ChangeIdleTailTo(int value){
        idleTail.meshRender.sortingOrder = value;
    }

    public void ChangeJumpLegULURTo(int value){
        jumpLeg_UR.sortingOrder = value;
        jumpLeg_UL.sortingOrder = value;

        // Every leg change resets the front paws to 1, so ChangeTailBackAndLegs has to set them to
        // 7 after calling this.
        ChangeShoes(1);
    }

    public void ChangeTailBackAndLegs()
    {
        ChangeIdleTailTo(-10);
        ChangeJumpLegULURTo(5);
        ChangeShoes(7);
    }

    public void ChangeTailFrontAndLegs(){
        ChangeIdleTailTo(10);
        ChangeJumpLegULURTo(-10);
    }

    public void ChangeShoes(int value){
        if (paws_front_UL != null){
            paws_front_UR.sortingOrder = value;
            paws_front_UL.sortingOrder = value;
        }
    }

}
