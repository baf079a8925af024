using System;
using UnityEngine;
using Xunit;

public class BelravelTests : SceneTest
{
    SDKBelravelJavaMsgReceiver mReceiver;

    public BelravelTests()
    {
        GlobalCacheValueManager.Token_keyBelravel = string.Empty;
        GlobalCacheValueManager.UID_Belravel = string.Empty;
        mReceiver = Build<SDKBelravelManager, SDKBelravelJavaMsgReceiver>("SDKBelravel");
    }

    [Fact]
    public void SessionCallsReachJavaOnAndroid()
    {
        mReceiver.gameObject.SendMessage("Start");
        SDKBelravelManager.Singleton().Login();
        SDKBelravelManager.Singleton().Logout();
        SDKBelravelManager.Singleton().SetScreenOffTime(30);

        Assert.Equal(new[] { "registerRevU3DMsgObjName(SDKBelravel)", "initSDK(YOUR_APP_ID, YOUR_APP_KEY, False, 1, False)",
            "login()", "logout(True)", "setScreenOff(30)" }, JavaCalls());
        Assert.All(AndroidJavaObject.Calls, lCall => Assert.Equal("com.belravel.ent.car.MainActivityBelravel", lCall.ClassName));
    }

    [Fact]
    public void SessionCallsReachNoJavaOffAndroid()
    {
        Application.platform = RuntimePlatform.LinuxEditor;
        mReceiver.gameObject.SendMessage("Start");
        SDKBelravelManager.Singleton().Login();
        SDKBelravelManager.Singleton().Logout();
        SDKBelravelManager.Singleton().SetScreenOffTime(30);

        Assert.Empty(AndroidJavaObject.Calls);
    }

    [Fact]
    public void DoPaySendsTheNineFieldsInOrder()
    {
        string lLog = Output(() => SDKBelravelManager.Singleton().DoPay("u1", "B1", "Gold", 7, 6, "http://n.test/", "4"));

        JavaCall lPay = AndroidJavaObject.Calls.FindLast(lCall => lCall.Method == "pay");
        Assert.Equal(new object[] { 1, "Gold", "B1", 6, null, "1", "7", "4", null }, lPay.Args);
        Assert.Contains("u1|6|Gold|7|B1", lLog);
    }

    [Fact]
    public void LoginSuccessCachesTheJavaSession()
    {
        AndroidJavaObject.Answers["getSessionId"] = "S1";
        AndroidJavaObject.Answers["getUid"] = 42L;

        mReceiver.gameObject.SendMessage("onLogin", "success");

        Assert.Equal(new[] { (GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, (object)true) }, mEvents);
        Assert.Equal("S1", GlobalCacheValueManager.Token_keyBelravel);
        Assert.Equal("42", GlobalCacheValueManager.UID_Belravel);
    }

    [Fact]
    public void LoginOtherwiseOrWhileDisabledCachesNothing()
    {
        AndroidJavaObject.Answers["getSessionId"] = "S1";
        mReceiver.gameObject.SendMessage("onLogin", "login_cancel");
        mReceiver.gameObject.SendMessage("OnDisable");
        mReceiver.gameObject.SendMessage("onLogin", "success");

        Assert.Equal(new[] { (GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, (object)false),
            (GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, (object)true) }, mEvents);
        Assert.Equal(string.Empty, GlobalCacheValueManager.Token_keyBelravel);
    }

    [Fact]
    public void LogoutShowsTheLoginUIOnlyUnderLoginType1()
    {
        mReceiver.gameObject.SendMessage("onLogout", "logout_success");
        GlobalValueManager.mLoginType = 1;
        mReceiver.gameObject.SendMessage("onLogout", "logout_failed");
        mReceiver.gameObject.SendMessage("onLogout", "logout_success");

        Assert.Equal(new[] { (GameEvent.UIEvent.EVENT_UI_SHOW_UI, (object)"UILoginBelravel") }, mEvents);
    }

    [Fact]
    public void PayResultRaisesSuccessOnlyForSuccess()
    {
        mReceiver.gameObject.SendMessage("onPay", "success");
        mReceiver.gameObject.SendMessage("onPay", "submit");
        mReceiver.gameObject.SendMessage("onSwitchAccount", "restart");
        mReceiver.gameObject.SendMessage("onQuitSDK", "quit_sdk");

        Assert.Equal(new[] { (GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS, (object)null),
            (GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED, (object)null) }, mEvents);
    }

    [Fact]
    public void SDKInitializedSetsAndClearsTheFlag()
    {
        mReceiver.gameObject.SendMessage("onSDKInitialized", "ok");
        bool lInited = mReceiver.isSDKInited;
        mReceiver.gameObject.SendMessage("onSDKInitialized", "network_failed");

        Assert.True(lInited);
        Assert.False(mReceiver.isSDKInited);
    }

    [Fact]
    public void AccountCallsReachJavaAndAnswerItsValues()
    {
        SDKBelravel lSDK = new SDKBelravel();
        AndroidJavaObject.Answers["getUserIsTourist"] = true;
        AndroidJavaObject.Answers["isLogined"] = true;
        AndroidJavaObject.Answers["getAccount"] = "acc";

        Assert.True(lSDK.SwitchAccoutn(true));
        Assert.True(lSDK.RequestToken(3600));
        Assert.True(lSDK.BindAccount());
        Assert.True(lSDK.GetUserIsTourist());
        Assert.True(lSDK.IsLogined());
        Assert.False(lSDK.IsAutoLogin());
        Assert.Equal("acc", lSDK.GetAccount());
        Assert.True(lSDK.OpenFloatIcon());
        Assert.True(lSDK.CloseFloatIcon());
        Assert.True(lSDK.QuitSDK());
        Assert.Equal(new[] { "switchAccount(True)", "requestToken(3600)", "bindAccount()", "getUserIsTourist()", "isLogined()",
            "isAutoLogin()", "getAccount()", "openFloatIcon()", "closeFloatIcon()", "quitSDK()" }, JavaCalls());
    }

    [Fact]
    public void FailedJavaCallAnswersFalseOrTheDefault()
    {
        SDKBelravel lSDK = new SDKBelravel();
        AndroidJavaObject.Answers["switchAccount"] = new InvalidOperationException("no activity");
        AndroidJavaObject.Answers["getAccount"] = new InvalidOperationException("no activity");

        Assert.False(lSDK.SwitchAccoutn(false));
        Assert.Null(lSDK.GetAccount());
    }
}
