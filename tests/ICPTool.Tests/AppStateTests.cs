/*
 * Checks AppState's number parsers and hex validators, how it maps a file's parts to flash sector
 * indexes and how it picks a file's memory position, plus an XML settings helper and one native
 * struct size. The placement test first sets AppState's static flash and boot memory fields,
 * because GetFirstSectorInforToFile takes only the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using App.Resources;
using ICPTool;
using Xunit;

public class AppStateTests
{
    [Fact]
    public void ParsersKeepTheLoadersRules()
    {
        // An all-ones 32-bit hex value comes back as -1, so ParseInt wraps into the signed range
        // instead of throwing.
        Assert.Equal(-1, AppState.ParseInt("FFFFFFFF", 16));
        Assert.Equal(0x08000000u, (uint)AppState.ParseInt("08000000", NumberStyles.HexNumber));
        // HexFileLoader turns a throw into InvalidFormat, and a prefixed hex number is refused.
        Assert.Throws<FormatException>(() => AppState.ParseInt("0G", 16));
        Assert.Throws<FormatException>(() => AppState.ParseInt("0x10", NumberStyles.HexNumber));
        // ParseUInt accepts the 0x prefix that the HexNumber overload of ParseInt refuses. It
        // returns 0 for an empty string.
        Assert.Equal(31u, AppState.ParseUInt("0x1F", 16));
        Assert.Equal(0u, AppState.ParseUInt("", 10));
        // ParseFloat reads "2.5" as two and a half: 2.5 × 1024 = 2560.
        Assert.Equal(2560u, (uint)(AppState.ParseFloat("2.5") * 1024f));
        // Chunks run left to right and the last chunk keeps the remainder, so "0102A" in twos
        // gives 01, 02 and A.
        Assert.Equal(new object[] { "01", "02", "A" }, AppState.SplitString("0102A", 2).ToArray());
    }

    [Fact]
    public void HexChecksGuardTheLaterConversions()
    {
        Assert.True(AppState.IsHexString("1234abCD"));
        // IsHexString takes at most eight digits with no prefix, and it rejects the empty string.
        Assert.False(AppState.IsHexString("0x10"));
        Assert.False(AppState.IsHexString("123456789"));
        Assert.False(AppState.IsHexString(""));
        Assert.True(AppState.IsValidHexByte("f"));
        Assert.False(AppState.IsValidHexByte("1FF"));
        // IsOption allows the 0x prefix, unlike IsHexString, but it still rejects a non-hex digit
        // and a nine-digit value.
        Assert.True(AppState.IsOption("0x10"));
        Assert.False(AppState.IsOption("1G"));
        Assert.False(AppState.IsOption("100000000"));
    }

    /// <summary>
    /// The end address is inclusive: a 0x800-byte part at 0x08000000 ends at 0x080007FF.
    /// </summary>
    static HEXFILEPARTINFO Part(uint start, int size)
    {
        return new HEXFILEPARTINFO { PartStartAddress = start, PartSize = size, PartEndAddress = start + (uint)size - 1 };
    }

    [Fact]
    public void FileSectorsAndPlacement()
    {
        AppState.StartAddressOfFlash = 0x08000000;
        AppState.BootMemoryStart = 0x1FFF0000;
        AppState.BootMemorySize = 0x1000;
        FileInfo file = new FileInfo
        {
            partInfo = new List<HEXFILEPARTINFO> { Part(0x08000000, 0x800), Part(0x08000C00, 0x10), Part(0x20000000, 0x401) }
        };
        // Sectors here are 0x400 bytes. The part at 0x08000000 with 0x800 bytes covers sectors 0
        // and 1, and 0x08000C00 lies in sector 3. The 0x401-byte part at the area start (the third
        // argument) spans two sectors, numbered from 0x4000 rather than 0.
        Assert.Equal(new[] { 0, 1, 3, 0x4000, 0x4001 }, AppState.GetFileSectorIndexes(file, 0x400, 0x20000000, 0x1000));

        AppState.GetFirstSectorInforToFile(ref file);
        Assert.Equal(1u, file.FileInMemoPos);
        file.partInfo.Add(Part(0x08400000, 4));
        file.partInfo.Add(Part(0x1FFF0000, 4));
        AppState.GetFirstSectorInforToFile(ref file);
        // After adding a part far past the first and one at the boot memory start, the position
        // changes from 1 to 7.
        Assert.Equal(7u, file.FileInMemoPos);
    }

    [Fact]
    public void SetNodeValueAddsAMissingElement()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<s><a>1</a></s>");
        XmlSettingsHelper.SetNodeValue(doc, "a", "2");
        XmlSettingsHelper.SetNodeValue(doc, "b", "3");
        // The existing element's text is replaced, and the missing element is appended as the
        // root's last child.
        Assert.Equal("<s><a>2</a><b>3</b></s>", doc.OuterXml);
    }

    [Fact]
    public void DeviceInterfaceDataHasTheNativeSize()
    {
        // cbSize, the class GUID, flags and a pointer-sized reserved field, aligned to a pointer
        Assert.Equal(IntPtr.Size == 8 ? 32 : 28, System.Runtime.InteropServices.Marshal.SizeOf(typeof(SP_DEVICE_INTERFACE_DATA)));
    }
}
