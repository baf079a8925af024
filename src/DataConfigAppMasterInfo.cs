/*
 * Holds an app's master settings: install and forum addresses, share-card text, accepted client
 * versions, crash-report options, an outside-IP lookup, and a block of per-channel values (ID,
 * platform URL, BBS URL, install URL, Tourist and GreenHand login flags). Every field starts with
 * a built-in default, and the one constructor overwrites a field only when the given XmlElement
 * carries a matching attribute, so a missing attribute keeps the default and a null element keeps
 * them all. Each value is converted as it is read: text is copied raw or passed through
 * DataConfigBase.UrlFromXMLString, comma lists are deduplicated, flags are compared against "true"
 * or "1", and numbers are parsed in ways that throw on bad text. After construction the getters
 * answer for the current channel, with GlobalConst.mCPSID choosing the ID and the Belravel fields
 * supplying the rest.
 */
using UnityEngine;
using System.Xml;
using System;
using System.Collections.Generic;
using Framework;

/// <summary>
/// Only the attributes of a single element are read; child elements of that element are never
/// looked at.
/// </summary>
public class DataConfigAppMasterInfo
{
    /// <summary>
    /// Both install URLs are copied from XML exactly as written, without UrlFromXMLString, unlike
    /// BBSURL and the share URLs.
    /// </summary>
    public string InstallURL_Directly = "http://www.baidu.com";
    public string InstallURL_UsePortal = "http://www.baidu.com";
    /// <summary>
    /// The constructor never sets this, so it is null after construction whatever the XML holds.
    /// </summary>
    public string NoticeScrollId;
    /// <summary>
    /// Defaults to true, and keeps that value when the element is null or has no such attribute.
    /// </summary>
    public bool LocalizationInResource = true;
    /// <summary>
    /// Not read from XML, so it stays true after construction.
    /// </summary>
    public bool EnableIAP = true;

    public string BBSURL = "http://bbs.g.qq.com/forum.php?mod=forumdisplay&fid=56625";
    public string Tecncent_Share_title = "default_title";
    public string Tecncent_Share_desc = "default_message";
    public string Tecncent_Share_imgUrl = "http://res.game.example/Share/shareicon.png";
    public string Tecncent_Share_shareUrl = "http://www.qq.com";
    /// <summary>
    /// Null by default, unlike the other share fields, and set only when the attribute exists,
    /// after passing through UrlFromXMLString.
    /// </summary>
    public string Tecncent_Share_urlFormatOpenId;
    /// <summary>
    /// Parsed with the invariant culture, so "20.5" reads as 20.5 even on a device whose locale
    /// uses a comma for decimals; non-numeric text makes float.Parse throw out of the constructor.
    /// </summary>
    public float Tecncent_Share_Big_Pic_Quality = 20;

    /// <summary>
    /// Each instance gets its own fresh list from this initializer, so versions parsed for one
    /// instance never appear in another.
    /// </summary>
    public List<string> ValidateClientVersion = new List<string>();
	public List<string> ValidateClientVersionBeforeLogin = new List<string>();
    /// <summary>
    /// The default holds real newlines; a value from XML gets them from literal backslash-n pairs,
    /// converted in the constructor.
    /// </summary>
    public string UpdateClientHint = "此次更新内容：\n1.优化了UI操作 \n2.减少宕机bug";
    public bool UpdateClientByTencent = true;
    /// <summary>
    /// The constructor looks up an attribute spelled exactly like this field, so the field and the
    /// string literal must change together.
    /// </summary>
    public bool EnabelSendDeviceModel;
    public bool EnableAutoChangeTencentPicRelateToNetwork = true;

    public string Crash_URL = "http://res.game.example/Crash";
    /// <summary>
    /// Read with int.Parse and stored without a range check, so "5" is kept as 5 and text such as
    /// "two" throws.
    /// </summary>
    public int Crash_Type; //0--禁用崩溃日志;1--启用崩溃日志，不带dump;2--启用崩溃日志，带dump。   注：URL为0的情况下，不会发。


    //是否启用第三方平台信息标记
    public bool IsTrirdPlatform;
    //发布版
    public bool IsRelease;

    /// <summary>
    /// Passed through UrlFromXMLString, while the two markers below are copied raw; because they
    /// hold angle brackets, the XML must carry them escaped as &amp;lt;code&amp;gt;, and
    /// GetAttribute returns the unescaped text.
    /// </summary>
    public string GetOutIPRequestURL = "http://www.ip.cn/";
    public string GetOutIPStarter = "<code>";
    public string GetOutIPEnder = "</code>";

    #region 平台信息
    /// <summary>
    /// Each channel block below has the same shape: a uint ID, a platform URL, a BBS URL, an
    /// install URL and two login flags, with BBS and install URLs starting empty and both flags
    /// starting true.
    /// </summary>
    public uint PlatformID_iOS = 1;
	public string PlatformURL_iOS = string.Empty;
	public string PlatformBBS_iOS = string.Empty;
	public string PlatformInstallURL_iOS = string.Empty;
	/// <summary>
	/// Tourist and GreenHand flags treat only "1" as true, unlike LocalizationInResource and the
	/// other top-level flags, which need "true"; any other text, "true" included, sets these to
	/// false.
	/// </summary>
	public bool PlatformTourist_iOS = true;
	public bool PlatformGreenHand_iOS = true;

