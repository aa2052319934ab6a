/// <summary>
/// A decoration in scene12, dragged onto a piece of the box. It drags as drag1 does.
/// </summary>
public class drag12 : drag1
{
}
