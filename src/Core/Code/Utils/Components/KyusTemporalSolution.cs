/*
 * Lets keyboard keys switch groups of child sprites on and off and swap their sprites. Start sorts
 * child SpriteRenderers into lists by exact object name: paws, hat, face and neck, each in a side
 * and a front variant. Update then acts on those lists. P, H, F and N toggle the visibility of
 * both variants of one group. X and Y replace the paws and hat sprites with the assigned ones.
 */
using System.Collections.Generic;
using UnityEngine;


public class KyusTemporalSolution : MonoBehaviour
{
    /// <summary>
    /// Filled only in Start; renderers added to the hierarchy later are never picked up.
    /// </summary>
    private SpriteRenderer[] allIMGS;

    public Sprite newPawsSide;
    public Sprite newPawsFront;
    public Sprite newHatsSide;
    public Sprite newHatsFront;
    public Sprite newFaceSide;
    public Sprite newFaceFront;
    public Sprite newNeckSide;
    public Sprite newNeckFront;

    /// <summary>
    /// Each list holds the renderers whose object name matched one exact, case-sensitive name
    /// during Start.
    /// </summary>
    private List<SpriteRenderer> allPawsSide = new List<SpriteRenderer>();
    private List<SpriteRenderer> allPawsFront = new List<SpriteRenderer>();
    private List<SpriteRenderer> allHatsSide = new List<SpriteRenderer>();
    private List<SpriteRenderer> allHatsFront = new List<SpriteRenderer>();
    private List<SpriteRenderer> allFaceSide = new List<SpriteRenderer>();
    private List<SpriteRenderer> allFaceFront = new List<SpriteRenderer>();
    private List<SpriteRenderer> allNeckSide = new List<SpriteRenderer>();
    private List<SpriteRenderer> allNeckFront = new List<SpriteRenderer>();

    /// <summary>
    /// All flags start true, so the first press of a group's key hides it and the next shows it
    /// again; side and front variants share one flag.
    /// </summary>
    private bool togglePaws = true;
    private bool toggleHats = true;
    private bool toggleFace = true;
    private bool toggleNeck = true;



    void Start()
    {
        // Without the includeInactive argument, renderers on inactive objects are skipped and
        // never join any list.
        allIMGS = GetComponentsInChildren<SpriteRenderer>();

        for (int i = 0; i < allIMGS.Length; i++)
        {
            // Names are compared with ==, so an object named "paws_side (1)" does not match and is
            // left out.
            if (allIMGS[i].name == "paws_side")
            {
                allPawsSide.Add(allIMGS[i]);
            }

            if (allIMGS[i].name == "paws_front")
            {
                allPawsFront.Add(allIMGS[i]);
            }
            if (allIMGS[i].name == "hat_side")
            {
                allHatsSide.Add(allIMGS[i]);
            }

            if (allIMGS[i].name == "hat_front")
            {
                allHatsFront.Add(allIMGS[i]);
            }
            if (allIMGS[i].name == "face_side")
            {
                allFaceSide.Add(allIMGS[i]);
            }

            if (allIMGS[i].name == "face_front")
            {
                allFaceFront.Add(allIMGS[i]);
            }
            if (allIMGS[i].name == "neck_side")
            {
                allNeckSide.Add(allIMGS[i]);
            }

            if (allIMGS[i].name == "neck_front")
            {
                allNeckFront.Add(allIMGS[i]);
            }

        }
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.P))
        {
            // The flag flips first, then its new value is applied to every renderer in both lists
            // of the group.
            togglePaws = !togglePaws;

            for (int i = 0; i < allPawsSide.Count; i++)
            {
                allPawsSide[i].gameObject.SetActive(togglePaws);
            }
            for (int i = 0; i < allPawsFront.Count; i++)
            {
                allPawsFront[i].gameObject.SetActive(togglePaws);
            }
        }

        if (Input.GetKeyDown(KeyCode.H))
        {
            toggleHats = !toggleHats;

            for (int i = 0; i < allHatsSide.Count; i++)
            {
                allHatsSide[i].gameObject.SetActive(toggleHats);
            }
            for (int i = 0; i < allHatsFront.Count; i++)
            {
                allHatsFront[i].gameObject.SetActive(toggleHats);
            }
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            toggleFace = !toggleFace;

            for (int i = 0; i < allFaceSide.Count; i++)
            {
                allFaceSide[i].gameObject.SetActive(toggleFace);
            }
            for (int i = 0; i < allFaceFront.Count; i++)
            {
                allFaceFront[i].gameObject.SetActive(toggleFace);
            }
        }

        if (Input.GetKeyDown(KeyCode.N))
        {
            toggleNeck = !toggleNeck;

            for (int i = 0; i < allNeckSide.Count; i++)
            {
                allNeckSide[i].gameObject.SetActive(toggleNeck);
            }
            for (int i = 0; i < allNeckFront.Count; i++)
            {
                allNeckFront[i].gameObject.SetActive(toggleNeck);
            }
        }

        // Every matching renderer gets the same new sprite; pressing X again changes nothing
        // further.
        if (Input.GetKeyDown(KeyCode.X))
        {
            for (int i = 0; i < allPawsSide.Count; i++)
            {
                allPawsSide[i].sprite = newPawsSide;
            }
            for (int i = 0; i < allPawsFront.Count; i++)
            {
                allPawsFront[i].sprite = newPawsFront;
            }
        }
        // Works like the X key, but for the hat renderers and their two new sprites.
        if (Input.GetKeyDown(KeyCode.Y))
        {
            for (int i = 0; i < allHatsSide.Count; i++)
            {
                allHatsSide[i].sprite = newHatsSide;
            }
            for (int i = 0; i < allHatsFront.Count; i++)
            {
                allHatsFront[i].sprite = newHatsFront;
            }
        }
    }
}
