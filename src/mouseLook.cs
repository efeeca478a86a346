using UnityEngine;

public class mouseLook : MonoBehaviour
{
    public float mouseSensitivity = 100f;

    public Transform playerbody;

    private float xRotation = 0f;

    private float yRotation = 0f;

    // Start is called before the first frame update
    void Start()
    {
        // Locked cursor hides it and keeps it centred so mouse axes stay usable.
        Cursor.lockState = CursorLockMode.Locked;
    }

   

    // Update is called once per frame
    void Update()
    {
        float mouseX = Input.GetAxis("Mouse X") * mouseSensitivity * Time.deltaTime;
        
        float mouseY = Input.GetAxis("Mouse Y") * mouseSensitivity * Time.deltaTime;

        // Mouse up looks up; pitch stops at straight up or down.
        xRotation -= mouseY;
        xRotation = Mathf.Clamp(xRotation, -90f, 90f);
        yRotation += mouseX;

        // The 180 offset makes zero yaw face backward along z; playerbody is never turned here.
        this.transform.localRotation = Quaternion.Euler(xRotation, 180 + yRotation, 0f);
    }
}
