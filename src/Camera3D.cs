using Godot;

public partial class Camera3D : Godot.Camera3D
{

	[Export] public Vector3 cameraOffset = new Vector3(0, 10, 20); // Décalage de la caméra par rapport à la cible
	public RigidBody3D target;

	public override void _Ready()
	
	{
		// Looks for a sibling named BallRB. If it is missing, target stays null and _Process
		// throws.
		target = GetNode<RigidBody3D>("../BallRB");
	}

	/// <summary>
	/// The ball's Transform is assigned first, then LookAt replaces the copied rotation. Reversing
	/// the order would leave the camera turning with the ball.
	/// </summary>
	public override void _Process(double delta)
	{
		// Positionner la caméra en suivant la cible avec un décalage
		Transform = target.Transform.Translated(cameraOffset);

		// Orienter la caméra vers la cible
		LookAt(target.GlobalPosition, Vector3.Up);
	}
}
