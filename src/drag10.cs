/// <summary>
/// The chalk in scene10, rubbed over the spot. It drags as drag1 does.
/// </summary>
public class drag10 : drag1
{
}
