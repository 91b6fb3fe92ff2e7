/*
 * Rigid body whose per-frame hook is empty, so only physics moves it.
 */
using Godot;

public partial class Cube : RigidBody3D
{
	

	public override void _Process(double delta)
	{
	}
}
