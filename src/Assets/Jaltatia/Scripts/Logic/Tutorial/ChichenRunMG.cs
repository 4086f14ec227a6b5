/*
 * Declares a component whose constructor, Start and Update do nothing.
 */
using UnityEngine;

public class ChichenRunMG : MonoBehaviour {
    public ChichenRunMG(){}
    void Start (){}
	void Update (){}
}
