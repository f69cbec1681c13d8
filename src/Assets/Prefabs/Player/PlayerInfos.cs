/// <summary>
/// Declares only a nested playerColors enum, which has no members.
/// </summary>
public class PlayerInfos
{
    public enum playerColors { }
}
