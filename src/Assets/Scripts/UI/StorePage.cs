/*
 * Each page compares its x position with its grandparent's x. When it lies within one unit and
 * isn't already mainPage, it becomes mainPage and raises PageChanged, which StoreUI uses to move
 * its page indicator.
 */
using UnityEngine;
using System;

public class StorePage : MonoBehaviour
{

	[SerializeField] private GameObject SlotsParent;
	[SerializeField] private int CurrentPage;

	public static int totalItems = 35;
	public static int totalSlots = 9;
	/// <summary>
	/// 35 items over 9 slots gives 3.89, rounded up to 4 pages.
	/// </summary>
	public static int PageLimit { get { return Mathf.CeilToInt((float)totalItems / totalSlots); } }

	public static int mainPage;

    public static Action<int> PageChanged;

    private void FixedUpdate()
    {
        if (mainPage != CurrentPage)
        {
            if (transform.position.x > transform.parent.parent.position.x-1)
            {
                if (transform.position.x < transform.parent.parent.position.x + 1)
                {
                    mainPage = CurrentPage;

                    if (PageChanged != null)
                        PageChanged(mainPage);
                }
            }
        }
    }

    void RoateOnTime()
    {
        transform.rotation = Quaternion.Euler(Mathf.InverseLerp(0,24,DateTime.Now.Hour),0,0);
    }


}
