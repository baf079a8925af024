/*
 * Tests the WDJ SDK manager, the SDKWDJ wrapper and the WDJ Java message receiver, plus the
 * off-Android path of both channel managers. Incoming messages are pipe-separated strings: the
 * first field names the result and later fields carry token, UID or order values. The tests fix
 * which part counts are accepted. Static WDJ caches are cleared first because they are shared
 * across tests.
 */
using UnityEngine;
using Xunit;

public class WDJTests : SceneTest
{
    SDKWDJJavaMsgReceiver mReceiver;

    public WDJTests()
    {
        GlobalCacheValueManager.Token_keyWDJ = string.Empty;
        GlobalCacheValueManager.UID_WDJ = string.Empty;
        mReceiver = Build<SDKWDJManager, SDKWDJJavaMsgReceiver>("SDKWDJ");
    }

    [Fact]
    public void ChannelCallsReachJava()
    {
        mReceiver.gameObject.SendMessage("Start");
        SDKWDJManager.Singleton().Login();
        SDKWDJManager.Singleton().Logout();
        SDKWDJManager.Singleton().SetScreenOffTime(30);
        // Price 6 reaches Java as 600L. The first, fifth and sixth arguments do not appear among
        // the pay call's arguments.
        SDKWDJManager.Singleton().DoPay("u1", "B1", "Gold", 7, 6, "http://n.test/");
        // SDKWDJ is created directly, not through the manager, and its calls target the same
        // activity class.
        SDKWDJ lSDK = new SDKWDJ();
        lSDK.RequestToken(60);
        lSDK.OpenFloatIcon();
        lSDK.CloseFloatIcon();

        Assert.Equal(new[] { "registerRevU3DMsgObjName(SDKWDJ)", "initSDK()", "login()", "logout()", "setScreenOff(30)",
            "pay(Gold, 600, B1)", "requestToken(60)", "openFloatIcon()", "closeFloatIcon()" }, JavaCalls());
        Assert.Equal(new object[] { "Gold", 600L, "B1" }, AndroidJavaObject.Calls.FindLast(lCall => lCall.Method == "pay").Args);
        Assert.All(AndroidJavaObject.Calls, lCall => Assert.Equal("com.belravel.ent.car.MainActivityWDJ", lCall.ClassName));
    }

    [Fact]
    public void ManagersReachNoJavaOffAndroid()
    {
        Build<SDKVivoManager, SDKVivoJavaMsgReceiver>("SDKVivo");
        // Only the platform changes here. With a non-Android platform, every listed manager path
        // is expected to make no Java call.
        Application.platform = RuntimePlatform.LinuxEditor;
        foreach (Controller lManager in new Controller[] { SDKWDJManager.Singleton(), SDKVivoManager.Singleton() })
        {
            lManager.gameObject.SendMessage("Start");
            lManager.gameObject.SendMessage("Login");
            lManager.gameObject.SendMessage("Logout");
        }
        SDKWDJManager.Singleton().SetScreenOffTime(30);
        SDKVivoManager.Singleton().SetScreenOffTime(30);

        Assert.Empty(AndroidJavaObject.Calls);
    }

    [Fact]
    public void LoginSuccessCachesTokenAndUid()
    {
        mReceiver.gameObject.SendMessage("onLogin", "login_success|t1|u1");
        // A success message without token and UID fields is reported as false and leaves t1 and u1
        // cached.
        mReceiver.gameObject.SendMessage("onLogin", "login_success");

        Assert.Equal(new[] { (GameEvent.SysEvent.EVENT_SYS_PLATFORM_WDJ_LOGIN_RESULT, (object)true),
            (GameEvent.SysEvent.EVENT_SYS_PLATFORM_WDJ_LOGIN_RESULT, (object)false) }, mEvents);
        Assert.Equal("t1", GlobalCacheValueManager.Token_keyWDJ);
        Assert.Equal("u1", GlobalCacheValueManager.UID_WDJ);
    }

    [Fact]
    public void RequestTokenReplacesTheTokenAndDropsOnePartMessages()
    {
        mReceiver.gameObject.SendMessage("onRequestToken", "success|t2");
        // A one-part message is ignored, so the token stays t2.
        mReceiver.gameObject.SendMessage("onRequestToken", "success");

        Assert.Equal("t2", GlobalCacheValueManager.Token_keyWDJ);
    }

    [Fact]
    public void InitLogoutAndPayResults()
    {
        mReceiver.gameObject.SendMessage("onSDKInitialized", "init_sdk_success");
        Assert.True(mReceiver.isSDKInited);
        // Any init result other than init_sdk_success clears isSDKInited again.
        mReceiver.gameObject.SendMessage("onSDKInitialized", "force_upgrade");
        Assert.False(mReceiver.isSDKInited);

        // Before mLoginType is set to 1, this success shows no UI. Afterwards the cancel is
        // ignored, and only the next success shows UILoginWDJ.
        mReceiver.gameObject.SendMessage("onLogout", "logout_success");
        GlobalValueManager.mLoginType = 1;
        mReceiver.gameObject.SendMessage("onLogout", "logout_cancel");
        mReceiver.gameObject.SendMessage("onLogout", "logout_success");
        mReceiver.gameObject.SendMessage("onPay", "pay_success|o1");
        mReceiver.gameObject.SendMessage("onPay", "pay_failed|o1");
        // A pay message without its order field raises no event, which leaves one success event
        // and one unfinished event.
        mReceiver.gameObject.SendMessage("onPay", "pay_success");

        Assert.Equal(new[] { (GameEvent.UIEvent.EVENT_UI_SHOW_UI, (object)"UILoginWDJ"),
            (GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS, (object)null),
            (GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED, (object)null) }, mEvents);
    }
}
