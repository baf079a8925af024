public class GlobalValueManager
{
    /// <summary>
    /// The login type the game stored.
    /// </summary>
    public static int mLoginType = 0;

    public static int GetLoginType()
    {
        return mLoginType;
    }
}
