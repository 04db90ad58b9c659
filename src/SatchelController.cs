/*
 * Holds the satchel's widget count, which Host's status reports.
 */
using UnityEngine;

public class SatchelController : MonoBehaviour
{
    public int currentRealWidgets;
}
