/*
 * Handles Vivo SDK callback strings. Login outcomes update the inherited login flag and raise the
 * Vivo login-result event, and pay outcomes raise the pay-success or pay-not-finished event.
 */
using UnityEngine;

public class SDKVivoJavaMsgReceiver : PlatformReveiceBase {
    bool mSDKInited = false;

    public SDKVivoJavaMsgReceiver() {

    }

    public bool isSDKInited()
    {
        return mSDKInited;
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// A string other than login_success or login_failed keeps mLogined's previous value, but the
    /// event is still raised with it.
    /// </summary>
    void onLogin(string str)
    {
        Debug.Log("onLogin -- " + str);        
        if (str.Equals("login_success"))
        {
            mLogined = true;
            string name = SDKVivo.GetInstance().GetName();
            string openID = SDKVivo.GetInstance().GetOpenId();
            string authToken = SDKVivo.GetInstance().GetAuthToken();
            Debug.Log(string.Format("name = {0}  openid = {1}", name, openID));
        }
        else if (str.Equals("login_failed"))
        {
            mLogined = false;
        }
        SendEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, mLogined);
    }

    void onPay(string str)
    {
        Debug.Log("onPay -- " + str);
        // Any string besides pay_success and pay_failed raises no event.
        if (str.Equals("pay_success"))
        {
            SendEvent(GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS);
        }
        else if(str.Equals("pay_failed"))
        {
            SendEvent(GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED);
        }
    }
}
