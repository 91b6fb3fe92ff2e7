/*
 * Pushes the rigid ball each physics tick along one world axis for each held force action.
 */
using Godot;

public partial class balle : RigidBody3D
{
	
	[Export] public float force;
	
	public override void _Ready()
	{
		
	}

	public int GetAxis(string axis)
	{
		// Casting to int truncates partial analog input to 0, so only a full press gives -1 or 1.
		return ((int)Input.GetAxis(axis+"0",axis+"1"));
	}

	public override void _PhysicsProcess(double delta)
	{
		if (Input.IsActionPressed("force1"))
		{
			// Scaling by delta keeps the push per second steady across tick rates.
			AddImpulse(Vector3.Forward*force*(float)delta);
		}
		if (Input.IsActionPressed("force2"))
		{
			AddImpulse(Vector3.Back*force*(float)delta);
		}
		if (Input.IsActionPressed("force3"))
		{
			AddImpulse(Vector3.Left*force*(float)delta);
		}
		if (Input.IsActionPressed("force4"))
		{
			AddImpulse(Vector3.Right*force*(float)delta);
		}
		
	
	
	}

	public void AddImpulse(Vector3 f)
	{
		base.ApplyImpulse(f);
	}


}
