/*
 * Pans an orthographic camera when the pointer is dragged, keeps it within bounds taken from the
 * loaded room, and lets it coast with decaying momentum after release. The pointer handlers share
 * oldMousePos, slideVector and fadeCoroutine. A press stops any coast and, when unlocked, fades
 * the main UI out. A drag moves the camera, and a release or click fades the UI back in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraDrag : MonoBehaviour, UnityEngine.EventSystems.IPointerDownHandler, UnityEngine.EventSystems.IPointerUpHandler, UnityEngine.EventSystems.IDragHandler, UnityEngine.EventSystems.IPointerClickHandler
{
	public Collider2D mCollider;

	#region CameraDrag
	public Camera mCamera;

	public CanvasGroup MainCanvasGroup;

	IEnumerator fadeCoroutine;

	public float limitMinX = -10;
	public float limitMaxX = 10;
	public float limitMinY = -10;
	public float limitMaxY = 10;

	private Vector3 oldMousePos;

	public float slideForce = 0.3f;
	public float maxSlideMagnitude = 0.15f;
	private Vector2 slideVector;

	/// <summary>
	/// This is the largest centre offset that keeps the view inside the room: half the room width
	/// minus half the view width, shrunk by 0.5%. Example: limitMaxX 10, size 5 and aspect 1.6 give
	/// (10 - 8) * 0.995 = 1.99.
	/// </summary>
	[HideInInspector]
	public Vector2 clampCameraPos
	{
		get
		{
			return new Vector2(limitMaxX - (mCamera.orthographicSize * aspectRatio), limitMaxY - mCamera.orthographicSize) * 0.995f;
		}
	}

	public static BoxCollider2D boxColl;
    //colisor da classe para impedir cliques indesejados

	public GameObject newRoomTutorial;
	private bool skipAll = false;
	private static bool _Locked = false;
	/// <summary>
	/// Returns true during a cat interaction or while no room is current, and otherwise the value
	/// last assigned.
	/// </summary>
	public static bool Locked
	{
		get
		{
			return CatInteractionUI.OnInteraction || RoomController.CurrentRoom == null ? true : _Locked;
		}
		set 
		{
			_Locked = value;
		}
	}
	/// <summary>
	/// World units per screen pixel, i.e. view width over screen width. Example: aspect 1.6, size 5
	/// and width 1600 give 0.01.
	/// </summary>
	private float pixelDistance { get {
			return aspectRatio * mCamera.orthographicSize / ((float)Screen.width) * 2;
		} }

	void Awake()
	{
		RoomController.OnRoomLoaded += UpdateBoundsOnRoom;
		if (mCamera == null)
		{
			mCamera = Camera.main;
		}

		if (boxColl == null){
			boxColl = GetComponent<BoxCollider2D>();
		}
	}

	float aspectRatio = 50;
	void UpdateBoundsOnRoom(RoomObject room)
	{
		// The bounds are centred on the origin, so a width of 20 gives x limits of -10 and 10.
		limitMinX = -room.data.Bounds.width / 2;
		limitMaxX = room.data.Bounds.width / 2;
		limitMinY = -room.data.Bounds.height / 2;
		limitMaxY = room.data.Bounds.height / 2;

		aspectRatio = ((float)Screen.width) / ((float)Screen.height);

		// PlayerPrefs flags make the tutorial appear only once and record each room's first visit.
		if (room.UniqueId > 0)
		{
			if (PlayerPrefs.GetInt("NewRoomTutorial", 0) == 0)
			{
				PlayerPrefs.SetInt("NewRoomTutorial", 1);
				newRoomTutorial.SetActive(true);
			}

			if (PlayerPrefs.GetInt("FirstTimeInRoom_" + room.UniqueId, 0) == 0)
			{
				PlayerPrefs.SetInt("FirstTimeInRoom_" + room.UniqueId, 1);
				Debug.LogWarning("NEED TO CREATE NEW ROOM OFFER!!");
			}
		}
	}

	void FixedUpdate()
	{
    }

	IEnumerator Slide()
	{
		// Each frame moves the camera against slideVector and shrinks it by 5%. Starting from the
		// 0.15 cap, it falls below 0.05 after about 22 frames.
		while (slideVector.magnitude > 0.05f)
		{
			mCamera.transform.position = new Vector3(Mathf.Clamp(mCamera.transform.position.x - slideVector.x,- clampCameraPos.x, clampCameraPos.x), Mathf.Clamp(mCamera.transform.position.y - slideVector.y,-clampCameraPos.y, clampCameraPos.y), mCamera.transform.position.z);
			slideVector *= 0.95f;
			yield return null;
		}
		yield return null;
	}

	float timeWhenPointerDown;

	public void OnPointerDown(UnityEngine.EventSystems.PointerEventData eventData)
	{
		timeWhenPointerDown = Time.time;
		oldMousePos = UnityEngine.Input.mousePosition;
		slideVector = Vector2.zero;
		// Stopping by name works because Slide is only ever started by name.
		StopCoroutine("Slide");

		if (!Locked)
		{
			if (fadeCoroutine != null)
				StopCoroutine(fadeCoroutine);
			fadeCoroutine = FadeOutUI();
			StartCoroutine(fadeCoroutine);
		}
	}

	public void OnPointerUp(UnityEngine.EventSystems.PointerEventData eventData)
	{
		if (fadeCoroutine != null)
			StopCoroutine(fadeCoroutine);
		fadeCoroutine = FadeInUI();
		StartCoroutine(fadeCoroutine);
		if (!Locked)
		{
			// Example: a vector of length 1 becomes 0.3 and is then capped to 0.15.
			slideVector *= slideForce;
			if (slideVector.magnitude > maxSlideMagnitude)
			{
				slideVector = slideVector.normalized * maxSlideMagnitude;
			}
			StartCoroutine("Slide");
		}
	}

	public void OnDrag(UnityEngine.EventSystems.PointerEventData eventData)
	{
		if (!Locked)
		{
			Vector3 delta = UnityEngine.Input.mousePosition - oldMousePos;
			oldMousePos = UnityEngine.Input.mousePosition;

			mCamera.transform.position = new Vector3(Mathf.Clamp(mCamera.transform.position.x - delta.x * pixelDistance, -clampCameraPos.x, clampCameraPos.x), Mathf.Clamp(mCamera.transform.position.y - delta.y * pixelDistance, -clampCameraPos.y, clampCameraPos.y), mCamera.transform.position.z);

			// Older deltas decay, so the release momentum mostly reflects the last few drag
			// frames.
			slideVector *= 0.25f;
			slideVector += (Vector2)delta * 0.01f;
		}
	}
	#endregion

    private bool placingObject;
	public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventData)
	{
		// A press shorter than 0.2 s makes the next FadeInUI skip its delay and the ObjectPlaced
		// trigger.
		if (timeWhenPointerDown + 0.2f > Time.time)
		{
			skipAll = true;
			Doggo.instance.dogTransitions.SetTrigger("Idle");
		}
		if (!eventData.dragging)
		{
				// Integer Random.Range excludes its maximum, so this yields 5 or 6.
				GameEmmiterController.instance.EmmitAtPosition(eEmitterType.TapDust, eventData.pointerPressRaycast.worldPosition, Random.Range(5, 7));
		}
		if (fadeCoroutine != null)
			StopCoroutine(fadeCoroutine);
		fadeCoroutine = FadeInUI();
		StartCoroutine(fadeCoroutine);
	}

	public static void BoxColliderEnabled(bool bcEnable){ //metodo que inibe cliques indesejados
		boxColl.enabled = bcEnable;
    }
	
	IEnumerator FadeOutUI()
	{
		// The release restarts fadeCoroutine, so a press released within 0.2 s never hides the UI.
		// Alpha then falls by 3 per second.
		yield return new WaitForSeconds(0.2f);
		Doggo.instance.dogTransitions.SetTrigger("PlaceObject");
        placingObject = true;
		MainCanvasGroup.interactable = false;
		MainCanvasGroup.blocksRaycasts = false;
		while (MainCanvasGroup.alpha > 0)
		{
			MainCanvasGroup.alpha -= Time.deltaTime * 3;
			yield return null;
		}
	}

	IEnumerator FadeInUI()
	{
		if (!skipAll)
		{
			yield return new WaitForSeconds(0.2f);
			if (placingObject)
			{
				Doggo.instance.dogTransitions.SetTrigger("ObjectPlaced");
			}
			placingObject = false;
		}
		skipAll = false;
		while (MainCanvasGroup.alpha < 1)
		{
			MainCanvasGroup.alpha += Time.deltaTime * 3;
			yield return null;
		}
		MainCanvasGroup.interactable = true;
		MainCanvasGroup.blocksRaycasts = true;
	}
}
