/*
 * Bridges the game to the WDJ Android SDK through the PlatformSDK base. The constructor names the
 * Java class and the instance getter. DoPay packs the order description, amount in fen and order
 * number into an argument array, and the other methods invoke Java methods by name with zero or
 * one argument. Each method returns the negation of the flag InvokeJavaMethod writes to its out
 * parameter.
 */
using UnityEngine;

public class SDKWDJPayInfo : SDKPayInfo
{
    public long moneyInFen;
    public string orderDesc = string.Empty;
    public string outTradeNo = string.Empty;
}

public class SDKWDJInitInfo : SDKInitInfo
{
};

public class SDKWDJ : PlatformSDK
{
    public SDKWDJ()
    {
        mSDKClassName = "com.belravel.ent.car.MainActivityWDJ";
        mSDKGetInstanceFuncName = "getInstance";
    }

	public override bool DoPay(SDKPayInfo payInfo)
	{
        // A null or non-WDJ pay info makes the field reads below throw.
        SDKWDJPayInfo lWDJPayInfo = payInfo as SDKWDJPayInfo;
		bool lRet = false;
        // The values are positional: description, amount, then order number.
        object[] lArgs = new object[] {
            lWDJPayInfo.orderDesc,      //商品名称
            lWDJPayInfo.moneyInFen,     //货币单价 
            lWDJPayInfo.outTradeNo      //mCPOrderID
        };
		
		InvokeJavaMethod (false, "pay", lArgs, out lRet);
		return !lRet;
	}

	public override bool InitSDK(SDKInitInfo initInfo)
	{
		// initInfo is ignored, and initSDK is called with no arguments.
		bool lRet = false;
		
		InvokeJavaMethod (false, "initSDK", null, out lRet);
		return !lRet;
	}

	public override bool Login(SDKLoginParams loginParams)
	{
		bool lRet = false;
		
		InvokeJavaMethod (false, "login", null, out lRet);
		return !lRet;
	}

    public override bool Logout(SDKLogoutParams logoutParams)
    {
		bool lRet = false;
		
		InvokeJavaMethod (false, "logout", null, out lRet);
		return !lRet;
	}
    public bool RequestToken(long duration)
    {
        bool res = false;
        object[] param = { duration };
        InvokeJavaMethod(false, "requestToken", param, out res);
        return !res;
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
}
