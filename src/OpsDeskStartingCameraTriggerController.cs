using UnityEngine;

/// <summary>
/// Start and Update are empty, so Unity calls them with no effect.
/// </summary>
public class OpsDeskStartingCameraTriggerController : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
