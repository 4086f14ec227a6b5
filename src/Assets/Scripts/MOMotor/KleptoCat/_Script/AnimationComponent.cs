/*
 * Serializable settings pairing two actions with an animator, an object and a duration range.
 */
using UnityEngine;

[System.Serializable]
public class AnimationComponent
{
    public KActions action;
    public KActions transitoryAction;
    public Animator animator;
    public GameObject goComponent;
    public float minDuration = 1;
    public float maxDuration = 3;
}
