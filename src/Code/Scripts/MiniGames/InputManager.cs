using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads mouse button 0 every frame and raises tap, touch and swipe events. Listeners subscribe and
/// unsubscribe through the events below.
/// </summary>
public class InputManager : MonoBehaviour
{
    #region Events
    public delegate void InputEvent();
    public event InputEvent tap;
    public event InputEvent tapRight;
    public event InputEvent tapLeft;
    public event InputEvent touchStart;
    public event InputEvent touchEnd;
    public event InputEvent touchRight;
    public event InputEvent touchLeft;

    public delegate void DirectionEvent(eSwipeDirection direction);
    public event DirectionEvent fourDirections;
    public event DirectionEvent fourDirectionsHalfSwipe;
    public event DirectionEvent eightDirections;
    #endregion

    private float touchStarted; //we are gona save here the time when we started touching
    private float minDistanceForSwipe; //this is the minimum distance for closing countinuous touching and for telling it will now be a swipe

    private float halfHorizontalScreen;

    private Vector2 mouseStartPosition;

    /// <summary>
    /// A swipe counts only if the pointer moves past minDistanceForSwipe within this many seconds
    /// of the press.
    /// </summary>
    public float maxTimeToCountAsSwipe = 1.0f; // swipe has to be performed in this time or less than this time
    /// <summary>
    /// Starts true so the held-button check stays idle until the first press. It is set back to
    /// true after a half swipe fires, so that event fires at most once per press.
    /// </summary>
    bool swipeChosen = true; // change to false if start panning from something

    void Start()
    {
        // Integer division happens before the value becomes a float. For example, 1080 / 9 gives
        // 120 px and 1080 / 2 gives 540.
        minDistanceForSwipe = Screen.width / 9; //set the min distance for a touch drag to be registed
        halfHorizontalScreen = Screen.width / 2;
    }

