using System;
using UnityEngine;

public class SDKPayInfo
{
}

public class SDKInitInfo
{
}

public class SDKLoginParams
{
}

public class SDKLogoutParams
{
}

/// <summary>
/// Base of the channel bridges: calls the channel's Java activity, whose instance comes from the
/// static mSDKGetInstanceFuncName of the class mSDKClassName.
/// </summary>
public class PlatformSDK
{
    protected string mSDKClassName;
    protected string mSDKGetInstanceFuncName;

    public virtual bool DoPay(SDKPayInfo payInfo)
    {
        return false;
    }

    public virtual bool InitSDK(SDKInitInfo initInfo)
    {
        return false;
    }

    public virtual bool Login(SDKLoginParams loginParams)
    {
        return false;
    }

    public virtual bool Logout(SDKLogoutParams logoutParams)
    {
        return false;
    }

    public virtual bool IsLogined()
    {
        return false;
    }

    public virtual string GetSessionID()
    {
        return string.Empty;
    }

    /// <summary>
    /// Tells the Java activity which GameObject receives its callbacks.
    /// </summary>
    public bool RegisterRevU3DMsgObjName(string objName)
    {
        bool lRet = false;
        InvokeJavaMethod(false, "registerRevU3DMsgObjName", new object[] { objName }, out lRet);
        return !lRet;
    }

    public bool SetScreenOff(int time)
    {
        bool lRet = false;
        InvokeJavaMethod(false, "setScreenOff", new object[] { time }, out lRet);
        return !lRet;
    }

    /// <summary>
    /// Calls the method on the activity's instance, or on its class when isStatic; null args means
    /// none. error is true when the call failed.
    /// </summary>
    public void InvokeJavaMethod(bool isStatic, string methodName, object[] args, out bool error)
    {
        error = false;
        try
        {
            AndroidJavaClass lClass = new AndroidJavaClass(mSDKClassName);
            if (isStatic)
            {
                lClass.CallStatic(methodName, args ?? new object[0]);
            }
            else
            {
                lClass.CallStatic<AndroidJavaObject>(mSDKGetInstanceFuncName).Call(methodName, args ?? new object[0]);
            }
        }
        catch (Exception e)
        {
            Debug.Log(methodName + " failed: " + e.Message);
            error = true;
        }
    }

    /// <summary>
    /// As above, answering the Java method's value, or the default when the call failed.
    /// </summary>
    public T InvokeJavaMethod<T>(bool isStatic, string methodName, object[] args, out bool error)
    {
        error = false;
        try
        {
            AndroidJavaClass lClass = new AndroidJavaClass(mSDKClassName);
            if (isStatic)
            {
                return lClass.CallStatic<T>(methodName, args ?? new object[0]);
            }
            return lClass.CallStatic<AndroidJavaObject>(mSDKGetInstanceFuncName).Call<T>(methodName, args ?? new object[0]);
        }
        catch (Exception e)
        {
            Debug.Log(methodName + " failed: " + e.Message);
            error = true;
            return default(T);
        }
    }
}
