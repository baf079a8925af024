/*
 * Drives the Vivo SDK on Android through the object returned by SDKVivo.GetInstance. Start
 * registers this GameObject's name and initializes the SDK, and the Login, Logout and screen-off
 * calls forward only on Android. While the manager is enabled, a login-result handler copies the
 * auth token and open id into GlobalCacheValueManager. DoPay converts the price before sending the
 * order.
 */
using UnityEngine;

public class SDKVivoManager : Controller {
    static SDKVivoManager m_Interface;
    /// <summary>
    /// The SDK comes from SDKVivo.GetInstance, the same accessor the Vivo receiver uses, rather
    /// than a new instance.
    /// </summary>
    SDKVivo m_SDK = SDKVivo.GetInstance();

    public static SDKVivoManager Singleton()
    {
        return m_Interface;
    }

    void Awake()
    {
        m_Interface = this;
    }

    void OnEnable()
    {
        RegistEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, OnHandleLoginResult);
    }

    void OnDisable()
    {
        UnRegistEvent(GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT, OnHandleLoginResult);
    }
	// Use this for initialization
	void Start () {
        if (Application.platform == RuntimePlatform.Android)
        {
            m_SDK.RegisterRevU3DMsgObjName(this.gameObject.name);

            InitSDK();
        }
	}

    public void InitSDK()
    {
        // The base SDKInitInfo is used, so no Vivo-specific init fields are passed.
        m_SDK.InitSDK(new SDKInitInfo());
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
            m_SDK.Logout(null);
        }
    }

    public void SetScreenOffTime(int time)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            m_SDK.SetScreenOff(time);
        }
    }

    /// <summary>
    /// Caches the Vivo session after a successful login; registered while the manager is enabled.
    /// </summary>
    object OnHandleLoginResult(object pSender)
    {
        // The event value is the receiver's mLogined bool, and only true triggers caching.
        if ((bool)pSender)
        {
            GlobalCacheValueManager.Token_keyVivo = m_SDK.GetAuthToken();
            GlobalCacheValueManager.UID_Vivo = m_SDK.GetOpenId();
            Debug.Log("LoginSuccess UID:" + GlobalCacheValueManager.UID_Vivo);
        }
        return null;
    }

    public void DoPay(uint UserID, string BillNO, string ItemName, int Price)
    {
        SDKVivoPayInfo lPayInfo = new SDKVivoPayInfo();
        // Price is widened to long before the multiply by 100, so 6 becomes 600, and 30,000,000
        // gives 3,000,000,000 without wrapping past int's range.
        lPayInfo.itemName = ItemName;
        // Price is in yuan; the Vivo pay takes fen.
        lPayInfo.moneyInFen = (long)Price * 100;
        lPayInfo.billNO = BillNO;

        m_SDK.DoPay(lPayInfo);

        Debug.Log(UserID + "|" + Price + "|" + ItemName + "|" + BillNO);
    }
}
