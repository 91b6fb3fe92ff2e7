// The engine's part: builds the scene, holds the actions named on the command line and runs
// three seconds of frames, as Godot would.
using Godot;

var ball = new balle { Name = "BallRB", force = 10 };
var camera = new Camera3D();
var hud = new gui();
Node[] nodes = { new Global(), ball, camera, new Cube(), hud };
var root = new Node();
foreach (var node in nodes)
{
	root.AddChild(node);
}
foreach (var action in args)
{
	Input.ActionPress(action);
}
foreach (var node in nodes)
{
	node._Ready();
}
const double delta = 1.0 / 60;
for (int frame = 1; frame <= 180; frame++)
{
	foreach (var node in nodes)
	{
		node._PhysicsProcess(delta);
	}
	ball.Transform.Origin += ball.LinearVelocity * (float)delta;
	foreach (var node in nodes)
	{
		node._Process(delta);
	}
	if (frame % 60 == 0)
	{
		hud.Call("_on_timer_timeout");
		GD.Print(ball.GlobalPosition + " " + camera.Transform);
	}
}
