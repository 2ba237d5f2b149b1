// The start: does the engine's part, one frame for each argument "h,v".
using UnityEngine;

GameObject player = new GameObject();
Animator ani = player.AddComponent<Animator>();
Rigidbody2D rBody = player.AddComponent<Rigidbody2D>();
player.AddComponent<PlayerControl>();
GameObject camera = new GameObject();
CameraControl follow = camera.AddComponent<CameraControl>();
follow.target = player.transform;
follow.MinY = -1; follow.MaxY = 1;
// With both Z bounds at -10, the camera's z stays at -10 whatever the player's z, if it clamps as
// the tests expect.
follow.MinZ = follow.MaxZ = -10;
player.SendMessage("Start");
camera.SendMessage("Start");
foreach (string arg in args) {
    // "1,-1" parses to [1, -1]; an argument without a comma fails at hv[1].
    float[] hv = Array.ConvertAll(arg.Split(','), float.Parse);
    Input.axes["Horizontal"] = hv[0];
    Input.axes["Vertical"] = hv[1];
    // The order matters: the player's script sets the velocity, the position then moves by it, and
    // the camera follows that new position last.
    player.SendMessage("Update");
    player.transform.position.x += rBody.velocity.x;    // physics: one second a frame
    player.transform.position.y += rBody.velocity.y;
    camera.SendMessage("Update");
    Console.WriteLine($"facing ({ani.GetFloat("Horizontal")}, {ani.GetFloat("Vertical")}) speed {ani.GetFloat("Speed"):0.###}"
        + $" player {Show(player.transform.position)} camera {Show(camera.transform.position)}");
}

static string Show(Vector3 p) => $"({p.x}, {p.y}, {p.z})";
