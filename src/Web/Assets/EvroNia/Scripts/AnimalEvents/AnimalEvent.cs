using UnityEngine;

public class AnimalEvent : MonoBehaviour
{
    public eAnimalEvents EventType;

    // the player taps the animal: its window (GemDog is the only event)
    void OnMouseDown()
    {
        AnimalEventUI.instance.EnableGemDogWindow();
    }

    public void Destroy()
    {
        Destroy(gameObject);
    }

    public void Despawn()
    {
        gameObject.SetActive(false);
    }
}
