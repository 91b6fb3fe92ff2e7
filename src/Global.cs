/*
 * Holds a shared counter; each increment prints the new value to Godot's output.
 */
using Godot;

public partial class Global : Node
{
	public int count = 0;

    public void PrintCount()
    {
        GD.Print("Count: " + count);
    }

    public void IncreaseCount()
    {
        count++;
        PrintCount();
    }


}
