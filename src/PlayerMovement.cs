using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public CharacterController characterController;

    public float walkingSpeed = 7.5f;

    public float gravity = -9.81f;

    private Vector3 velocity;

    // Update is called once per frame
    void Update()
    {
        if (characterController.isGrounded && velocity.y < 0)
        {
            velocity.y = 0f;
        }

        float x = Input.GetAxis("Horizontal");
        float z = Input.GetAxis("Vertical");

        Vector3 direction = transform.right * x + transform.forward * z;
        // Horizontal move and gravity are two separate Move calls each frame.
        characterController.Move(Time.deltaTime * walkingSpeed * direction);

        // Velocity is reset while grounded, so it only grows in a fall.
        velocity.y += gravity * Time.deltaTime;
        characterController.Move(velocity*Time.deltaTime);
    }
}
