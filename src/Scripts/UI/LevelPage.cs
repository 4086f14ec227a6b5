/*
 * One of two linked pages in a room-selection carousel that shows a room's splash image. A page
 * that slides 5.55 world units past its grandparent's centre jumps 1400 local units to the other
 * side and takes its partner's page plus or minus one. The page within 1 unit of the centre
 * becomes the static mainPage and CurrentLevelPage, and raises PageChanged. Valid pages run from 0
 * to PageLimit inclusive, with the extra last page showing the selector's coming-soon sprite.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class LevelPage : MonoBehaviour 
{
    public LevelPage LinkedPage;
    public RoomSelectorUI selector;
    [SerializeField] private GameObject SlotsParent;

    public static int mainPage = 0;
    private int _CurrentPage;
    public int CurrentPage {
        get {
            return _CurrentPage;
        }
        // This range includes PageLimit itself: with 5 rooms, 6 wraps to 0 and -1 wraps to 5, the
        // coming-soon page.
        set {
            if (value > PageLimit) {
                _CurrentPage = 0;
                return;
            }
            if (value < 0) {
                _CurrentPage = PageLimit;
                return;
            }
            _CurrentPage = value;
        }
    }

    /// <summary>
    /// Equals the room count, so room indices run from 0 to PageLimit - 1.
    /// </summary>
    public static int PageLimit {
        get {
            return RoomController.TotalRooms;
        }
    }
    
    public static LevelPage CurrentLevelPage;
    public Image LevelSplashRenderer;

    public void DrawSplash()
    {
        if (CurrentPage != PageLimit)
        {
           LevelSplashRenderer.sprite = RoomController.GetSplash(CurrentPage);
        }
        else
        {
           LevelSplashRenderer.sprite = selector.ComingSoonSprite;
        }
    }

    public void ForceToPage(int Direction)
    {
        CurrentPage += Direction;
        DrawSplash();
    }

    public void MoveToPage(int Direction)
    {
        if (LinkedPage != null) 
        {
            CurrentPage = LinkedPage.CurrentPage + Direction;
        }

        DrawSplash ();
    }

    public static System.Action<int> PageChanged;
    public bool looped = true;
    
    void FixedUpdate()
    {
        // When looped is false, the page stays in place and only the centre check below runs.
        if(looped)
        {
            if (transform.position.x > (transform.parent.parent.position.x + 5.55f))
            {
                transform.localPosition = new Vector3(transform.localPosition.x - 1400f, transform.localPosition.y, transform.localPosition.z);
                MoveToPage(-1);
            }
            else if (transform.position.x < (transform.parent.parent.position.x - 5.55f))
            {
                transform.localPosition = new Vector3(transform.localPosition.x + 1400f, transform.localPosition.y, transform.localPosition.z);
                MoveToPage(1);
            }
        }

        if (LevelPage.mainPage != CurrentPage)
        {
            // Only the x axis is checked, within 1 unit on either side.
            if (transform.position.x > (transform.parent.parent.position.x - 1f))
            {
                if (transform.position.x < (transform.parent.parent.position.x + 1f))
                {
                    LevelPage.mainPage = CurrentPage;

                    if (PageChanged != null)
                    {
                        PageChanged(CurrentPage);
                    }
                    LevelPage.CurrentLevelPage = this;
                }
            }
        }
    }

    void OnDisable()
    {
        // Dropping the splash reference before unloading lets its asset be released while the page
        // is hidden.
        LevelSplashRenderer.sprite = null;
        Resources.UnloadUnusedAssets();
    }

    void RoateOnTime()
    {
        transform.rotation = Quaternion.Euler(Mathf.InverseLerp(0, 24, DateTime.Now.Hour), 0, 0);
    }
}
