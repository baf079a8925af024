using UnityEngine;

/// <summary>
/// The static instance is set in Awake, so Singleton returns null before that and points at the
/// last one awakened if several exist.
/// </summary>
public class SDKVivoManager : Controller {
    static SDKVivoManager m_Interface;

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
    /// Always returns null, and nothing in this class registers it for an event.
    /// </summary>
    object OnHandleLoginResult(object pSender)
    {
        return null;
    }

    public void DoPay(uint UserID, string BillNO, string ItemName, int Price)
    {
        
    }
}
