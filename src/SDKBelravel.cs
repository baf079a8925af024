/*
 * Bridges the game to the Belravel Android SDK. Pay, init and logout data are packed into object
 * arrays, and Java methods are invoked by name through the PlatformSDK base. The constructor sets
 * the Java class name and the instance-getter name that the base uses to reach the Java object.
 * Action methods return the negation of the flag InvokeJavaMethod writes to its out parameter.
 * Query methods return the typed value from InvokeJavaMethod<T> and ignore that flag.
 */
using UnityEngine;

/// <summary>
/// SDKBelravelManager.DoPay fills these fields, and DoPay below sends them to Java in declaration
/// order.
/// </summary>
public class SDKBelravelPayInfo : SDKPayInfo
{
	public int exchange_rato;
	public string gamebi_name;
	public string orderId;
	public int amount;
	public string desc;
	public string serverId;
	public string custom_1;
	public string custom_2;
	public string custom_3;
}

public class SDKBelravelInitInfo : SDKInitInfo
{
    /// <summary>
    /// The manager constructs this class without changing any field, so these defaults are what
    /// initSDK receives.
    /// </summary>
    public string appID = "YOUR_APP_ID";
    public string appKey = "YOUR_APP_KEY";
    public bool isDebugMode = false;
    public int screenOrientation = 1;
    public bool isAutoLogin = false;
};

public class SDKBelravelLogoutParams : SDKLogoutParams
{
    public bool resetAutoLogin = false;
}

public class SDKBelravel : PlatformSDK
{
    public SDKBelravel()
    {
        mSDKClassName = "com.belravel.ent.car.MainActivityBelravel";
        mSDKGetInstanceFuncName = "getInstance";
    }

	public override bool DoPay(SDKPayInfo payInfo)
	{
		// The as cast gives null for any other SDKPayInfo subtype, and the field reads below would
		// then throw NullReferenceException.
		SDKBelravelPayInfo lBelravelPayInfo = payInfo as SDKBelravelPayInfo;
		bool lRet = false;
		// Java receives these values by position, so reordering the array changes which value each
		// Java parameter gets.
		object[] lArgs = new object[] {
			lBelravelPayInfo.exchange_rato,
			lBelravelPayInfo.gamebi_name,
			lBelravelPayInfo.orderId,
			lBelravelPayInfo.amount,
			lBelravelPayInfo.desc,
			lBelravelPayInfo.serverId,
			lBelravelPayInfo.custom_1,
			lBelravelPayInfo.custom_2,
			lBelravelPayInfo.custom_3,
		};
		
		InvokeJavaMethod (false, "pay", lArgs, out lRet);
		return !lRet;
	}

	public override bool InitSDK(SDKInitInfo initInfo)
	{
		SDKBelravelInitInfo lBelravelInitInfo = initInfo as SDKBelravelInitInfo;
		bool lRet = false;
		// These are positional like the pay arguments: appID, appKey, debug flag, orientation,
		// then auto-login.
		object[] lArgs = new object[]{
			lBelravelInitInfo.appID,
			lBelravelInitInfo.appKey,
			lBelravelInitInfo.isDebugMode,
			lBelravelInitInfo.screenOrientation,
			lBelravelInitInfo.isAutoLogin,
		};
		
		InvokeJavaMethod (false, "initSDK", lArgs, out lRet);
		return !lRet;
	}

	public override bool Login(SDKLoginParams loginParams)
	{
		bool lRet = false;
		
		// No arguments are sent, so loginParams is ignored, and the manager passes null for it.
		InvokeJavaMethod (false, "login", null, out lRet);
		return !lRet;
	}

	public override bool Logout(SDKLogoutParams logoutParams)
	{
		// A null or differently typed logoutParams makes the resetAutoLogin read below throw.
		SDKBelravelLogoutParams lBelravelLogoutParams = logoutParams as SDKBelravelLogoutParams;
        bool lRet = false;
        object[] lArgs = new object[] {
			lBelravelLogoutParams.resetAutoLogin
		};

        InvokeJavaMethod (false, "logout", lArgs, out lRet);
        return !lRet;
	}

    public bool SwitchAccoutn(bool restart)
    {
        bool res = false;
        // restart is boxed into a one-element array for the Java switchAccount call.
        object[] param = { restart };
		InvokeJavaMethod(false, "switchAccount", param, out res);
        return !res;
    }
    public bool RequestToken(long duration)
    {
        bool res = false;
        object[] param = { duration };
        InvokeJavaMethod(false, "requestToken", param, out res);
        return !res;
    }
    public bool BindAccount()
    {
        bool res = false;
		InvokeJavaMethod(false, "bindAccount", null, out res);
        return !res;
    }

    public bool GetUserIsTourist()
    {
        bool res = false;
        // The value from InvokeJavaMethod<bool> is returned directly, and res is not consulted,
        // unlike the action methods above.
        return InvokeJavaMethod<bool>(false, "getUserIsTourist", null, out res);
    }
    public override bool IsLogined()
    {
        bool res = false;
        return InvokeJavaMethod<bool>(false, "isLogined", null, out res);
    }
    public bool IsAutoLogin()
    {
        bool res = false;
        return InvokeJavaMethod<bool>(false, "isAutoLogin", null, out res);
     }
    public override string GetSessionID()
    {
        bool res = false;
        return InvokeJavaMethod<string>(false, "getSessionId", null, out res);
    }
    public long GetUid()
    {
        bool res = false;
        // The manager turns this long uid into a string with ToString before caching it.
        return InvokeJavaMethod<long>(false, "getUid", null, out res);
    }

    public string GetAccount()
    {
        bool res = false;
        return InvokeJavaMethod<string>(false, "getAccount", null, out res);
    }

    public bool OpenFloatIcon()
    {
        bool res = false;
        InvokeJavaMethod(false, "openFloatIcon", null, out res);
        return !res;
    }

    public bool CloseFloatIcon()
    {
        bool res = false;
        InvokeJavaMethod(false, "closeFloatIcon", null, out res);
        return !res;
    }     

    public bool QuitSDK()
    {
        bool res = false;
        InvokeJavaMethod(false, "quitSDK", null, out res);
        return !res;
    }     
}
