/// <summary>
/// The channels' session values, cached after a login.
/// </summary>
public class GlobalCacheValueManager
{
    public static string Token_keyBelravel = string.Empty;
    public static string UID_Belravel = string.Empty;
    public static string Token_keyWDJ = string.Empty;
    public static string UID_WDJ = string.Empty;
    public static string Token_keyVivo = string.Empty;
    public static string UID_Vivo = string.Empty;
}
