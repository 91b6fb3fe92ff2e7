// A stand-in for the engine side of Godot's C# API, which runs only inside the engine: the
// nodes, Input and GD that src/ and Main.cs call. The math is GodotSharp's.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Godot
{
	public static class GD
	{
		public static void Print(string what) => Console.WriteLine(what);
	}

	public class Node
	{
		public string Name;
		Node parent;
		readonly List<Node> children = new();

		public void AddChild(Node child)
		{
			child.parent = this;
			children.Add(child);
		}

		public T GetNode<T>(string path) where T : class
		{
			Node node = this;
			foreach (var name in path.Split('/'))
			{
				node = name == ".." ? node?.parent : node?.children.Find(child => child.Name == name);
			}
			// A node of the wrong type gives null here, unlike Godot, whose GetNode<T> throws
			// InvalidCastException.
			return node as T;
		}

		public void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);

		public virtual void _Ready()
		{
		}

		public virtual void _Process(double delta)
		{
		}

		public virtual void _PhysicsProcess(double delta)
		{
		}
	}

	public class Node3D : Node
	{
		public Transform3D Transform = Transform3D.Identity;
		/// <summary>
		/// This is the local origin with no parent transform applied, unlike Godot, which composes
		/// the parents' global transforms.
		/// </summary>
		public Vector3 GlobalPosition => Transform.Origin;
		public void LookAt(Vector3 target, Vector3 up) => Transform = Transform.LookingAt(target, up);
	}

	public class RigidBody3D : Node3D
	{
		public Vector3 LinearVelocity;
		public void ApplyImpulse(Vector3 impulse) => LinearVelocity += impulse;
	}

	public class Camera3D : Node3D
	{
	}

	public class Control : Node
	{
	}

	public static class Input
	{
		static readonly HashSet<string> held = new();
		public static void ActionPress(string action) => held.Add(action);
		public static bool IsActionPressed(string action) => held.Contains(action);
		public static float GetAxis(string negative, string positive) => (held.Contains(positive) ? 1 : 0) - (held.Contains(negative) ? 1 : 0);
	}
}
