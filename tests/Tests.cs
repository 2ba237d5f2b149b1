/*
 * Unit tests that build the stub engine's objects by hand and drive Start and Update through
 * SendMessage. They check PlayerControl's facing, velocity and speed for given axis values, and
 * CameraControl's clamping of the target's position.
 */
using UnityEngine;
using Xunit;

public class Tests {
    [Theory]
    [InlineData(-1, 0, -1, 0, 1)]
    [InlineData(1, -1, 0, -1, 1.4142f)]    // both keys held: vertical wins the facing
    public void ArrowKeysFaceAndWalkThePlayer(float h, float v, float facingH, float facingV, float speed) {
        GameObject player = new GameObject();
        Animator ani = player.AddComponent<Animator>();
        Rigidbody2D rBody = player.AddComponent<Rigidbody2D>();
        player.AddComponent<PlayerControl>();
        player.SendMessage("Start");
        Input.axes["Horizontal"] = h; Input.axes["Vertical"] = v;
        player.SendMessage("Update");
        // Velocity is expected at half the axis values, e.g. h = -1 gives x = -0.5, while speed
        // 1.4142 for (1, -1) is the length of (h, v), √2.
        Assert.Equal((facingH, facingV, h / 2, v / 2),
            (ani.GetFloat("Horizontal"), ani.GetFloat("Vertical"), rBody.velocity.x, rBody.velocity.y));
        Assert.Equal(speed, ani.GetFloat("Speed"), 0.001f);
    }

    [Theory]
    [InlineData(5, -20, 1, -10)]   // outside both bounds
    [InlineData(0.5f, -7, 0.5f, -7)] // inside them
    public void CameraFollowsTargetWithinBounds(float y, float z, float cameraY, float cameraZ) {
        GameObject target = new GameObject(), camera = new GameObject();
        CameraControl follow = camera.AddComponent<CameraControl>();
        follow.target = target.transform;
        follow.MinY = -1; follow.MaxY = 1; follow.MinZ = -10; follow.MaxZ = -5;
        // x = 9 checks that the camera's x stays at 0 and does not follow the target.
        target.transform.position = new Vector3 { x = 9, y = y, z = z };
        camera.SendMessage("Update");
        Vector3 pos = camera.transform.position;
        Assert.Equal((0f, cameraY, cameraZ), (pos.x, pos.y, pos.z));
    }
}
