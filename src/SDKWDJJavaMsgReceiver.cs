using UnityEngine;

/// <summary>
/// Wandoujia callbacks arrive as strings, mostly "status|value|value" split on '|'.
/// </summary>
public class SDKWDJJavaMsgReceiver : PlatformReveiceBase {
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
        // Unknown strings leave the init flag unchanged.
        if (str.Equals("init_sdk_success"))
        {
        	mSDKInited = true;
        }
        else if (str.Equals("force_relogin"))
        {
        	mSDKInited = false;
        }
        else if (str.Equals("force_upgrade"))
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
		string[] returnParam = str.Split('|');

        Debug.Log(returnParam[0]);
        // A bare status with no '|' counts as a failed login even if it says success.
        if (returnParam.Length <= 1)
        {
            mLogined = false;
        }
		else if(returnParam[0].Equals("login_success"))
		{
			mLogined = true;
			// A success message needs at least three parts; with only two, reading index 2 throws
			// before the event is sent.
			GlobalCacheValueManager.Token_keyWDJ = returnParam[1];
            GlobalCacheValueManager.UID_WDJ = returnParam[2];
		}
		else if(returnParam[0].Equals("login_failed"))
		{
			mLogined = false;
		}
        // Raised for every message, with whatever mLogined was left holding for unknown statuses.
        SendEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_WDJ_LOGIN_RESULT, mLogined);
	}
	
	/// <summary>
	/// Raises the request token event.
	/// </summary>
	/// <param name="str">String.</param>
    void onRequestToken(string str)
    {
        string[] returnParam = str.Split('|');
        
        // Messages with fewer than two parts are dropped silently and the cached token stays as it
        // was.
        if (returnParam.Length <= 1)
        {
            return;
        }
        if (returnParam[0].Equals("success"))
        {
			GlobalCacheValueManager.Token_keyWDJ = returnParam[1];
            Debug.Log("LoginSuccess AccessToken received");
        }
        else if (returnParam[0].Equals("failed"))
        {
        }
    }
	
	/// <summary>
	/// Raises the logout event.
	/// </summary>
	/// <param name="str">String.</param>
    void onLogout(string str)
    {
		// Only a successful logout clears the login flag and runs the logout handling.
		if(str.Equals("logout_success"))
		{
			mLogined = false;
			RequsetLogout();
		}
		else if(str.Equals("logout_fail"))
		{
		}
		else if(str.Equals("logout_cancel"))
		{
		}
    }
	/// <summary>
	/// Raises the requset logout event.
	/// </summary>
	protected override void RequsetLogout()
	{
        // Only for login type 1 is the Wandoujia login screen reopened.
        if (GlobalValueManager.GetLoginType() == 1)
            SendEvent(GameEvent.UIEvent.EVENT_UI_SHOW_UI, "UILoginWDJ");
	}
	
	/// <summary>
	/// Raises the quit SD K event.
	/// </summary>
	/// <param name="str">String.</param>
    void onQuitSDK (string str)
    {
		if(str.Equals("destroy_sdk"))
		{
		}
    } 

	/// <summary>
	/// Raises the pay event.
	/// </summary>
	/// <param name="str">String.</param>
    void onPay (string str)
    {
		string[] returnParam = str.Split('|');
        // A result without '|' is ignored, so a plain "pay_success" raises no event.
        if (returnParam.Length <= 1)
        {
            return;
        }
        Debug.Log("on pay--:" + str);
        if (returnParam[0].Equals("pay_success"))
        {
            SendEvent(GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS);
        }
        else if (returnParam[0].Equals("pay_failed"))
        {
            SendEvent(GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED);
        }
    }
	
	/// <summary>
	/// Raises the switch account event.
	/// </summary>
	/// <param name="str">String.</param>
    void onSwitchAccount(string str)
    {		
		string[] returnParam = str.Split('|');
        if (returnParam.Length <= 1)
        {
            return;
        }
        if (returnParam[0].Equals("success"))
        {
        }
        if (returnParam[0].Equals("failed"))
        {
        }
    }

	/// <summary>
	/// Raises the submit user info event.
	/// </summary>
	/// <param name="str">String.</param>
    void onSubmitUserInfo(string str)
    {
		string[] returnParam = str.Split('|');
        if (returnParam.Length <= 1)
        {
            return;
        }
        if (returnParam[0].Equals("success"))
        {
        }
        if (returnParam[0].Equals("failed"))
        {
        }
    }
    #endregion
}
