using UnityEngine;

/// <summary>
/// Keeps the camera on the player every frame.
/// </summary>
public class CameraMovement : MonoBehaviour
{

    Transform target;

    void Start()
    {
        // Runs once. An object named exactly "Player" must already exist when this starts.
        target = GameObject.Find("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        // A z offset of -10 keeps the camera in front of the 2D sprites so they stay in view.
        transform.position = target.position + new Vector3(0, 0, -10);
    }
}
