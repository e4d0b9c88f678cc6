// Does the engine's part and no more: creates the scripts, passes them input and runs their frames.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.InputSystem;

var player = new GameObject();
var body = player.AddComponent<Rigidbody>();
var mover = player.AddComponent<Movmentscript>();
var camera = new GameObject();
camera.transform.parent = player.transform;
var look = camera.AddComponent<lookscript>();
look.player = player;
// Sent only after the camera is parented and look.player is set, so both are in place whenever the
// scripts' Start runs.
player.SendMessage("Start");
camera.SendMessage("Start");

for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // A line is a command word plus optional x and y, as in "move 1 0"; with fewer than three
    // words the value is a zero vector, and a non-numeric x or y makes float.Parse throw.
    var action = new InputAction.CallbackContext(words.Length > 2 ? new(float.Parse(words[1]), float.Parse(words[2])) : default, true);
    switch (words.FirstOrDefault())
    {
        case "move": mover.Movmentfunc(action); break;
        case "look": mover.camerafunc(action); look.kamerafunktion(action); break;
        case "jump": mover.jump(action); break;
        // Needs a tag word, as in "land Floor"; a bare "land" throws on words[1].
        case "land": player.SendMessage("OnCollisionEnter", new Collision { gameObject = new() { tag = words[1] } }); break;
        case "frame":
            player.SendMessage("FixedUpdate");
            camera.SendMessage("Update");
            Console.WriteLine($"velocity {body.velocity} pitch {camera.transform.localEulerAngles.x:F2} yaw {player.transform.localEulerAngles.y:F2}");
            break;
    }
}
