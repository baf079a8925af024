using UnityEngine;

/// <summary>
/// Handles Java callbacks for the Belravel SDK; method names must match what the Android side sends.
/// </summary>
public class SDKBelravelJavaMsgReceiver : PlatformReveiceBase {
    bool mSDKInited = false;

    public bool isSDKInited
    {
        get { return mSDKInited; }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
	#region java to unity message responsers
	/// <summary>
	/// Raises the SD K initialized event.
	/// </summary>
    void onSDKInitialized(string str)
    {
        if (str.Equals("ok"))
        {
        	mSDKInited = true;
        }
        else if (str.Equals("failed"))
        {
        	mSDKInited = false;
        }
        else if (str.Equals("network_failed"))
        {
        	mSDKInited = false;
        }
    }
	
	/// <summary>
	/// Raises the login event.
	/// </summary>
	/// <param name="str">String.</param>
    void onLogin(string str)
    {
        // Reset first so any unlisted string reports a failed login.
        mLogined = false;
		if(str.Equals("success"))
		{
			mLogined = true;
		}
		else if(str.Equals("login_cancel"))
		{
			mLogined = false;
		}
		else if(str.Equals("login_failed"))
		{
			mLogined = false;
		}
		else if(str.Equals("login_app_key_invalid"))
		{
			mLogined = false;
		}
        Debug.Log(str);
        SendEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, mLogined);
	}
	
	/// <summary>
	/// Raises the logout event.
	/// </summary>
	/// <param name="str">String.</param>
    void onLogout(string str)
    {
        // Only a successful logout clears the flag and runs the logout handling.
        if (str.Equals("logout_success"))
        {
            mLogined = false;
            RequsetLogout();
        }
    }
	/// <summary>
	/// Raises the requset logout event.
	/// </summary>
	protected override void RequsetLogout()
    {
        // Reopens the Belravel login screen only for login type 1.
        if (GlobalValueManager.GetLoginType() == 1)
            SendEvent(GameEvent.UIEvent.EVENT_UI_SHOW_UI, "UILoginBelravel");
    }
	
	/// <summary>
	/// Raises the quit SD K event.
	/// </summary>
	/// <param name="str">String.</param>
    void onQuitSDK (string str)
    {
		if(str.Equals("quit_sdk"))
		{
		}
    } 

	/// <summary>
	/// Raises the pay event.
	/// </summary>
	/// <param name="str">String.</param>
    void onPay(string str)
    {
        // These branches only classify; the event choice is made below.
        if (str.Equals("success"))
        {
        }
        else if (str.Equals("failed"))
        {
        }
        else if (str.Equals("cancel"))
        {
        }
		else if (str.Equals("submit"))
        {
        }
		else
		{
			string[] lArr = str.Split('|');
			if (lArr.Length > 1)
			{
			    if (lArr[0].Equals("unknown_return_code"))
				{
				}
			}
		}

        Debug.Log("BaiduPay Result:" + str);
        // Anything but exactly "success", including "submit" and unknown codes, is reported as not
        // finished.
        if (str.Equals("success"))
            SendEvent(GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS);
        else
            SendEvent(GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED);
    }
	
	/// <summary>
	/// Raises the switch account event.
	/// </summary>
	/// <param name="str">String.</param>
    void onSwitchAccount(string str)
    {
        if (str.Equals("user_switch_account"))
        {
        }
		else if (str.Equals("restart"))
        {
        }
        else if (str.Equals("switch_account_success"))
        {
        }
        else if (str.Equals("switch_account_cancel"))
        {
        }
        else if (str.Equals("switch_account_failed"))
        {
        }
    }
    #endregion
}
