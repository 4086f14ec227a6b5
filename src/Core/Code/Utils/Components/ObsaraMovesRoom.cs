/*
 * Moves the object along its local x axis at speed units per second.
 */
using UnityEngine;

public class ObsaraMovesRoom : MonoBehaviour
{
    public float speed = 0.5f;

    void Update()
    {
        transform.Translate(Vector3.right * speed * Time.deltaTime);
    }
}
