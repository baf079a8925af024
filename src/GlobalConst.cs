public class GlobalConst
{
    /// <summary>
    /// The channel sub-id, set by the game.
    /// </summary>
    public static int mCPSID = 0;
}
