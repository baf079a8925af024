/// <summary>
/// Base of the channels' Java message receivers.
/// </summary>
public class PlatformReveiceBase : Controller
{
    protected bool mLogined = false;

    protected virtual void RequsetLogout()
    {
    }
}