    // Update is called once per frame
    void Update()
    {
        //this is code for computers that will watch couple of things
        // 1. if you will press down the mouse button
        // 2. if you will hold down your mouse button and holding it swiping in distance 
        // 3. if you will release the mouse
        if (Input.GetMouseButtonDown(0))
        {
            mouseStartPosition = Input.mousePosition; //save the starting position of the mouse
            touchStarted = Time.time; //save the starting time

            if (touchStart != null) touchStart();

            // Left or right is decided by where the press started, not where it ends.
            if(mouseStartPosition.x < halfHorizontalScreen)
            {
                if (touchLeft != null) touchLeft();
            }
            else
            {
                if (touchRight != null) touchRight();
            }

            // Arms the half-swipe check for this press.
            swipeChosen = false;
        }

        //if we continue to hold down the left mouse button check if it s a swipe and then set the direction 
        if(Input.GetMouseButton(0))
        {
            if(swipeChosen == false)
            {
                // Time is measured from the press, so a drag that starts late in a long hold never
                // counts.
                if (maxTimeToCountAsSwipe > (Time.time - touchStarted)) //check if the swipe didnt complete in the defined time limit that we donated at the start 
                {
                    //now calculate the distance between the strting position of the mouse and its position NOW, then compare with minDistanceForSwip
                    if (Vector2.Distance(mouseStartPosition, Input.mousePosition) > minDistanceForSwipe)
                    {
                        //**** CALCULATE HOW IS THE SWIPE DIRECTED ***//

                        float mouseAngle = Mathf.Atan2(Input.mousePosition.y - mouseStartPosition.y, Input.mousePosition.x - mouseStartPosition.x) * Mathf.Rad2Deg;
                        // Atan2 gives 0 for a drag to the right and grows counterclockwise. After
                        // 90 - angle, 0 is up and the value grows clockwise. Right: 0 becomes 90.
                        // Down: -90 becomes 180. Left: 180 becomes -90, which wraps to 270.
                        mouseAngle = 90.0f - mouseAngle; //rotate for 90 degree so we dont start from the right side

                        while (mouseAngle < 0.0f) mouseAngle = mouseAngle + 360.0f; //if the rotation is negative re add 360 until its positive
                        while (mouseAngle > 360) mouseAngle = mouseAngle - 360; //if the rotation is over 360 re remove until it reaches 0

                        //4 DIRECTION
                        if (fourDirectionsHalfSwipe != null)
                        {
                            // Four 90 degree sectors centered on up, right, down and left. A value
                            // exactly on a border goes to the branch tested first, so 45 counts as
                            // Up.
                            if (mouseAngle >= 315.0f || mouseAngle <= 45.0f)
                            {
                                fourDirectionsHalfSwipe(eSwipeDirection.Up);
                            }
                            else if (mouseAngle <= 135.0f)
                            {
                                fourDirectionsHalfSwipe(eSwipeDirection.Right);
                            }
                            else if (mouseAngle <= 225.0f)
                            {
                                fourDirectionsHalfSwipe(eSwipeDirection.Down);
                            }
                            else if (mouseAngle <= 315.0f)
                            {
                                fourDirectionsHalfSwipe(eSwipeDirection.Left);
                            }

                            // Only set when someone listens. With no listener, the check repeats
                            // every frame while the button is held.
                            swipeChosen = true;
                        }
                    }
                }
            }
        }

        // touchEnd fires on every release. A tap additionally needs the press to be shorter than
        // 0.2 s and the pointer to move less than minDistanceForSwipe.
        if (Input.GetMouseButtonUp(0))
        {
            if (touchEnd != null) touchEnd.Invoke();

            // This fixed 0.2 s limit is separate from maxTimeToCountAsSwipe.
            if ((Time.time - touchStarted) < 0.2f)
            {
                if (Vector2.Distance(mouseStartPosition, Input.mousePosition) < minDistanceForSwipe)
                {
                    if (tap != null) tap.Invoke();

                    if (mouseStartPosition.x < halfHorizontalScreen)
                    {
                        if (tapLeft != null) tapLeft.Invoke();
                    }
                    else
                    {
                        if (tapRight != null) tapRight.Invoke();
                    }
                }
            }

            // The full swipe uses the total displacement at release. One press can therefore raise
            // a half swipe while held and fourDirections on release. A movement exactly equal to
            // minDistanceForSwipe counts as neither a tap nor a swipe.
            if (maxTimeToCountAsSwipe > (Time.time - touchStarted)) //check if the swipe didnt complete in the defined time limit that we donated at the start 
            {
                //now calculate the distance between the starting position of the mouse and its position NOW, then compare with minDistanceForSwip
                if (Vector2.Distance(mouseStartPosition, Input.mousePosition) > minDistanceForSwipe)
                {
                    //**** CALCULATE HOW IS THE SWIPE DIRECTED ***//

                    float mouseAngle = Mathf.Atan2(Input.mousePosition.y - mouseStartPosition.y, Input.mousePosition.x - mouseStartPosition.x) * Mathf.Rad2Deg;
                    mouseAngle = 90.0f - mouseAngle; //rotate for 90 degree so we dont start from the right side

                    while (mouseAngle < 0.0f) mouseAngle = mouseAngle + 360.0f; //if the rotation is negative re add 360 until its positive
                    while (mouseAngle > 360) mouseAngle = mouseAngle - 360; //if the rotation is over 360 re remove until it reaches 0

                    //4 DIRECTION
                    if (fourDirections != null)
                    {
                        if (mouseAngle >= 315.0f || mouseAngle <= 45.0f)
                        {
                            fourDirections(eSwipeDirection.Up);
                        }
                        else if (mouseAngle <= 135.0f)
                        {
                            fourDirections(eSwipeDirection.Right);
                        }
                        else if (mouseAngle <= 225.0f)
                        {
                            fourDirections(eSwipeDirection.Down);
                        }
                        else if (mouseAngle <= 315.0f)
                        {
                            fourDirections(eSwipeDirection.Left);
                        }
                    }
                    //4 DIRECTION HALF SWIPE!
                    if (fourDirectionsHalfSwipe != null)
                    {
                    }

                    if (eightDirections != null)
                    {
                        // Eight 45 degree sectors, each centered on its direction. For example, 30
                        // gives UpRight and 200 gives Down.
                        if (mouseAngle >= 337.5f || mouseAngle <= 22.5f)
                        {
                            eightDirections(eSwipeDirection.Up);
                        }
                        else if (mouseAngle <= 67.5f)
                        {
                            eightDirections(eSwipeDirection.UpRight);
                        }
                        else if (mouseAngle <= 112.5f)
                        {
                            eightDirections(eSwipeDirection.Right);
                        }
                        else if (mouseAngle <= 157.5f)
                        {
                            eightDirections(eSwipeDirection.RightDown);
                        }
                        else if (mouseAngle <= 202.5f)
                        {
                            eightDirections(eSwipeDirection.Down);
                        }
                        else if (mouseAngle <= 247.5f)
                        {
                            eightDirections(eSwipeDirection.DownLeft);
                        }
                        else if (mouseAngle <= 292.5f)
                        {
                            eightDirections(eSwipeDirection.Left);
                        }
                        else if (mouseAngle <= 337.5f)
                        {
                            eightDirections(eSwipeDirection.LeftUp);
                        }
                    }
                }
            }
        }
    }
}
