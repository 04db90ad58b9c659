/*
 * Turns on physics simulation for each listed barrel Rigidbody2D once, when the component starts.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShuttlebayBarrelController : MonoBehaviour
{
    public List<Rigidbody2D> barrels;

    private void Start()
    {
        foreach (var barrel in barrels)
        {
            barrel.simulated = true;
        }
    }
}
