/// <summary>
/// The needle in scene11, dragged until its tip reaches the hole. It drags as drag1 does.
/// </summary>
public class drag11a : drag1
{
}
