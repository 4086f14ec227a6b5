/*
 * Keeps the bubbles object under the mouse in world space and emits one particle on Shift+Space.
 */
using UnityEngine;

public class ParticleExample : MonoBehaviour
{
  public GameObject bubbles;

  void Update()
  {
    bubbles.transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Space)) {
      bubbles.GetComponent<ParticleSystem>().Emit(1);
    }
  }
}
