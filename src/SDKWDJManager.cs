using UnityEngine;

/// <summary>
/// Same static-instance rule as the other managers: null until Awake runs.
/// </summary>
public class SDKWDJManager : Controller {
    static SDKWDJManager m_Interface;

    public static SDKWDJManager Singleton()
    {
        return m_Interface;
    }

    void Awake()
    {
        m_Interface = this;
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }
	// Use this for initialization
	void Start () {
	}

    public void InitSDK()
    {
    }

    public void Login()
    {
    }

    public void Logout()
    {
    }

    public void SetScreenOffTime(int SetScreenOffTime)
    {
    }

    /// <summary>
    /// Every entry point here has an empty body.
    /// </summary>
    public void DoPay(string UserID, string BillNO, string ItemName, uint ProductID, int Price, string NotifyURI)
    {
    }
}
