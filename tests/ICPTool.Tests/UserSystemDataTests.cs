/*
 * Checks that CUserSystemData splits raw option bytes into named fields and flags for two series
 * layouts, rebuilds them as a 4096-byte device image, and ignores a short buffer. The theory fills
 * a patterned buffer, checks the layout-specific offsets, then the image and the unchanged round
 * trip.
 */
using ICPTool;
using Xunit;

public class UserSystemDataTests
{
    // Raw option bytes in, fields out, and the 4 KiB value/complement image the device takes.
    [Theory]
    [InlineData(MCUSERIALS.HT32F493x5, 24)]
    [InlineData(MCUSERIALS.HT32F491x3, 256)]
    public void RawBytesGiveFieldsAndImage(MCUSERIALS series, int length)
    {
        Assert.Equal(length, CUserSystemData.GetUserSystemDataLength(series));
        byte[] raw = new byte[length];
        for (int i = 0; i < length; i++)
            raw[i] = (byte)(i * 7 + 3);
        raw[1] = 0x15; // SSB: WDT_ATO_EN, STDBY_RST and bit 4

        CUserSystemData usd = new CUserSystemData(series, 64, 4, raw, false);

        Assert.Equal(raw[0], usd.FAP);
        Assert.Equal(new[] { raw[4], raw[5], raw[6], raw[7] }, usd.EPP);
        Assert.Equal(raw[2], usd.DATA[0]);
        Assert.Equal(raw[3], usd.DATA[1]);
        Assert.True(usd.m_BnWDT_ATO_EN);
        Assert.False(usd.m_BnDEPSLP_RST);
        Assert.True(usd.m_BnSTDBY_RST);
        // BFB2 is bit 4 on the extended series, bit 3 elsewhere.
        Assert.Equal(length == 256, usd.m_BBFB2);
        if (length == 24)
        {
            Assert.Equal(raw[8], usd.EOPB0);
            Assert.Equal(raw[10], usd.DATA[2]);
            Assert.Equal(raw[23], usd.BANK3KEY7);
        }
        else
        {
            Assert.Equal(raw[8], usd.DATA[2]);
            Assert.Equal(raw[255], usd.DATA[249]);
        }

        byte[] image = usd.GetElementData();
        Assert.Equal(4096, image.Length);
        // Byte i sits at 2i with its complement at 2i+1; past length the value is 0xFF, so for 24
        // bytes image[48] is 0xFF and image[49] is 0x00.
        for (int i = 0; i < 2048; i++)
        {
            byte value = i < length ? raw[i] : (byte)0xFF;
            Assert.Equal(value, image[2 * i]);
            Assert.Equal((byte)~value, image[2 * i + 1]);
        }
        Assert.Equal(raw, usd.GetUserSystemDataArrays());
    }

    [Fact]
    public void ShortBufferLeavesFieldsUnchanged()
    {
        byte[] raw = new byte[24];
        raw[0] = 0xA5;
        CUserSystemData usd = new CUserSystemData(MCUSERIALS.HT32F493x5, 64, 4, raw, false);
        // Ten bytes is shorter than the 24 this series needs, so FAP keeps 0xA5.
        usd.Set(new byte[10]);
        Assert.Equal(0xA5, usd.FAP);
    }
}
