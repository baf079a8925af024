/*
 * Drives the Belravel SDK on Android. Start registers this GameObject's name with the bridge and
 * initializes the SDK. The public methods forward login, logout, screen-off and pay requests. A
 * handler on the login-result event stores the session id and uid in GlobalCacheValueManager, and
 * it stays registered only while the component is enabled.
 */
using UnityEngine;

/// <summary>
/// Owns one SDKBelravel bridge and caches the session and uid after a successful login.
/// </summary>
public class SDKBelravelManager : Controller {
    static SDKBelravelManager m_Interface;
    SDKBelravel m_SDK = new SDKBelravel();

    public static SDKBelravelManager Singleton()
    {
        return m_Interface;
    }

    void Awake()
    {
        // Each Awake overwrites the static reference, so with several instances Singleton returns
        // the last one woken, and null before any Awake.
        m_Interface = this;
    }

    void OnEnable()
    {
        RegistEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, OnHandleLoginResult);
    }

    void OnDisable()
    {
        UnRegistEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, OnHandleLoginResult);
    }
	// Use this for initialization
	void Start () {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The name is registered before InitSDK, so it is already set when the first Java call
            // is made.
            m_SDK.RegisterRevU3DMsgObjName(this.gameObject.name);

            InitSDK();
        }
	}

    public void InitSDK()
    {
        // This method has no Android check of its own, unlike Login and Logout; Start only calls
        // it on Android.
        m_SDK.InitSDK(new SDKBelravelInitInfo());
    }

    public void Login()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            m_SDK.Login(null);
        }
    }

    public void Logout()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            SDKBelravelLogoutParams lLogoutParams = new SDKBelravelLogoutParams();
            // Every logout from this manager asks the SDK to reset auto-login.
            lLogoutParams.resetAutoLogin = true;
            m_SDK.Logout(lLogoutParams);
        }
    }

    public void SetScreenOffTime(int time)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            m_SDK.SetScreenOff(time);
        }
    }

    object OnHandleLoginResult(object pSender)
    {
        // pSender is the mLogined bool the receiver sends with the login-result event; a non-bool
        // value would throw InvalidCastException.
        if ((bool)pSender)
        {
			GlobalCacheValueManager.Token_keyBelravel = m_SDK.GetSessionID();
        	GlobalCacheValueManager.UID_Belravel = m_SDK.GetUid().ToString();
            Debug.Log("LoginSuccess UID:" + GlobalCacheValueManager.UID_Belravel);
        }
        return null;
    }

    public void DoPay(string UserID, string BillNO, string ItemName, uint ProductID, int Price, string NotifyURI, string PlatformID)
    {
        SDKBelravelPayInfo lPayInfo = new SDKBelravelPayInfo();
        // The exchange rate is fixed at 1 and the server id at "1". Price goes to amount
        // unchanged, so a Price of 6 is sent as 6, not multiplied by 100 as the Vivo and WDJ
        // managers do.
        lPayInfo.exchange_rato = 1;
        lPayInfo.gamebi_name = ItemName;
        lPayInfo.orderId = BillNO;
        lPayInfo.amount = Price;
        lPayInfo.serverId = "1";
        lPayInfo.custom_1 = ProductID.ToString();
        lPayInfo.custom_2 = PlatformID;

        m_SDK.DoPay(lPayInfo);

        Debug.Log(UserID + "|" + Price + "|" + ItemName + "|" + ProductID + "|" + BillNO);
    }
}
