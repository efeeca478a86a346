/*
 * Checks the player scripts: walk keys step a tenth of a unit along or across the eyes' yaw, mouse
 * axes lock the cursor and turn the eyes, and movement axes with gravity move the controller. Each
 * test wires its own objects and sends their messages itself.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Engine
{
    [Theory]
    [InlineData(0f)]   // the start: yaw 180
    [InlineData(0.9f)] // sideways: yaw 270
    public void WalkKeysStepAlongAndAcrossTheEyesView(float mouseX)
    {
        var player = new GameObject("player");
        var eyes = new GameObject("eyes");
        player.AddComponent<walk>().eyes = eyes;
        eyes.AddComponent<mouseLook>();
        Time.deltaTime = 1;
        Input.axes["Mouse X"] = mouseX;
        eyes.SendMessage("Update");

        // Yaw comes from the turned eyes, so the expected steps follow whatever turn Update made.
        float yaw = Mathf.PI * eyes.transform.eulerAngles.y / 180;
        var forward = new Vector3(Mathf.Sin(yaw), 0, Mathf.Cos(yaw));
        var right = new Vector3(Mathf.Cos(yaw), 0, -Mathf.Sin(yaw));
        foreach (var (key, step) in new[] { ("w", forward), ("s", -1 * forward), ("a", -1 * right), ("d", right) })
            foreach (var pressed in new[] { key, key.ToUpper() })
            {
                var before = player.transform.position;
                Press(player, pressed);
                // At yaw 180 forward is (0, 0, -1), so "w" or "W" must move z by -0.1.
                Near(before + 0.1f * step, player.transform.position);
            }
    }

    [Fact]
    public void MouseLookLocksTheCursorAndTurnsTheEyesByTheMouseAxes()
    {
        var eyes = new GameObject("eyes");
        eyes.AddComponent<mouseLook>();
        eyes.SendMessage("Start");
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

        Time.deltaTime = 0.5f;
        Input.axes["Mouse X"] = 0.3f;
        Input.axes["Mouse Y"] = 0.2f;
        eyes.SendMessage("Update");
        eyes.SendMessage("Update");
        // Pitch 340 is how eulerAngles wraps a stored -20; yaw 210 is 30 past the start.
        Near(new Vector3(340, 210, 0), eyes.transform.eulerAngles);

        Input.axes["Mouse Y"] = -10;
        eyes.SendMessage("Update");
        Assert.Equal(90, eyes.transform.eulerAngles.x);
    }

    [Fact]
    public void MovementAxesMoveThePlayerAndGravityPullsHarderEachFrameOfAFall()
    {
        var player = new GameObject("player");
        var controller = player.AddComponent<CharacterController>();
        player.AddComponent<PlayerMovement>().characterController = controller;
        Time.deltaTime = 0.1f;
        Input.axes["Horizontal"] = 1;
        Input.axes["Vertical"] = 0.5f;

        player.SendMessage("Update");
        // Horizontal 1 and Vertical 0.5 give x 0.75 and z 0.375 in 0.1 s; y drops 0.0981, then
        // 0.1962 as the fall speeds up.
        Near(new Vector3(0.75f, -0.0981f, 0.375f), player.transform.position);
        player.SendMessage("Update");
        Near(new Vector3(1.5f, -0.2943f, 0.75f), player.transform.position);

        // Standing on the ground, then walking off a ledge: the fall starts again from rest.
        controller.isGrounded = true;
        player.SendMessage("Update");
        controller.isGrounded = false;
        player.SendMessage("Update");
        // The grounded frame and the next drop 0.2943 together, as the first two frames of the
        // fall did.
        Near(new Vector3(3f, -0.5886f, 1.5f), player.transform.position);
    }
}
