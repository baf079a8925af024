public class SDKVivoPayInfo : SDKPayInfo
{
    public string itemName = string.Empty;
    public long moneyInFen;
    public string billNO = string.Empty;
}

public class SDKVivo : PlatformSDK
{
    static SDKVivo m_Instance = new SDKVivo();

    public SDKVivo()
    {
        mSDKClassName = "com.belravel.ent.car.MainActivityVivo";
        mSDKGetInstanceFuncName = "getInstance";
    }

    public static SDKVivo GetInstance()
    {
        return m_Instance;
    }

    public override bool DoPay(SDKPayInfo payInfo)
    {
        SDKVivoPayInfo lVivoPayInfo = payInfo as SDKVivoPayInfo;
        bool lRet = false;
        // Argument order must match the Java pay signature: name, price in fen, bill number.
        object[] lArgs = new object[] {
            lVivoPayInfo.itemName,
            lVivoPayInfo.moneyInFen,
            lVivoPayInfo.billNO
        };

        InvokeJavaMethod(false, "pay", lArgs, out lRet);
        return !lRet;
    }

    public override bool InitSDK(SDKInitInfo initInfo)
    {
        bool lRet = false;
        InvokeJavaMethod(false, "initSDK", null, out lRet);
        return !lRet;
    }

    public override bool Login(SDKLoginParams loginParams)
    {
        bool lRet = false;
        InvokeJavaMethod(false, "login", null, out lRet);
        return !lRet;
    }

    public override bool Logout(SDKLogoutParams logoutParams)
    {
        bool lRet = false;
        InvokeJavaMethod(false, "logout", null, out lRet);
        return !lRet;
    }

    public string GetName()
    {
        bool res = false;
        return InvokeJavaMethod<string>(false, "getName", null, out res);
    }

    public string GetOpenId()
    {
        bool res = false;
        return InvokeJavaMethod<string>(false, "getOpenId", null, out res);
    }

    public string GetAuthToken()
    {
        bool res = false;
        return InvokeJavaMethod<string>(false, "getAuthToken", null, out res);
    }
}
