/*
 * Keeps up to five dig holes open at once. A coroutine opens a random free hole every 0.75 to 1.5
 * seconds while fewer than five are in use. Each hole hands itself back through FreeHole when it
 * is finished, which hides it and returns it to the free list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Minigame_Dig : MonoBehaviour
{
    public List<Minigame_DigHole> allHoles = new List<Minigame_DigHole>();
    List<Minigame_DigHole> usingHoles = new List<Minigame_DigHole>();
    List<Minigame_DigHole> freeHoles = new List<Minigame_DigHole>();

    IEnumerator runMinigame;

    void OnEnable()
    {
        if (runMinigame != null)
        {
            StopCoroutine(runMinigame);
        }
        runMinigame = Run();
        StartCoroutine(runMinigame);
    }

    IEnumerator Run()
    {
        // The lists are rebuilt on every enable, so holes left open from an earlier run are
        // closed.
        usingHoles.Clear();
        freeHoles.Clear();

        for (int i = 0; i < allHoles.Count; i++)
        {
            allHoles[i].gameObject.SetActive(false);
            freeHoles.Add(allHoles[i]);
        }

        while (true)
        {
            if (usingHoles.Count < 5)
            {
                int idToUse = UnityEngine.Random.Range(0, freeHoles.Count);

                freeHoles[idToUse].gameObject.SetActive(true);
                usingHoles.Add(freeHoles[idToUse]);
                freeHoles.RemoveAt(idToUse);
            }

            yield return new WaitForSeconds(UnityEngine.Random.Range(0.75f, 1.5f));
        }
    }

    public void FreeHole(Minigame_DigHole hole)
    {
        hole.gameObject.SetActive(false);
        this.freeHoles.Add(hole);
        if (this.usingHoles.Contains(hole))
        {
            this.usingHoles.Remove(hole);
        }
    }
}
