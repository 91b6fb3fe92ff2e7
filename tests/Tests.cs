/*
 * Two xUnit tests call node callbacks by hand: one checks ball velocity, camera placement and a
 * still cube after pressed actions, the other the console text from the counter and HUD.
 */
using System;
using System.IO;
using Godot;
using Xunit;

public class Tests
{
	[Fact]
	public void BallCameraAndCubeMove()
	{
		var ball = new balle { Name = "BallRB", force = 4 };
		var camera = new Camera3D();
		var cube = new Cube();
		var root = new Node();
		root.AddChild(ball);
		root.AddChild(camera);
		root.AddChild(cube);
		// Input holds presses in a static set that is never cleared, so they stay held in later
		// tests.
		Input.ActionPress("force1");
		Input.ActionPress("force2");
		Input.ActionPress("force4");
		ball._PhysicsProcess(0.5);
		Assert.Equal(new Vector3(2, 0, 0), ball.LinearVelocity);
		Assert.Equal(1, ball.GetAxis("force"));

		ball.Transform.Origin = new Vector3(1, 0, 0);
		camera._Ready();
		camera._Process(0);
		Assert.Equal(new Vector3(1, 10, 20), camera.Transform.Origin);
		Assert.True(camera.Transform.Basis.Z.IsEqualApprox(new Vector3(0, 10, 20).Normalized()));

		cube._Process(1);
		Assert.Equal(Transform3D.Identity, cube.Transform);
	}

	[Fact]
	public void CounterAndGuiPrint()
	{
		var output = new StringWriter();
		// GD.Print writes via Console.WriteLine, so this captures what the nodes print.
		Console.SetOut(output);
		new Global { count = 4 }.IncreaseCount();
		var hud = new gui();
		hud.Call("_on_timer_timeout");
		hud.IncrementTime();
		Assert.Equal("Count: 5\ntest\ntest\n", output.ToString());
	}
}
