/// <summary>
/// A note in scene13, dragged onto its spot. It drags as drag1 does.
/// </summary>
public class drag13 : drag1
{
}
