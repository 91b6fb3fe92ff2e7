/*
 * Control whose timer callback and increment method only print a test message.
 */
using Godot;
using System;

public partial class gui : Control
{
	
	private void _on_timer_timeout()
	{
		GD.Print("test");
	}

	public void IncrementTime()
	{
		Console.WriteLine("test");
	}
}
