/*
 * Tests the Vivo SDK manager and its Java message receiver against recorded Java calls and raised
 * game events. Outgoing tests call the manager and read the recorded calls. Incoming tests send
 * receiver messages the way Java would and compare the events collected in mEvents.
 */
using UnityEngine;
using Xunit;

public class VivoTests : SceneTest
{
    SDKVivoJavaMsgReceiver mReceiver;

    public VivoTests()
    {
        // The Vivo cache fields are static and outlive a test instance. Without this reset, the
        // login test could pass on values an earlier test left behind.
        GlobalCacheValueManager.Token_keyVivo = string.Empty;
        GlobalCacheValueManager.UID_Vivo = string.Empty;
        // Start registers this object name with Java, which is why "SDKVivo" appears as the first
        // expected call.
        mReceiver = Build<SDKVivoManager, SDKVivoJavaMsgReceiver>("SDKVivo");
    }

    [Fact]
    public void ChannelCallsReachJava()
    {
        mReceiver.gameObject.SendMessage("Start");
        SDKVivoManager.Singleton().Login();
        SDKVivoManager.Singleton().Logout();
        SDKVivoManager.Singleton().SetScreenOffTime(30);
        // The pay call sends the fourth argument times 100 as a long, so 3 becomes 300L. The
        // captured log keeps the raw values, as in "9|3|Gems|B2".
        string lLog = Output(() => SDKVivoManager.Singleton().DoPay(9, "B2", "Gems", 3));

        Assert.Equal(new[] { "registerRevU3DMsgObjName(SDKVivo)", "initSDK()", "login()", "logout()", "setScreenOff(30)",
            "pay(Gems, 300, B2)" }, JavaCalls());
        Assert.Equal(new object[] { "Gems", 300L, "B2" }, AndroidJavaObject.Calls.FindLast(lCall => lCall.Method == "pay").Args);
        Assert.All(AndroidJavaObject.Calls, lCall => Assert.Equal("com.belravel.ent.car.MainActivityVivo", lCall.ClassName));
        Assert.Contains("9|3|Gems|B2", lLog);
    }

    [Fact]
    public void LoginSuccessReadsJavaAndTheManagerCachesIt()
    {
        // These are canned answers for the Java getters the receiver reads after a successful
        // login. The open id becomes the cached UID and the auth token becomes the cached token
        // key.
        AndroidJavaObject.Answers["getName"] = "Ann";
        AndroidJavaObject.Answers["getOpenId"] = "o1";
        AndroidJavaObject.Answers["getAuthToken"] = "a1";

        string lLog = Output(() => mReceiver.gameObject.SendMessage("onLogin", "login_success"));

        Assert.Equal(new[] { (GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, (object)true) }, mEvents);
        Assert.Contains("name = Ann  openid = o1", lLog);
        Assert.Equal("a1", GlobalCacheValueManager.Token_keyVivo);
        Assert.Equal("o1", GlobalCacheValueManager.UID_Vivo);
    }

    [Fact]
    public void LoginFailedReportsFalseAndOtherTextKeepsTheEarlierValue()
    {
        mReceiver.gameObject.SendMessage("onLogin", "login_failed");
        mReceiver.gameObject.SendMessage("onLogin", "login_success");
        // Unrecognised login text still raises the event, and the expected true shows it repeats
        // the preceding success.
        mReceiver.gameObject.SendMessage("onLogin", "login_unknown");

        Assert.Equal(new[] { (GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, (object)false),
            (GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, (object)true),
            (GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, (object)true) }, mEvents);
    }

    [Fact]
    public void PayResultsRaiseTheirEvents()
    {
        mReceiver.gameObject.SendMessage("onPay", "pay_success");
        mReceiver.gameObject.SendMessage("onPay", "pay_failed");
        // An unrecognised pay result raises no event, so only two events are expected.
        mReceiver.gameObject.SendMessage("onPay", "pay_unknown");

        Assert.Equal(new[] { (GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS, (object)null),
            (GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED, (object)null) }, mEvents);
    }
}
