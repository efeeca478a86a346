/*
 * Steps this object 0.1 units on the ground plane for each W, S, A or D key event, either case,
 * using the yaw of the eyes object, not this object's rotation.
 */
using UnityEngine;

public class walk : MonoBehaviour
{
    public GameObject eyes;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnGUI()
    {
        if (Event.current.Equals(Event.KeyboardEvent("w")) || Event.current.Equals(Event.KeyboardEvent("W")))
        {
            // The angle is yaw minus 180 in radians, so subtracting this vector steps along the
            // eyes' forward; yaw 90 gives (-0.1, 0, 0), moving +0.1 in x.
            transform.position -= new Vector3(0.1f * Mathf.Sin(Mathf.PI * (eyes.transform.eulerAngles.y-180) / 180), 0, 0.1f * Mathf.Cos(Mathf.PI * (eyes.transform.eulerAngles.y-180) / 180));
        }
        if (Event.current.Equals(Event.KeyboardEvent("s")) || Event.current.Equals(Event.KeyboardEvent("S")))
        {
            // S adds the same vector, stepping backward.
            transform.position += new Vector3(0.1f * Mathf.Sin(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180), 0, 0.1f * Mathf.Cos(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180));
        }
        if (Event.current.Equals(Event.KeyboardEvent("a")) || Event.current.Equals(Event.KeyboardEvent("A")))
        {
            // Strafe moves along minus the eyes' right, (cos, 0, -sin) of their yaw.
            transform.position += new Vector3(0.1f * Mathf.Cos(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180), 0, -0.1f * Mathf.Sin(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180));
        }
        if (Event.current.Equals(Event.KeyboardEvent("d")) || Event.current.Equals(Event.KeyboardEvent("D")))
        {
            // D subtracts the A vector, stepping along the eyes' right.
            transform.position -= new Vector3(0.1f * Mathf.Cos(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180), 0, -0.1f * Mathf.Sin(Mathf.PI * (eyes.transform.eulerAngles.y - 180) / 180));
        }

    }
}
