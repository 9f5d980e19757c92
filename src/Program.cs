// The engine's part: one frame per argument, "axis [Jump|-Jump]".
using UnityEngine;

// Builds a ground wall, a bullet and a player holding a Rigidbody2D, then per argument sets input,
// runs both Updates, moves the player by velocity times deltaTime and prints.
Physics2D.walls = [(new(0, -1), new(10, 1), 0)];
var rigid = new Rigidbody2D();
var player = new PlayerMovement { moveSpeed = 4, lmWalls = 1, components = { rigid } };
var bullet = new Bullet { bulletSpeed = 16 };
player.SendMessage("Start");
Time.deltaTime = 0.0625f;
foreach (var frame in args)
{
    var words = frame.Split(' ');
    Input.axes["Horizontal"] = float.Parse(words[0]);
    // Replacing the set means each button lasts one frame.
    Input.buttons = [.. words[1..]];
    player.SendMessage("Update");
    bullet.SendMessage("Update");
    player.transform.Translate(rigid.velocity * Time.deltaTime);
    Console.WriteLine($"player velocity {rigid.velocity.x} {rigid.velocity.y}, bullet at {bullet.transform.position.y}");
}
