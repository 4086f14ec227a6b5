/*
 * Moves and zooms an orthographic camera toward targets with coroutines that run one at a time
 * through FollowRoutine. Each Call method stops any running move and then starts a new one. Every
 * routine clamps the camera to cameraDrag.clampCameraPos, keeps z at -10 and advances once per
 * physics step. The plain follow blocks UI input through the popup manager's top raycaster until
 * the target sits inside FocusArea or three seconds pass. The zoom routines lerp orthographicSize
 * between MinZoomValue and the current room's MaxZoomValue, and each routine ends by invoking its
 * optional callback.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using System;
using Stores;
using static UnityEngine.RectTransform;
using Stores.Components;

public class CameraFocus : MonoBehaviour {

    public Camera mCamera;
    public CameraDrag cameraDrag;

    public RectTransform FocusArea;
    public RectTransform ScreenArea;

    private Vector3 nextposition;
    private float StartTime;
    /// <summary>
    /// Closest zoom: FollowTargetAndFocus lerps down to it and Unfocus lerps up from it.
    /// </summary>
    float MinZoomValue = 3f;

    /// <summary>
    /// Read from the current room on every access, so the zoom routines use the limit of whichever
    /// room is active when they step.
    /// </summary>
    float MaxZoomValue { get { return RoomController.CurrentRoom.data.maxZoomValue; } }

    /// <summary>
    /// Handle of the running move, kept so the next Call can stop it before starting another.
    /// </summary>
    private IEnumerator FollowRoutine;

    /// <summary>
    /// True when the point's viewport x and y both fall in 0..1, i.e. it projects inside the camera
    /// frame; Rect.Contains ignores z.
    /// </summary>
    private bool InfiniteCameraCanSeePoint(Camera camera, Vector3 point) {
        var viewportPoint = camera.WorldToViewportPoint(point);
        return new Rect(0, 0, 1, 1).Contains(viewportPoint);
    }

    public void CallTarget(Transform PositionToTarget, Action EndFollowCallBack = null) {
        if (FollowRoutine != null) {
            StopCoroutine(FollowRoutine);
        }
        // The target position is copied here, so later movement of the Transform is not followed.
        FollowRoutine = FollowTargetRoutine(PositionToTarget.position, EndFollowCallBack);
        StartCoroutine(FollowRoutine);
    }

    public void CallTargetAndZoom(Transform PositionToTarget, Action EndTargetCallback = null, float Offset = .7f) {
        if (FollowRoutine != null) {
            StopCoroutine(FollowRoutine);
            // A stopped routine never reaches its own cleanup, so any input block it set is lifted
            // here.
            PopUpManager.instance.topBlockRaycaster.raycastTarget = false;
        }
        FollowRoutine = FollowTargetAndFocus(PositionToTarget, EndTargetCallback, Offset);
        StartCoroutine(FollowRoutine);
    }

    public void CallUnfocus(Action EndCallback = null) {
        if (FollowRoutine != null) {
            StopCoroutine(FollowRoutine);
            PopUpManager.instance.topBlockRaycaster.raycastTarget = false;
        }
        FollowRoutine = Unfocus(EndCallback);
        StartCoroutine(FollowRoutine);
    }

    private IEnumerator FollowTargetRoutine(Vector3 Target, Action EndFollowCallBack = null) {
        PopUpManager.instance.topBlockRaycaster.raycastTarget = true;

        // Deadline three seconds ahead; the loop below gives up once it passes.
        StartTime = Time.time + 3;
        float step = 0;
        bool followcallbackCalled = false;
        while (StartTime > Time.time) {
            yield return new WaitForFixedUpdate();

            // The per-step distance grows by 0.015 each physics step, so the camera accelerates:
            // after 20 steps it has covered up to 0.015 × 20 × 21 / 2 = 3.15 units.
            step += 0.015f;
            nextposition = Vector3.MoveTowards(transform.position, Target, step);
            nextposition.x = Mathf.Clamp(nextposition.x, -cameraDrag.clampCameraPos.x, cameraDrag.clampCameraPos.x);
            nextposition.y = Mathf.Clamp(nextposition.y, -cameraDrag.clampCameraPos.y, cameraDrag.clampCameraPos.y);
            nextposition.z = -10;
            transform.position = nextposition;
            Vector2 FixedPosition;
            // Converts the target's screen position into ScreenArea's local space so it can be
            // compared with FocusArea's rect.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(ScreenArea, Camera.main.WorldToScreenPoint(Target), Camera.main, out FixedPosition);

            // An axis counts as settled when the target is inside FocusArea on it, or when the
            // camera is pinned at a clamp edge on it and cannot move further to center the target.
            if (FixedPosition.x < FocusArea.rect.max.x && FixedPosition.x > FocusArea.rect.min.x || nextposition.x == -cameraDrag.clampCameraPos.x || nextposition.x == cameraDrag.clampCameraPos.x) {
                if (FixedPosition.y < FocusArea.rect.max.y && FixedPosition.y > FocusArea.rect.min.y || nextposition.y == -cameraDrag.clampCameraPos.y || nextposition.y == cameraDrag.clampCameraPos.y) {
                    PopUpManager.instance.topBlockRaycaster.raycastTarget = false;
                    if (EndFollowCallBack != null) {
                        EndFollowCallBack();
                        followcallbackCalled = true;
                    }
                    break;
                }
                else {
                    continue;
                }
            }
            else {
                continue;
            }
        }
        // Reached both on timeout and after the break; the flag makes the callback run once either
        // way.
        PopUpManager.instance.topBlockRaycaster.raycastTarget = false;
        if (EndFollowCallBack != null && !followcallbackCalled) {
            EndFollowCallBack();
        }
    }

    private IEnumerator FollowTargetAndFocus(Transform Target, Action EndTargetCallback = null, float Offset = .7f) {
        StartTime = Time.time + 3;
        Vector3 OriginalPosition = transform.position;
        float step = 0;

        while (step <= 1) {
            // The aim point sits Offset units above the target and is re-read every step, so a
            // moving target is tracked.
            Vector3 vect = new Vector3(Target.position.x, Target.position.y + Offset, 0);
            Vector2 FixedPosition = vect;
            yield return new WaitForFixedUpdate();

            // Starting from 0 in steps of 0.045, the loop runs 23 times. The last step is 1.035,
            // which Lerp clamps to 1, so the camera lands on the aim point at MinZoomValue.
            step += .045f;
            nextposition = Vector3.Lerp(OriginalPosition, FixedPosition, step);
            // Size is lerped from MaxZoomValue rather than from the current size; once it reaches
            // MinZoomValue it is left alone.
            if (cameraDrag.mCamera.orthographicSize != MinZoomValue) {
                cameraDrag.mCamera.orthographicSize = Mathf.Lerp(MaxZoomValue, MinZoomValue, step);
            }
            nextposition.x = Mathf.Clamp(nextposition.x, -cameraDrag.clampCameraPos.x, cameraDrag.clampCameraPos.x);
            nextposition.y = Mathf.Clamp(nextposition.y, -cameraDrag.clampCameraPos.y, cameraDrag.clampCameraPos.y);
            nextposition.z = -10;
            transform.position = nextposition;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(ScreenArea, Camera.main.WorldToScreenPoint(Target.position), Camera.main, out FixedPosition);
        }
        if (EndTargetCallback != null) {
            EndTargetCallback();
        }
    }

    private IEnumerator Unfocus(Action EndCallBack = null) {
        StartTime = Time.time + 3;
        float CurrentSize = cameraDrag.mCamera.orthographicSize;

        // Starts the zoom fraction from the current size. For example, a size halfway between the
        // limits gives 0.5 and about 12 steps instead of 23.
        float step = Mathf.InverseLerp(MinZoomValue, MaxZoomValue, mCamera.orthographicSize);

        while (step <= 1) {
            yield return new WaitForFixedUpdate();
            step += .045f;
            cameraDrag.mCamera.orthographicSize = Mathf.Lerp(MinZoomValue, MaxZoomValue, step);
            // Position is re-clamped every step as the zoom changes; otherwise x and y stay where
            // they are.
            nextposition.x = Mathf.Clamp(transform.position.x, -cameraDrag.clampCameraPos.x, cameraDrag.clampCameraPos.x);
            nextposition.y = Mathf.Clamp(transform.position.y, -cameraDrag.clampCameraPos.y, cameraDrag.clampCameraPos.y);
            nextposition.z = -10;
            transform.position = nextposition;
        }
        if (EndCallBack != null) {
            EndCallBack();
        }
    }

    private void FixedUpdate() {
        Vector2 FixedPosition;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(ScreenArea, (Vector2)(Input.mousePosition), Camera.main, out FixedPosition);
    }
}