	//PPHelper
	public uint PlatformID_PPHelper = 2;
	// pp维护
    public string PlatformURL_PPHelper = "http://203.0.113.10/portal/pp/pp_charge";

	public string PlatformBBS_PPHelper = string.Empty;
	public string PlatformInstallURL_PPHelper = string.Empty;
	public bool PlatformTourist_PPHelper = true;
	public bool PlatformGreenHand_PPHelper = true;

	//360
	public uint PlatformID_360 = 5;
	// 360维护
    public string PlatformURL_360 = "http://203.0.113.10/portal/pp/q360Charge";

	public string PlatformBBS_360 = string.Empty;
	public string PlatformInstallURL_360 = string.Empty;
	public bool PlatformTourist_360 = true;
	public bool PlatformGreenHand_360 = true;

	//Baidu
	public uint PlatformID_Baidu = 117;
	// 百度mobojoy维护
    public string PlatformURL_Baidu = "http://203.0.113.10/portal/pp/dkCharge";

	public string PlatformBBS_Baidu = string.Empty;
	public string PlatformInstallURL_Baidu = string.Empty;
	public bool PlatformTourist_Baidu = true;
	public bool PlatformGreenHand_Baidu = true;

	//BaiduNet
	public uint PlatformID_BaiduNet = 6;
	// 百度net维护
    public string PlatformURL_BaiduNet = "http://portal.game.example/portal/pp/baidu_charge";


	public string PlatformBBS_BaiduNet = string.Empty;
	public string PlatformInstallURL_BaiduNet = string.Empty;
	public bool PlatformTourist_BaiduNet = true;
	public bool PlatformGreenHand_BaiduNet = true;

	//Xiaomi
	public uint PlatformID_Xiaomi = 7;
	// 小米维护
    public string PlatformURL_Xiaomi = "http://203.0.113.10/portal/pp/xiaomi_charge";

	public string PlatformBBS_Xiaomi = string.Empty;
	public string PlatformInstallURL_Xiaomi = string.Empty;
	public bool PlatformTourist_Xiaomi = true;
	public bool PlatformGreenHand_Xiaomi = true;

	//UC
	public uint PlatformID_UC = 8;
	// UC维护
    public string PlatformURL_UC = "http://203.0.113.10/portal/pp/uc_charge";

	public string PlatformBBS_UC = string.Empty;
	public string PlatformInstallURL_UC = string.Empty;
	public bool PlatformTourist_UC = true;
	public bool PlatformGreenHand_UC = true;

	//Oppo
	public uint PlatformID_Oppo = 102;
	// oppo维护
    public string PlatformURL_Oppo = "http://203.0.113.10/portal/pp/oppo_charge";

	public string PlatformBBS_Oppo = string.Empty;
	public string PlatformInstallURL_Oppo = string.Empty;
	public bool PlatformTourist_Oppo = true;
	public bool PlatformGreenHand_Oppo = true;

	//Anzhi
	public uint PlatformID_Anzhi = 10;
	// 安智维护
    public string PlatformURL_Anzhi = "http://203.0.113.10/portal/pp/az_charge";

	public string PlatformBBS_Anzhi = string.Empty;
	public string PlatformInstallURL_Anzhi = string.Empty;
	public bool PlatformTourist_Anzhi = true;
	public bool PlatformGreenHand_Anzhi = true;

	//Lenovo
	public uint PlatformID_Lenovo = 105;
	// 乐phone维护
    public string PlatformURL_Lenovo = "http://203.0.113.10/portal/pp/lenovo_charge";

	public string PlatformBBS_Lenovo = string.Empty;
	public string PlatformInstallURL_Lenovo = string.Empty;
	public bool PlatformTourist_Lenovo = true;
	public bool PlatformGreenHand_Lenovo = true;

	//HW
	public uint PlatformID_HW = 104;
	// HW维护
    public string PlatformURL_HW = "http://203.0.113.10/portal/pp/huawei_charge";

	public string PlatformBBS_HW = string.Empty;
	public string PlatformInstallURL_HW = string.Empty;
	public bool PlatformTourist_HW = true;
	public bool PlatformGreenHand_HW = true;

	//Vivo
	public uint PlatformID_Vivo = 114;
	// vivo维护
    public string PlatformURL_Vivo = "http://203.0.113.10/portal/pp/vivo_charge";

	public string PlatformBBS_Vivo = string.Empty;
	public string PlatformInstallURL_Vivo = string.Empty;
	public bool PlatformTourist_Vivo = true;
	public bool PlatformGreenHand_Vivo = true;

	//Amigo
	public uint PlatformID_Amigo = 115;
	// 金立维护
    public string PlatformURL_Amigo = "http://203.0.113.10/portal/pp/gionee_charge";

	public string PlatformBBS_Amigo = string.Empty;
	public string PlatformInstallURL_Amigo = string.Empty;
	public bool PlatformTourist_Amigo = true;
	public bool PlatformGreenHand_Amigo = true;

