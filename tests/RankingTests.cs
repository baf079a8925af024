using System.Collections.Generic;
using System.Text;
using zenvodor.app.scene;
using Xunit;

public class RankingTests
{
    static byte[] Entry(uint charIdx, uint score, byte isGlobal, byte avatarIdx, byte[] name)
    {
        List<byte> lBytes = new List<byte>();
        lBytes.AddRange(new byte[] { (byte)charIdx, (byte)(charIdx >> 8), (byte)(charIdx >> 16), (byte)(charIdx >> 24) });
        lBytes.AddRange(new byte[] { (byte)score, (byte)(score >> 8), (byte)(score >> 16), (byte)(score >> 24) });
        lBytes.Add(isGlobal);
        lBytes.Add(avatarIdx);
        byte[] lName = new byte[25];
        name.CopyTo(lName, 0);
        lBytes.AddRange(lName);
        return lBytes.ToArray();
    }

    [Fact]
    public void ReadsAnEntryFromBytes()
    {
        CompDataEle lEle = new CompDataEle();
        lEle.FromBin(new Net.ByteArray(Entry(0x01020304, 98765, 1, 7, Encoding.UTF8.GetBytes("Ann"))));

        Assert.Equal(0x01020304u, lEle.char_idx);
        Assert.Equal(98765u, lEle.score);
        Assert.Equal(1, lEle.is_global);
        Assert.Equal(7, lEle.avatar_idx);
        Assert.Equal("Ann", lEle.name);
    }

    [Fact]
    public void NameEndsAtItsZeroAndTakesAll25Bytes()
    {
        byte[] lName = Encoding.UTF8.GetBytes("车手\0left");
        List<byte> lBytes = new List<byte>(Entry(1, 2, 0, 3, lName));
        lBytes.AddRange(Entry(4, 5, 1, 6, Encoding.UTF8.GetBytes("abcdefghijklmnopqrstuvwxy")));
        Net.ByteArray lBin = new Net.ByteArray(lBytes.ToArray());
        CompDataEle lFirst = new CompDataEle();
        CompDataEle lSecond = new CompDataEle();

        lFirst.FromBin(lBin);
        lSecond.FromBin(lBin);

        Assert.Equal("车手", lFirst.name);
        Assert.Equal(4u, lSecond.char_idx);
        Assert.Equal("abcdefghijklmnopqrstuvwxy", lSecond.name);
    }
}
