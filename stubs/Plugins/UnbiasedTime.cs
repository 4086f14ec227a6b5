// Stand-in for UnbiasedTime (cheat-proof clock plugin): Now() is the simulated wall clock.
using System;
using UnityEngine;

public class UnbiasedTime
{
    public static UnbiasedTime Instance { get; } = new UnbiasedTime();

    public DateTime Now()
    {
        return Engine.Now;
    }
}