	//Coolpad
	public uint PlatformID_Coolpad = 116;
	// 酷派维护
    public string PlatformURL_Coolpad = "http://203.0.113.10/portal/pp/coolpad_charge";

	public string PlatformBBS_Coolpad = string.Empty;
	public string PlatformInstallURL_Coolpad = string.Empty;
	public bool PlatformTourist_Coolpad = true;
	public bool PlatformGreenHand_Coolpad = true;

	//WDJ
	public uint PlatformID_WDJ = 103;
	// 豌豆荚维护
    public string PlatformURL_WDJ = "http://203.0.113.10/portal/pp/wdj_charge";

	public string PlatformBBS_WDJ = string.Empty;
	public string PlatformInstallURL_WDJ = string.Empty;
	public bool PlatformTourist_WDJ = true;
	public bool PlatformGreenHand_WDJ = true;

	//Belravel
	public uint PlatformID_Belravel = 4;
	// yaowan维护
    public string PlatformURL_Belravel = "http://203.0.113.10/portal/pp/ywCharge";

	public string PlatformBBS_Belravel = string.Empty;
	public string PlatformInstallURL_Belravel = string.Empty;
	public bool PlatformTourist_Belravel = true;
	public bool PlatformGreenHand_Belravel = true;

    //Tencent
    public uint PlatformID_TENCENT = 108;    
    /// <summary>
    /// Shares the default 108 with PlatformID_TENCENT, but only this field can be changed from XML,
    /// through the PlatformID_Android_QQ attribute.
    /// </summary>
    public uint PlatformID_QQ = 108;
    /// <summary>
    /// Set from the attribute PlatformID_Android_WX, not from one named after the field.
    /// </summary>
    public uint PlatformID_WEIXIN = 109;

    /// <summary>
    /// This block has no platform URL field; only its BBS URL, install URL and two login flags are
    /// read from XML.
    /// </summary>
    public string PlatformBBS_Tencent = string.Empty;
    public string PlatformInstallURL_Tencent = string.Empty;
    public bool PlatformTourist_Tencent = true;
    public bool PlatformGreenHand_Tencent = true;
    #endregion

    #region 4399信息
    //4399

    public uint PlatformID_4399 = 118;

	/// <summary>
	/// The 4399 block has neither a platform URL nor a BBS field, so only its ID, install URL and
	/// two flags exist.
	/// </summary>
	public string PlatformInstallURL_4399 = string.Empty;
	public bool PlatformTourist_4399 = true;
	public bool PlatformGreenHand_4399 = true;
    #endregion

