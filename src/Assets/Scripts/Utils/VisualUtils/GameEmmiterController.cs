/*
 * Singleton that moves a typed particle system to a position and emits particles there; the enum
 * value indexes emitters.
 */
using UnityEngine;

public class GameEmmiterController : MonoBehaviour {

    public ParticleSystem[] emitters;

    public static GameEmmiterController instance; 

    void Awake()
    {
        instance = this;
    }

    public void EmmitAtPosition(eEmitterType emiterType, Vector3 position, int Quantity = 1)
    {
        emitters[(int)emiterType].transform.position = position;
        emitters[(int)emiterType].Emit(Quantity);
    }
}
