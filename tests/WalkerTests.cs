/*
 * Checks walkers that pace along one axis: from mid-path each Update adds the per-frame step, and
 * placed one unit past an end a walker steps back and faces the given yaw, then keeps that way
 * from mid-path.
 */
using System;
using UnityEngine;
using Xunit;

public class WalkerTests : Engine
{
    // Each walker's step a frame, the ends of its path on z (or x) and its facing past each end.
    [Theory]
    [InlineData(typeof(antMove), 0f, 0.01f, 9f, -16f, 0f, 180f)]
    [InlineData(typeof(ant1Move), 0.001f, 0.001f, 14f, 6f, 0f, 180f)]
    [InlineData(typeof(walkMill), 0.003f, 0f, 0f, -15f, 90f, 270f)]
    public void WalkerStepsEachFrameAndTurnsPastEachEnd(Type script, float dx, float dz, float high, float low, float yawHigh, float yawLow)
    {
        var walker = new GameObject("walker");
        walker.AddComponent(script);
        var step = new Vector3(dx, 0, dz);
        // walkMill has no z step, so its path runs along x.
        Vector3 At(float s) => dz != 0 ? new Vector3(0, 0, s) : new Vector3(s, 0, 0);

        walker.transform.position = At((high + low) / 2);
        walker.SendMessage("Update");
        Near(At((high + low) / 2) + step, walker.transform.position);

        foreach (var (end, yaw, sign) in new[] { (high + 1, yawHigh, -1f), (low - 1, yawLow, 1f) })
        {
            walker.transform.position = At(end);
            walker.SendMessage("Update");
            // Past the high end antMove must move z by -0.01 and face yaw 0.
            Near(At(end) + sign * step, walker.transform.position);
            Assert.Equal(yaw, walker.transform.eulerAngles.y);

            walker.transform.position = At((high + low) / 2);
            walker.SendMessage("Update");
            Near(At((high + low) / 2) + sign * step, walker.transform.position);
        }
    }
}