    /// <summary>
    /// Field initializers run before this body, so every field already holds its default when the
    /// attribute checks begin. A parse failure in any numeric branch throws and stops construction
    /// partway, leaving no object to use.
    /// </summary>
    public DataConfigAppMasterInfo (XmlElement xe = null)
    {
        // A null element, which is also the parameter's default, returns at once and leaves every
        // field at its initializer value.
        if (xe == null) {
			return;
		}
		if (xe.HasAttribute ("InstallURL_Directly")) {
			this.InstallURL_Directly = xe.GetAttribute ("InstallURL_Directly");
		}
		if (xe.HasAttribute ("InstallURL_UsePortal")) {
			this.InstallURL_UsePortal = xe.GetAttribute ("InstallURL_UsePortal");
		}			
		if (xe.HasAttribute ("LocalizationInResource"))
		{
           // Only exact lowercase "true" gives true; "True", "1" or empty text all give false.
           this.LocalizationInResource = xe.GetAttribute("LocalizationInResource") == "true";
		   // Logs the parsed result, so the log shows the flag that was stored and not the raw
		   // attribute text.
		   LogManager.Log("Use Local Language.xml:" + this.LocalizationInResource);
        }		
		if (xe.HasAttribute ("Tecncent_Share_title"))
		{
			this.Tecncent_Share_title = xe.GetAttribute("Tecncent_Share_title");
		}
		if (xe.HasAttribute ("Tecncent_Share_desc"))
		{
			this.Tecncent_Share_desc = xe.GetAttribute("Tecncent_Share_desc");
		}
        if (xe.HasAttribute ("Tecncent_Share_imgUrl"))
        {
            // Unlike title and desc, the share image, share URL and urlFormatOpenId values pass
            // through DataConfigBase.UrlFromXMLString before they are stored.
            this.Tecncent_Share_imgUrl = DataConfigBase.UrlFromXMLString(xe.GetAttribute("Tecncent_Share_imgUrl"));
		}
		if (xe.HasAttribute ("Tecncent_Share_shareUrl"))
		{
			this.Tecncent_Share_shareUrl = DataConfigBase.UrlFromXMLString(xe.GetAttribute("Tecncent_Share_shareUrl"));
		}
		if (xe.HasAttribute ("Tecncent_Share_urlFormatOpenId"))
		{
			this.Tecncent_Share_urlFormatOpenId = DataConfigBase.UrlFromXMLString(xe.GetAttribute("Tecncent_Share_urlFormatOpenId"));
		}
		if (xe.HasAttribute ("BBSURL"))
		{
			this.BBSURL = DataConfigBase.UrlFromXMLString(xe.GetAttribute("BBSURL"));
		}
		// Adds to the list instead of replacing it, and keeps entries in the order they first
		// appear.
		if (xe.HasAttribute ("ValidateClientVersion"))
		{
            string value = xe.GetAttribute("ValidateClientVersion");           

            // Split keeps empty pieces and does not trim, so "1.0,,1.1,1.0" yields "1.0", "",
            // "1.1", "1.0"; the loop skips the empty piece and the repeated "1.0", leaving [1.0,
            // 1.1]. A space after a comma stays in the entry, so " 1.1" is a different entry from
            // "1.1".
            string[] array = value.Split(',');
            foreach (string s in array)
            {
                // Contains is an exact, case-sensitive string match, so "V1.0" and "v1.0" both get
                // added.
                if (!this.ValidateClientVersion.Contains(s)&& !string.IsNullOrEmpty(s))
                {
                    this.ValidateClientVersion.Add(s);
                }
            }
            
        }
		// Parsed exactly like ValidateClientVersion but into its own list, so the same version may
		// appear in both.
		if (xe.HasAttribute ("ValidateClientVersionBeforeLogin"))
		{
            string value = xe.GetAttribute("ValidateClientVersionBeforeLogin");           

            string[] array = value.Split(',');
            foreach (string s in array)
            {
                if (!this.ValidateClientVersionBeforeLogin.Contains(s)&& !string.IsNullOrEmpty(s))
                {
                    this.ValidateClientVersionBeforeLogin.Add(s);
                }
            }
            
        }	
		if (xe.HasAttribute ("UpdateClientHint"))
		{
			this.UpdateClientHint = xe.GetAttribute("UpdateClientHint");
			// XML attribute normalization turns raw line breaks into spaces, so the text carries
			// two-character backslash-n pairs, which become real newlines here; an attribute
			// written as a\nb yields a and b on separate lines.
			this.UpdateClientHint = this.UpdateClientHint.Replace("\\n","\n");
		}
		if (xe.HasAttribute ("UpdateClientByTencent"))
		{
			// Exact lowercase "true" only, like LocalizationInResource.
			this.UpdateClientByTencent = xe.GetAttribute("UpdateClientByTencent") == "true";
		}		


		// Only these channel IDs are read from XML. PlatformID_iOS, PlatformID_UC,
		// PlatformID_TENCENT and the LTT_BELRAVEL_Android_* values always keep their defaults.
		// uint.Parse throws on negative or out-of-range text.
		if (xe.HasAttribute ("PlatformID_PPHelper"))
		{
			// uint.Parse also throws on empty text, so an attribute that is present but blank
			// stops construction instead of keeping the default.
			this.PlatformID_PPHelper = uint.Parse(xe.GetAttribute("PlatformID_PPHelper"));
		}
        if (xe.HasAttribute("PlatformID_360"))
        {
            this.PlatformID_360 = uint.Parse(xe.GetAttribute("PlatformID_360"));
        }
        if (xe.HasAttribute("PlatformID_Baidu"))
        {
            this.PlatformID_Baidu = uint.Parse(xe.GetAttribute("PlatformID_Baidu"));
        }	
		if (xe.HasAttribute ("PlatformID_BaiduNet"))
		{
			this.PlatformID_BaiduNet = uint.Parse(xe.GetAttribute("PlatformID_BaiduNet"));
		}	
		if (xe.HasAttribute ("PlatformID_Xiaomi"))
		{
			this.PlatformID_Xiaomi = uint.Parse(xe.GetAttribute("PlatformID_Xiaomi"));
		}	
		if (xe.HasAttribute ("PlatformID_Oppo"))
		{
			this.PlatformID_Oppo = uint.Parse(xe.GetAttribute("PlatformID_Oppo"));
		}	
		if (xe.HasAttribute ("PlatformID_Anzhi"))
		{
			this.PlatformID_Anzhi = uint.Parse(xe.GetAttribute("PlatformID_Anzhi"));
		}	
		if (xe.HasAttribute ("PlatformID_Lenovo"))
		{
			this.PlatformID_Lenovo = uint.Parse(xe.GetAttribute("PlatformID_Lenovo"));
		}	
		if (xe.HasAttribute ("PlatformID_HW"))
		{
			this.PlatformID_HW = uint.Parse(xe.GetAttribute("PlatformID_HW"));
		}	
		if (xe.HasAttribute ("PlatformID_Vivo"))
		{
			this.PlatformID_Vivo = uint.Parse(xe.GetAttribute("PlatformID_Vivo"));
		}	
		if (xe.HasAttribute ("PlatformID_Amigo"))
		{
			this.PlatformID_Amigo = uint.Parse(xe.GetAttribute("PlatformID_Amigo"));
		}	
		if (xe.HasAttribute ("PlatformID_Coolpad"))
		{
			this.PlatformID_Coolpad = uint.Parse(xe.GetAttribute("PlatformID_Coolpad"));
		}	
		if (xe.HasAttribute ("PlatformID_WDJ"))
		{
			this.PlatformID_WDJ = uint.Parse(xe.GetAttribute("PlatformID_WDJ"));
		}	
		if (xe.HasAttribute ("PlatformID_Belravel"))
		{
			this.PlatformID_Belravel = uint.Parse(xe.GetAttribute("PlatformID_Belravel"));
		}	

        // These two attribute names carry an Android_ prefix and a short suffix that the field
        // names lack.
        if (xe.HasAttribute("PlatformID_Android_WX"))
        {
            this.PlatformID_WEIXIN = uint.Parse(xe.GetAttribute("PlatformID_Android_WX"));
        }

        if (xe.HasAttribute("PlatformID_Android_QQ"))
        {
            this.PlatformID_QQ = uint.Parse(xe.GetAttribute("PlatformID_Android_QQ"));
        }

        if (xe.HasAttribute("PlatformID_4399"))
        {
            this.PlatformID_4399 = uint.Parse(xe.GetAttribute("PlatformID_4399"));
        }
        

		// Platform URLs are copied raw, without UrlFromXMLString. The last two channel blocks have
		// no platform URL field, so nothing here reads one for them.
		if (xe.HasAttribute ("PlatformURL_PPHelper"))
		{
			this.PlatformURL_PPHelper = xe.GetAttribute ("PlatformURL_PPHelper");			
		}	
		if (xe.HasAttribute ("PlatformURL_iOS"))
		{
			this.PlatformURL_iOS = xe.GetAttribute("PlatformURL_iOS");
		}	
		if (xe.HasAttribute ("PlatformURL_360"))
		{
			this.PlatformURL_360 = xe.GetAttribute("PlatformURL_360");
		}
		if (xe.HasAttribute ("PlatformURL_Baidu"))
		{
			this.PlatformURL_Baidu = xe.GetAttribute("PlatformURL_Baidu");
		}
		if (xe.HasAttribute ("PlatformURL_BaiduNet"))
		{
			this.PlatformURL_BaiduNet = xe.GetAttribute("PlatformURL_BaiduNet");
		}
		if (xe.HasAttribute ("PlatformURL_Xiaomi"))
		{
			this.PlatformURL_Xiaomi = xe.GetAttribute("PlatformURL_Xiaomi");
		}
		if (xe.HasAttribute ("PlatformURL_Oppo"))
		{
			this.PlatformURL_Oppo = xe.GetAttribute("PlatformURL_Oppo");
		}
		if (xe.HasAttribute ("PlatformURL_HW"))
		{
			this.PlatformURL_HW = xe.GetAttribute("PlatformURL_HW");
		}
		if (xe.HasAttribute ("PlatformURL_Lenovo"))
		{
			this.PlatformURL_Lenovo = xe.GetAttribute("PlatformURL_Lenovo");
		}
		if (xe.HasAttribute ("PlatformURL_Anzhi"))
		{
			this.PlatformURL_Anzhi = xe.GetAttribute("PlatformURL_Anzhi");
		}
		if (xe.HasAttribute ("PlatformURL_Vivo"))
		{
			this.PlatformURL_Vivo = xe.GetAttribute("PlatformURL_Vivo");
		}
		if (xe.HasAttribute ("PlatformURL_Amigo"))
		{
			this.PlatformURL_Amigo = xe.GetAttribute("PlatformURL_Amigo");
		}
		if (xe.HasAttribute ("PlatformURL_UC"))
		{
			this.PlatformURL_UC = xe.GetAttribute("PlatformURL_UC");
		}
		if (xe.HasAttribute ("PlatformURL_Coolpad"))
		{
			this.PlatformURL_Coolpad = xe.GetAttribute("PlatformURL_Coolpad");
		}
		if (xe.HasAttribute ("PlatformURL_WDJ"))
		{
			this.PlatformURL_WDJ = xe.GetAttribute("PlatformURL_WDJ");
		}
		if (xe.HasAttribute ("PlatformURL_Belravel"))
		{
			this.PlatformURL_Belravel = xe.GetAttribute("PlatformURL_Belravel");
		}
		
		// BBS values start empty; an attribute that is present with empty text also stores empty.
		if (xe.HasAttribute ("PlatformBBS_iOS"))
		{
			this.PlatformBBS_iOS = xe.GetAttribute("PlatformBBS_iOS");
		}
		if (xe.HasAttribute ("PlatformBBS_PPHelper"))
		{
			this.PlatformBBS_PPHelper = xe.GetAttribute("PlatformBBS_PPHelper");
		}
		if (xe.HasAttribute ("PlatformBBS_360"))
		{
			this.PlatformBBS_360 = xe.GetAttribute("PlatformBBS_360");
		}
		if (xe.HasAttribute ("PlatformBBS_Baidu"))
		{
			this.PlatformBBS_Baidu = xe.GetAttribute("PlatformBBS_Baidu");
		}
		if (xe.HasAttribute ("PlatformBBS_BaiduNet"))
		{
			this.PlatformBBS_BaiduNet = xe.GetAttribute("PlatformBBS_BaiduNet");
		}	
		if (xe.HasAttribute ("PlatformBBS_Xiaomi"))
		{
			this.PlatformBBS_Xiaomi = xe.GetAttribute("PlatformBBS_Xiaomi");
		}
		if (xe.HasAttribute ("PlatformBBS_UC"))
		{
			this.PlatformBBS_UC = xe.GetAttribute("PlatformBBS_UC");
		}
		if (xe.HasAttribute ("PlatformBBS_Oppo"))
		{
			this.PlatformBBS_Oppo = xe.GetAttribute("PlatformBBS_Oppo");
		}
		if (xe.HasAttribute ("PlatformBBS_Anzhi"))
		{
			this.PlatformBBS_Anzhi = xe.GetAttribute("PlatformBBS_Anzhi");
		}
		if (xe.HasAttribute ("PlatformBBS_Lenovo"))
		{
			this.PlatformBBS_Lenovo = xe.GetAttribute("PlatformBBS_Lenovo");
		}
        if (xe.HasAttribute("PlatformBBS_HW"))
        {
            this.PlatformBBS_HW = xe.GetAttribute("PlatformBBS_HW");
        }
        if (xe.HasAttribute("PlatformBBS_Vivo"))
        {
            this.PlatformBBS_Vivo = xe.GetAttribute("PlatformBBS_Vivo");
        }
        if (xe.HasAttribute("PlatformBBS_Amigo"))
        {
            this.PlatformBBS_Amigo = xe.GetAttribute("PlatformBBS_Amigo");
        }
        if (xe.HasAttribute("PlatformBBS_Coolpad"))
        {
            this.PlatformBBS_Coolpad = xe.GetAttribute("PlatformBBS_Coolpad");
        }
        if (xe.HasAttribute("PlatformBBS_WDJ"))
        {
            this.PlatformBBS_WDJ = xe.GetAttribute("PlatformBBS_WDJ");
        }
        
		if (xe.HasAttribute ("PlatformBBS_Belravel"))
		{
			this.PlatformBBS_Belravel = xe.GetAttribute("PlatformBBS_Belravel");
		}

        if (xe.HasAttribute("PlatformBBS_Tencent"))
        {
            this.PlatformBBS_Tencent = xe.GetAttribute("PlatformBBS_Tencent");
        }
		
		// Tourist flags treat only "1" as true. There is no branch for PlatformTourist_WDJ, so it
		// stays true whatever the XML holds.
		if (xe.HasAttribute ("PlatformTourist_PPHelper"))
		{
			this.PlatformTourist_PPHelper = (xe.GetAttribute("PlatformTourist_PPHelper") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_360"))
		{
			this.PlatformTourist_360 = (xe.GetAttribute("PlatformTourist_360") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Baidu"))
		{
			this.PlatformTourist_Baidu = (xe.GetAttribute("PlatformTourist_Baidu") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_BaiduNet"))
		{
			this.PlatformTourist_BaiduNet = (xe.GetAttribute("PlatformTourist_BaiduNet") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Xiaomi"))
		{
			this.PlatformTourist_Xiaomi = (xe.GetAttribute("PlatformTourist_Xiaomi") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_UC"))
		{
			this.PlatformTourist_UC = (xe.GetAttribute("PlatformTourist_UC") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Oppo"))
		{
			this.PlatformTourist_Oppo = (xe.GetAttribute("PlatformTourist_Oppo") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Anzhi"))
		{
			this.PlatformTourist_Anzhi = (xe.GetAttribute("PlatformTourist_Anzhi") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Lenovo"))
		{
			this.PlatformTourist_Lenovo = (xe.GetAttribute("PlatformTourist_Lenovo") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_HW"))
		{
			this.PlatformTourist_HW = (xe.GetAttribute("PlatformTourist_HW") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Vivo"))
		{
			this.PlatformTourist_Vivo = (xe.GetAttribute("PlatformTourist_Vivo") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Amigo"))
		{
			this.PlatformTourist_Amigo = (xe.GetAttribute("PlatformTourist_Amigo") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Coolpad"))
		{
			this.PlatformTourist_Coolpad = (xe.GetAttribute("PlatformTourist_Coolpad") == "1");
		}
		if (xe.HasAttribute ("PlatformTourist_Belravel"))
		{
			this.PlatformTourist_Belravel = (xe.GetAttribute("PlatformTourist_Belravel") == "1");
		}

        if (xe.HasAttribute("PlatformTourist_Tencent"))
        {
            this.PlatformTourist_Tencent = (xe.GetAttribute("PlatformTourist_Tencent") == "1");
        }


        if (xe.HasAttribute("PlatformTourist_4399"))
        {
            this.PlatformTourist_4399 = (xe.GetAttribute("PlatformTourist_4399") == "1");
        }

        if (xe.HasAttribute ("PlatformTourist_iOS"))
		{
			this.PlatformTourist_iOS = (xe.GetAttribute("PlatformTourist_iOS") == "1");
		}


		// GreenHand flags follow the same "1" rule; PlatformGreenHand_WDJ has no branch either and
		// stays true.
		if (xe.HasAttribute ("PlatformGreenHand_PPHelper"))
		{
			this.PlatformGreenHand_PPHelper = (xe.GetAttribute("PlatformGreenHand_PPHelper") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_360"))
		{
			this.PlatformGreenHand_360 = (xe.GetAttribute("PlatformGreenHand_360") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Baidu"))
		{
			this.PlatformGreenHand_Baidu = (xe.GetAttribute("PlatformGreenHand_Baidu") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_BaiduNet"))
		{
			this.PlatformGreenHand_BaiduNet = (xe.GetAttribute("PlatformGreenHand_BaiduNet") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Xiaomi"))
		{
			this.PlatformGreenHand_Xiaomi = (xe.GetAttribute("PlatformGreenHand_Xiaomi") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_UC"))
		{
			this.PlatformGreenHand_UC = (xe.GetAttribute("PlatformGreenHand_UC") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Oppo"))
		{
			this.PlatformGreenHand_Oppo = (xe.GetAttribute("PlatformGreenHand_Oppo") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Anzhi"))
		{
			this.PlatformGreenHand_Anzhi = (xe.GetAttribute("PlatformGreenHand_Anzhi") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Lenovo"))
		{
			this.PlatformGreenHand_Lenovo = (xe.GetAttribute("PlatformGreenHand_Lenovo") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_HW"))
		{
			this.PlatformGreenHand_HW = (xe.GetAttribute("PlatformGreenHand_HW") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Vivo"))
		{
			this.PlatformGreenHand_Vivo = (xe.GetAttribute("PlatformGreenHand_Vivo") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Amigo"))
		{
			this.PlatformGreenHand_Amigo = (xe.GetAttribute("PlatformGreenHand_Amigo") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Coolpad"))
		{
			this.PlatformGreenHand_Coolpad = (xe.GetAttribute("PlatformGreenHand_Coolpad") == "1");
		}
		if (xe.HasAttribute ("PlatformGreenHand_Belravel"))
		{
			this.PlatformGreenHand_Belravel = (xe.GetAttribute("PlatformGreenHand_Belravel") == "1");
		}

        if (xe.HasAttribute("PlatformGreenHand_Tencent"))
        {
            this.PlatformGreenHand_Tencent = (xe.GetAttribute("PlatformGreenHand_Tencent") == "1");
        }

        if (xe.HasAttribute("PlatformGreenHand_4399"))
        {
            this.PlatformGreenHand_4399 = (xe.GetAttribute("PlatformGreenHand_4399") == "1");
        }

        if (xe.HasAttribute ("PlatformGreenHand_iOS"))
		{
			this.PlatformGreenHand_iOS = (xe.GetAttribute("PlatformGreenHand_iOS") == "1");
		}


		// Install URLs are copied raw, like the platform URLs.
		if (xe.HasAttribute ("PlatformInstallURL_iOS"))
		{
			this.PlatformInstallURL_iOS = xe.GetAttribute("PlatformInstallURL_iOS");
		}
		if (xe.HasAttribute ("PlatformInstallURL_PPHelper"))
		{
			this.PlatformInstallURL_PPHelper = xe.GetAttribute("PlatformInstallURL_PPHelper");
		}
		if (xe.HasAttribute ("PlatformInstallURL_360"))
		{
			this.PlatformInstallURL_360 = xe.GetAttribute("PlatformInstallURL_360");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Baidu"))
		{
			this.PlatformInstallURL_Baidu = xe.GetAttribute("PlatformInstallURL_Baidu");
		}
		if (xe.HasAttribute ("PlatformInstallURL_BaiduNet"))
		{
			this.PlatformInstallURL_BaiduNet = xe.GetAttribute("PlatformInstallURL_BaiduNet");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Xiaomi"))
		{
			this.PlatformInstallURL_Xiaomi = xe.GetAttribute("PlatformInstallURL_Xiaomi");
		}
		if (xe.HasAttribute ("PlatformInstallURL_UC"))
		{
			this.PlatformInstallURL_UC = xe.GetAttribute("PlatformInstallURL_UC");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Oppo"))
		{
			this.PlatformInstallURL_Oppo = xe.GetAttribute("PlatformInstallURL_Oppo");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Anzhi"))
		{
			this.PlatformInstallURL_Anzhi = xe.GetAttribute("PlatformInstallURL_Anzhi");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Lenovo"))
		{
			this.PlatformInstallURL_Lenovo = xe.GetAttribute("PlatformInstallURL_Lenovo");
		}
		if (xe.HasAttribute ("PlatformInstallURL_HW"))
		{
			this.PlatformInstallURL_HW = xe.GetAttribute("PlatformInstallURL_HW");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Vivo"))
		{
			this.PlatformInstallURL_Vivo = xe.GetAttribute("PlatformInstallURL_Vivo");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Amigo"))
		{
			this.PlatformInstallURL_Amigo = xe.GetAttribute("PlatformInstallURL_Amigo");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Coolpad"))
		{
			this.PlatformInstallURL_Coolpad = xe.GetAttribute("PlatformInstallURL_Coolpad");
		}
		if (xe.HasAttribute ("PlatformInstallURL_WDJ"))
		{
			this.PlatformInstallURL_WDJ = xe.GetAttribute("PlatformInstallURL_WDJ");
		}
		if (xe.HasAttribute ("PlatformInstallURL_Belravel"))
		{
			this.PlatformInstallURL_Belravel = xe.GetAttribute("PlatformInstallURL_Belravel");
		}

        if (xe.HasAttribute("PlatformInstallURL_Tencent"))
        {
            this.PlatformInstallURL_Tencent = xe.GetAttribute("PlatformInstallURL_Tencent");
        }


        if (xe.HasAttribute("PlatformInstallURL_4399"))
        {
            this.PlatformInstallURL_4399 = xe.GetAttribute("PlatformInstallURL_4399");
        }

		// This flag and EnableAutoChangeTencentPicRelateToNetwork go back to the exact "true" text
		// form.
		if(xe.HasAttribute("EnabelSendDeviceModel")){
			this.EnabelSendDeviceModel = xe.GetAttribute("EnabelSendDeviceModel") == "true";
		}

		if (xe.HasAttribute("Tecncent_Share_Big_Pic_Quality"))
		{
			this.Tecncent_Share_Big_Pic_Quality = float.Parse( xe.GetAttribute("Tecncent_Share_Big_Pic_Quality"), System.Globalization.CultureInfo.InvariantCulture); 
		}

		if(xe.HasAttribute("EnableAutoChangeTencentPicRelateToNetwork"))
		{
			this.EnableAutoChangeTencentPicRelateToNetwork = xe.GetAttribute("EnableAutoChangeTencentPicRelateToNetwork") == "true";
		}	

        if (xe.HasAttribute("Crash_URL"))
        {
            // Copied raw, unlike BBSURL and GetOutIPRequestURL.
            this.Crash_URL = xe.GetAttribute("Crash_URL");
        }

        if (xe.HasAttribute("Crash_Type"))
        {
            this.Crash_Type = int.Parse(xe.GetAttribute("Crash_Type"));
        }

        if (xe.HasAttribute("TrirdPlatform"))
        {
            // The attribute is named TrirdPlatform, without the Is prefix. int.Parse runs first,
            // then the result is compared to 1: "1" gives true, "0" or "2" give false, and "true"
            // throws.
            this.IsTrirdPlatform = int.Parse(xe.GetAttribute("TrirdPlatform")) == 1;
        }

        if (xe.HasAttribute("Release"))
        {
            // Read from the attribute Release with the same int-then-compare rule as
            // TrirdPlatform.
            this.IsRelease = int.Parse(xe.GetAttribute("Release")) == 1;
        }

        if (xe.HasAttribute("GetOutIPRequestURL"))
        {
            // Passed through UrlFromXMLString, unlike the two marker strings that follow.
            this.GetOutIPRequestURL = DataConfigBase.UrlFromXMLString(xe.GetAttribute("GetOutIPRequestURL"));
        }

        if (xe.HasAttribute("GetOutIPStarter"))
        {
            // Copied raw; an attribute present with empty text stores an empty marker.
            this.GetOutIPStarter = xe.GetAttribute("GetOutIPStarter");
        }

        if (xe.HasAttribute("GetOutIPEnder"))
        {
            this.GetOutIPEnder = xe.GetAttribute("GetOutIPEnder");
        }
    }

    /// <summary>
    /// The channel ID depends on GlobalConst.mCPSID. For 0 or any value not listed, the result is
    /// PlatformID_Belravel (default 4, overridable from XML). For 1 to 4, the result is the matching
    /// LTT_BELRAVEL_Android_n field (11 to 14), which the constructor never reads from XML.
    /// </summary>
    public uint GetPlatformID()
    {
        // The value is read on every call and never stored, so the answer follows whatever value
        // it holds at that moment.
        switch (GlobalConst.mCPSID)
        {
            case 0:
                return PlatformID_Belravel;
            case 1:
                return LTT_BELRAVEL_Android_1;
            case 2:
                return LTT_BELRAVEL_Android_2;
            case 3:
                return LTT_BELRAVEL_Android_3;
            case 4:
                return LTT_BELRAVEL_Android_4;
            default:
                return PlatformID_Belravel;
        }
    }

    /// <summary>
    /// Always answers with the Belravel channel's values, whatever GlobalConst.mCPSID is. This holds
    /// for the same four getters that follow too.
    /// </summary>
    public string GetPlatformNotifyURI()
    {
        // Returns the field's current value, so an XML override of PlatformURL_Belravel shows up
        // here.
        return PlatformURL_Belravel;
    }

    public string GetPlatformBBSURI()
    {

        // Empty unless the XML supplied PlatformBBS_Belravel.
        return PlatformBBS_Belravel;
    }
    public string GetPlatformInstallURL()
    {
        // Empty unless the XML supplied PlatformInstallURL_Belravel.
        return PlatformInstallURL_Belravel;
    }

    public bool GetPlatformGreenHandLogin()
    {
        // True by default; an attribute holding any text other than "1" makes it false.
        return PlatformGreenHand_Belravel;
    }
    public bool GetPlatformTouristLogin()
    {
        // True by default; follows the same "1" rule through PlatformTourist_Belravel.
        return PlatformTourist_Belravel;
    }

    /// <summary>
    /// Declared last, but like every field initializer these are assigned before the constructor
    /// body runs, so GetPlatformID sees 11 to 14 on any instance.
    /// </summary>
    public uint LTT_BELRAVEL_Android_1 = 11;
    public uint LTT_BELRAVEL_Android_2 = 12;
    public uint LTT_BELRAVEL_Android_3 = 13;
    public uint LTT_BELRAVEL_Android_4 = 14;


}
