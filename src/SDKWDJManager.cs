/*
 * Drives the WDJ SDK on Android. Start registers this GameObject's name and initializes the SDK,
 * and the public methods forward login, logout, screen-off and pay requests to the SDKWDJ bridge.
 */
using UnityEngine;

public class SDKWDJManager : Controller {
    static SDKWDJManager m_Interface;
    SDKWDJ m_SDK = new SDKWDJ();

    public static SDKWDJManager Singleton()
    {
        return m_Interface;
    }

    void Awake()
    {
        m_Interface = this;
    }

    /// <summary>
    /// No login-result handler is registered here, because the WDJ receiver stores the token and
    /// uid itself.
    /// </summary>
    void OnEnable()
    {
    }

    void OnDisable()
    {
    }
	// Use this for initialization
	void Start () {
        // Registration and init run only on Android, so on other platforms Start makes no Java
        // call.
        if (Application.platform == RuntimePlatform.Android)
        {
            m_SDK.RegisterRevU3DMsgObjName(this.gameObject.name);

            InitSDK();
        }
	}

    public void InitSDK()
    {
        m_SDK.InitSDK(new SDKWDJInitInfo());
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

    public void DoPay(string UserID, string BillNO, string ItemName, uint ProductID, int Price, string NotifyURI)
    {
        SDKWDJPayInfo lPayInfo = new SDKWDJPayInfo();
        // Price is widened to long and multiplied by 100, so a Price of 6 is sent as moneyInFen
        // 600, and large prices don't wrap past int's range.
        lPayInfo.orderDesc = ItemName;
        // Price is in yuan; the WDJ pay takes fen.
        lPayInfo.moneyInFen = (long)Price * 100;
        lPayInfo.outTradeNo = BillNO;

        m_SDK.DoPay(lPayInfo);

        Debug.Log(UserID + "|" + Price + "|" + ItemName + "|" + ProductID + "|" + BillNO);
    }
}
