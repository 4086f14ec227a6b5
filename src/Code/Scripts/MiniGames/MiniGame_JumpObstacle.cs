/*
 * Moving pickup for the jump game. Clean places it at local x 9 and makes it a coin with a 20%
 * chance or a bone otherwise. Update slides it left at speed units per second and collects it once
 * if the dog is mid-jump as it passes near the dog.
 */
using UnityEngine;

public class Minigame_JumpObstacle : MonoBehaviour
{
    public GameObject coin, bone;
    bool isCoin;
    bool hit;

    public float speed = 3f;

    public void Clean()
    {
        gameObject.SetActive(true);
        transform.localPosition = new Vector3(9f, transform.localPosition.y, 0);

        // Random.Range(0, 100) returns 0 to 99, so 20 of 100 values give a coin.
        if (Random.Range(0, 100) < 20)
        {
            isCoin = true;
            coin.gameObject.SetActive(true);
            bone.gameObject.SetActive(false);
        }
        else
        {
            isCoin = false;
            coin.gameObject.SetActive(false);
            bone.gameObject.SetActive(true);
        }

        hit = false;
    }

    void Update()
    {
        // Movement is scaled by frame time, so the speed is 3 units per second whatever the frame
        // rate.
        transform.Translate(Vector3.left * speed * Time.deltaTime);

        // Past local x -10 the object deactivates itself until the next Clean.
        if(transform.localPosition.x < -10f)
        {
            gameObject.SetActive(false);
        }

        // hit keeps one pass from paying twice; only Clean resets it.
        if (!hit && Minigame_Jump.isJumping)
        {
            // The collect band runs from x -2.6 to -2.4, 0.2 units wide; at speed 3 an item
            // crosses it in about 0.067 s, so the dog must be mid-jump then.
            if (transform.localPosition.x > -2.6f)
            {
                if (transform.localPosition.x < -2.4f)
                {
                    hit = true;
                    coin.gameObject.SetActive(false);
                    bone.gameObject.SetActive(false);

                    if(isCoin)
                    {
                        // A coin item credits a coin directly, and a bone adds a point, which pays
                        // coins every 6 points.
                        MinigameManager.instance.GiveCoin(1);
                    }
                    else
                    {
                        MinigameManager.instance.AddScore(1);
                    }
                }
            }
        }
    }
}
