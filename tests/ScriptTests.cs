/*
 * Tests the player scripts through the stub engine the way Program.cs drives them: input by direct
 * calls, and Start, FixedUpdate, Update and collisions by SendMessage. xUnit builds a fresh
 * instance per test, so each test gets a new player with a Rigidbody and the movement script,
 * Debug.Log output captured in its own StringWriter, and Time.deltaTime reset after the jump test
 * lowers it.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

public class ScriptTests
{
    readonly GameObject player = new();
    readonly Rigidbody body;
    readonly Movmentscript mover;
    readonly StringWriter log = new();

    public ScriptTests()
    {
        Console.SetOut(log);
        Time.deltaTime = 0.02f;
        body = player.AddComponent<Rigidbody>();
        mover = player.AddComponent<Movmentscript>();
        player.SendMessage("Start");
    }

    static InputAction.CallbackContext Act(float x = 0, float y = 0, bool performed = true) => new(new(x, y), performed);

    void Land(string tag) => player.SendMessage("OnCollisionEnter", new Collision { gameObject = new() { tag = tag } });

    [Fact]
    public void MovePushesAlongXAndZNeverUp()
    {
        mover.Movmentfunc(Act(1, 2));
        player.SendMessage("FixedUpdate");
        Assert.Equal("(0.60, 0.00, 1.20)", body.velocity.ToString());
    }

    [Fact]
    public void JumpsOnceOnlyAfterAFloorLanding()
    {
        mover.jump(Act());
        Land("Wall");
        Assert.Equal("no floor", log.ToString().Trim());
        mover.jump(Act());
        Land("Floor");
        mover.jump(Act(performed: false));
        Assert.Equal(0, body.velocity.y);
        Time.deltaTime = 0.01f;
        // Only one of these two jumps may count; had the script used Force mode, the stub would
        // scale its push by the lowered 0.01.
        mover.jump(Act());
        mover.jump(Act());
        Assert.Equal(3, body.velocity.y, 3);
    }

    [Fact]
    public void CameraInputIsLogged()
    {
        mover.camerafunc(Act(0.5f, -1));
        Assert.Equal("(0.50, -1.00)", log.ToString().Trim());
    }

    [Fact]
    public void LookClampsPitchOnTheCameraAndTurnsItsParent()
    {
        var camera = new GameObject();
        camera.transform.parent = player.transform;
        var look = camera.AddComponent<lookscript>();
        // Expects pitch clamped to 60 for input -5000 and to -30 for +5000.
        look.kamerafunktion(Act(10, -5000));
        camera.SendMessage("Update");
        Assert.Equal((60, 0), (camera.transform.localEulerAngles.x, player.transform.localEulerAngles.x));
        Assert.Equal(0.4, player.transform.localEulerAngles.y, 3);
        look.kamerafunktion(Act(0, 5000));
        camera.SendMessage("Update");
        Assert.Equal(-30, camera.transform.localEulerAngles.x);
    }
}
