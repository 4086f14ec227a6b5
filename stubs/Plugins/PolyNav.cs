// Stand-in for PolyNav (PolyNav2D asset): PolyNavAgent walks straight to its destination at maxSpeed, no obstacle maps.
using System;
using UnityEngine;

public class PolyNavAgent : MonoBehaviour
{
    public float maxSpeed = 3.5f;
    const float stoppingDistance = 0.1f;

    public event Action OnNavigationStarted;
    public event Action OnDestinationReached;
    public event Action OnDestinationInvalid;

    bool hasPath;
    Vector2 goal;

    public Vector2 nextPoint => hasPath ? goal : (Vector2)transform.position;

    /// <summary>
    /// Always returns true and never raises OnDestinationInvalid here, unlike PolyNav, which
    /// rejects destinations it cannot reach.
    /// </summary>
    public bool SetDestination(Vector2 destination)
    {
        goal = destination;
        hasPath = true;
        OnNavigationStarted?.Invoke();
        return true;
    }

    public void Stop()
    {
        hasPath = false;
    }

    void Update()
    {
        if (!hasPath) return;
        Vector3 target = new Vector3(goal.x, goal.y, transform.position.z);
        transform.position = Vector3.MoveTowards(transform.position, target, maxSpeed * Time.deltaTime);
        if (Vector2.Distance(transform.position, goal) <= stoppingDistance)
        {
            transform.position = target;
            hasPath = false;
            OnDestinationReached?.Invoke();
        }
    }
}
