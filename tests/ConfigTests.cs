using System;
using System.Globalization;
using System.Xml;
using Xunit;

// The game and the stand-in keep static state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConfigTests
{
    static DataConfigAppMasterInfo Read(string attributes)
    {
        XmlDocument lDoc = new XmlDocument();
        lDoc.LoadXml("<AppMaster " + attributes + "/>");
        return new DataConfigAppMasterInfo(lDoc.DocumentElement);
    }

    [Fact]
    public void ReadsAppAndChannelValues()
    {
        DataConfigAppMasterInfo lInfo = Read("InstallURL_Directly='http://i.test/' LocalizationInResource='true' "
            + "BBSURL='http://b.test/?a=1&amp;amp;b=2' ValidateClientVersion='1.0,1.1' UpdateClientHint='a\\nb' "
            + "PlatformID_Vivo='200' PlatformURL_WDJ='http://w.test/' PlatformTourist_Vivo='0' Crash_Type='2' "
            + "TrirdPlatform='1' PlatformID_Android_QQ='300' Tecncent_Share_Big_Pic_Quality='35'");

        Assert.Equal("http://i.test/", lInfo.InstallURL_Directly);
        Assert.True(lInfo.LocalizationInResource);
        Assert.Equal("http://b.test/?a=1&b=2", lInfo.BBSURL);
        Assert.Equal(new[] { "1.0", "1.1" }, lInfo.ValidateClientVersion);
        Assert.Equal("a\nb", lInfo.UpdateClientHint);
        Assert.Equal(200u, lInfo.PlatformID_Vivo);
        Assert.Equal("http://w.test/", lInfo.PlatformURL_WDJ);
        Assert.False(lInfo.PlatformTourist_Vivo);
        Assert.Equal(2, lInfo.Crash_Type);
        Assert.True(lInfo.IsTrirdPlatform);
        Assert.Equal(300u, lInfo.PlatformID_QQ);
        Assert.Equal(108u, lInfo.PlatformID_TENCENT);
        Assert.Equal(35f, lInfo.Tecncent_Share_Big_Pic_Quality);
    }

    [Fact]
    public void QualityReadsADotDecimalUnderACommaLocale()
    {
        CultureInfo lCulture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(0.5f, Read("Tecncent_Share_Big_Pic_Quality='0.5'").Tecncent_Share_Big_Pic_Quality);
        }
        finally
        {
            CultureInfo.CurrentCulture = lCulture;
        }
    }

    [Fact]
    public void NullElementKeepsDefaults()
    {
        DataConfigAppMasterInfo lInfo = new DataConfigAppMasterInfo(null);

        Assert.True(lInfo.LocalizationInResource);
        Assert.Equal(4u, lInfo.PlatformID_Belravel);
        Assert.Equal("http://www.ip.cn/", lInfo.GetOutIPRequestURL);
        Assert.Empty(lInfo.ValidateClientVersion);
    }

    [Fact]
    public void FlagsTakeOnlyTheirExactText()
    {
        DataConfigAppMasterInfo lInfo = Read("LocalizationInResource='True' UpdateClientByTencent='1' "
            + "PlatformTourist_Belravel='true' PlatformGreenHand_Belravel='1' Release='2'");

        Assert.False(lInfo.LocalizationInResource);
        Assert.False(lInfo.UpdateClientByTencent);
        Assert.False(lInfo.PlatformTourist_Belravel);
        Assert.True(lInfo.PlatformGreenHand_Belravel);
        Assert.False(lInfo.IsRelease);
    }

    [Fact]
    public void VersionListsDropEmptyAndRepeatedEntriesUntrimmed()
    {
        DataConfigAppMasterInfo lInfo = Read("ValidateClientVersion='1.0, 1.1,,1.0' ValidateClientVersionBeforeLogin='2.0,,2.0'");

        Assert.Equal(new[] { "1.0", " 1.1" }, lInfo.ValidateClientVersion);
        Assert.Equal(new[] { "2.0" }, lInfo.ValidateClientVersionBeforeLogin);
    }

    [Fact]
    public void BadNumberThrows()
    {
        Assert.Throws<OverflowException>(() => Read("PlatformID_Vivo='-1'"));
        Assert.Throws<FormatException>(() => Read("Crash_Type=''"));
    }

    [Fact]
    public void OnlyTheUrlsAreDecoded()
    {
        DataConfigAppMasterInfo lInfo = Read("GetOutIPRequestURL='http://ip.test/?a=1&amp;amp;b=&amp;lt;2&amp;gt;' "
            + "GetOutIPStarter='&amp;lt;b&amp;gt;' PlatformURL_Belravel='http://p.test/?a=1&amp;amp;b=2'");

        Assert.Equal("http://ip.test/?a=1&b=<2>", lInfo.GetOutIPRequestURL);
        Assert.Equal("&lt;b&gt;", lInfo.GetOutIPStarter);
        Assert.Equal("http://p.test/?a=1&amp;b=2", lInfo.PlatformURL_Belravel);
    }

    [Fact]
    public void ChannelValuesAreBelravels()
    {
        DataConfigAppMasterInfo lInfo = Read("PlatformID_Belravel='40' PlatformURL_Belravel='http://n.test/' "
            + "PlatformBBS_Belravel='http://bbs.test/' PlatformInstallURL_Belravel='http://in.test/' "
            + "PlatformGreenHand_Belravel='0' PlatformTourist_Belravel='1' PlatformTourist_Vivo='0'");
        GlobalConst.mCPSID = 0;

        Assert.Equal(40u, lInfo.GetPlatformID());
        Assert.Equal("http://n.test/", lInfo.GetPlatformNotifyURI());
        Assert.Equal("http://bbs.test/", lInfo.GetPlatformBBSURI());
        Assert.Equal("http://in.test/", lInfo.GetPlatformInstallURL());
        Assert.False(lInfo.GetPlatformGreenHandLogin());
        Assert.True(lInfo.GetPlatformTouristLogin());
    }

    [Fact]
    public void PlatformIDFollowsTheChannelSubId()
    {
        DataConfigAppMasterInfo lInfo = Read("PlatformID_Belravel='40'");
        uint[] lIds = new uint[6];
        for (int i = 0; i < lIds.Length; i++)
        {
            GlobalConst.mCPSID = i;
            lIds[i] = lInfo.GetPlatformID();
        }
        GlobalConst.mCPSID = 0;

        Assert.Equal(new uint[] { 40, 11, 12, 13, 14, 40 }, lIds);
    }
}
