using UnityEngine;

public class AnimalEvent : MonoBehaviour
{
    public eAnimalEvents EventType;

    public void Destroy()
    {
        Destroy(gameObject);
    }

    public void Despawn()
    {
        gameObject.SetActive(false);
    }
}
