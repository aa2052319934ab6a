/// <summary>
/// The shirt in scene9, dragged so that its guides pass under the needle. It drags as drag1 does.
/// </summary>
public class drag9 : drag1
{
}
