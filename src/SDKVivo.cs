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
