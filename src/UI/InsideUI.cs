/*
 * Hides the heart and camera objects until at least one cat trip has been counted, and shows them
 * from then on, checked on each enable.
 */
using UnityEngine;

public class InsideUI : MonoBehaviour 
{
    public GameObject heart;
    public GameObject camera;

    void OnEnable()
    {
        if (CatTravelController.TravelCount < 1)
        {
            heart.SetActive(false);
            camera.SetActive(false);
        }
        else
        {
            heart.SetActive(true);
            camera.SetActive(true);
        }
    }
}
