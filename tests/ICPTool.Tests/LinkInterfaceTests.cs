/*
 * Exercises CLinkInterface against a SimulatedAdapter: programming, compare, sector erase with
 * protection and cancel, option bytes and protection levels, security library unlock, sector CRCs,
 * the offline SPI image and the memory grid. Each test gets a fresh adapter and link. The
 * constructor runs the steps in the order the link needs: open, reset into program state, read the
 * PID (which sets AppState.entryIdentifyChip), then Target_Init at the flash start. Later calls
 * pass the identified chip, so they depend on that PID read. AppState's flash, sector and page
 * fields are set from DeviceMap before the link is built.
 */
using System.Collections.Generic;
using System.Data;
using App.Resources;
using App.Text;
using ICPTool;
using Xunit;

public class LinkInterfaceTests
{
    private const uint Main = 0x08000000;
    private readonly SimulatedAdapter adapter = new SimulatedAdapter();
    private readonly CLinkInterface link;

    public LinkInterfaceTests()
    {
        CInfoStringName.SetResource("ICPTool.Lang", typeof(ICPTool.FormMain));
        AppState.StartAddressOfFlash = Main;
        // Pages are given the sector size, so the page count is the main flash size divided by the
        // sector size.
        AppState.SectorSize = DeviceMap.SectorSize;
        AppState.PageSize = DeviceMap.SectorSize;
        AppState.PageCount = DeviceMap.MainFlashSize / DeviceMap.SectorSize;
        link = new CLinkInterface(adapter);
        Assert.Equal(0, link.Linker_Open(""));
        Assert.Equal(0, link.Target_SetState(TARGET_RESET_STATE.RESET_PROGRAM));
        // ReadPIDInfo returns true and records the identified series in
        // AppState.entryIdentifyChip, which the next line checks.
        Assert.True(link.ReadPIDInfo(out _, MCUSERIALS.HT32ErrorMCU2));
        Assert.Equal(DeviceMap.SimulatedSeries, AppState.entryIdentifyChip);
        Assert.Equal(0, link.Target_Init(AppState.StartAddressOfFlash));
    }

    /// <summary>
    /// Builds a FileInfo with one part per tuple and leaves PartEndAddress unset. Each data array
    /// is copied into the part's own pData buffer, which must already be at least that long.
    /// </summary>
    private static FileInfo File(params (uint start, byte[] data)[] parts)
    {
        FileInfo file = new FileInfo { partInfo = new List<HEXFILEPARTINFO>() };
        foreach (var (start, data) in parts)
        {
            HEXFILEPARTINFO part = new HEXFILEPARTINFO { PartStartAddress = start, PartSize = data.Length };
            data.CopyTo(part.pData, 0);
            file.partInfo.Add(part);
        }
        return file;
    }

    /// <summary>
    /// Gives each test predictable contents: byte i is i*7 plus the seed, wrapping at 256. For seed
    /// 1 that is 1, 8, 15, and different seeds give different data over the same range.
    /// </summary>
    private static byte[] Bytes(int length, int seed)
    {
        byte[] data = new byte[length];
        for (int i = 0; i < length; i++)
            data[i] = (byte)(i * 7 + seed);
        return data;
    }

    private byte[] Read(uint address, int length)
    {
        byte[] buffer = new byte[length];
        // Fails the test unless the link's read returns 0.
        Assert.Equal(0, link.ReadMemory(address, length, buffer, 0, length, AppState.entryIdentifyChip));
        return buffer;
    }

    /// <summary>
    /// Writes a full option block of 0xFF, changing only the FAP byte at offset 0 and EPP byte 0 at
    /// offset 4, so settings from an earlier option write do not carry over.
    /// </summary>
    private void WriteOptions(byte fap, byte epp0 = 0xFF)
    {
        byte[] raw = new byte[CUserSystemData.GetUserSystemDataLength(AppState.entryIdentifyChip)];
        for (int i = 0; i < raw.Length; i++)
            raw[i] = 0xFF;
        raw[0] = fap;
        raw[4] = epp0;
        Assert.True(link.Target_WriteUserSystemData(AppState.entryIdentifyChip, raw));
    }

    [Fact]
    public void ProgramFileErasesAndProgramsEachPartThenReadsBack()
    {
        Assert.Equal(0, link.ProgramFile(File((Main, Bytes(300, 1)), (Main + 0x1000, Bytes(100, 2)))));
        FileInfo second = File((Main + 0x10, Bytes(3000, 3)), (Main + 0x1000, Bytes(100, 4)));
        Assert.Equal(0, link.ProgramFile(second));

        Assert.Equal(Bytes(3000, 3), Read(Main + 0x10, 3000));
        Assert.Equal(Bytes(100, 4), Read(Main + 0x1000, 100));
        // Main was programmed by the first file but lies outside the second, and it now reads
        // 0xFF. Programming the second file erased the sector it shares with Main+0x10.
        Assert.Equal(new byte[] { 0xFF, 0xFF }, Read(Main, 2));
    }

    [Fact]
    public void CompareFindsAChangedByte()
    {
        FileInfo file = File((Main + 0x800, Bytes(500, 5)));
        Assert.Equal(0, link.ProgramFile(file));
        // Matching data gives 0, and flipping the low bit of the last byte is enough to get
        // MISMATCH.
        Assert.Equal(0, link.ReadMemoryForCheck_Linker(Main + 0x800, 500, file.partInfo[0].pData, 0, 500));

        file.partInfo[0].pData[499] ^= 1;
        Assert.Equal(LINK_STATUS.MISMATCH, link.ReadMemoryForCheck_Linker(Main + 0x800, 500, file.partInfo[0].pData, 0, 500));
    }

    [Fact]
    public void SectorEraseRefusesAProtectedSectorAndStopsOnCancel()
    {
        int s = DeviceMap.SectorSize;
        Assert.Equal(0, link.ProgramFile(File((Main, Bytes(7 * s, 6)))));
        WriteOptions(0xA5, 0xFE);   // EPP bit 0 cleared: sectors 0-3 protected
        // Refreshes the link's option data before its EPP map is queried.
        link.InitUserSystemDataSet();
        Assert.Equal(new[] { 0, 1, 2, 3 }, link.m_obUserSystemData.GetEPPMapSectorIndex(0));

        // Erasing protected sector 0 returns nonzero, and the read below shows its data is
        // unchanged.
        Assert.NotEqual(0, link.SectorEraseOperation(new[] { 0 }, new[] { (int)Main }, 0, (uint)s));
        Assert.Equal(Bytes(4, 6), Read(Main, 4));

        List<string> erased = new List<string>();
        // The per-sector callback receives the sector index as text and cancels at once. Only the
        // first of the three sectors is erased, and the call still returns 0.
        link.SetDelegateEvent1((str, str1) => { erased.Add(str); link.SetCancelFlag(true); });
        link.SetCancelFlag(false);
        Assert.Equal(0, link.SectorEraseOperation(new[] { 4, 5, 6 }, new[] { (int)Main + 4 * s, (int)Main + 5 * s, (int)Main + 6 * s }, 0, (uint)s));
        Assert.Equal(new[] { "4" }, erased);
        Assert.Equal(new byte[] { 0xFF, 0xFF }, Read(Main + (uint)(4 * s), 2));
        Assert.NotEqual(new byte[] { 0xFF, 0xFF }, Read(Main + (uint)(5 * s), 2));
    }

    [Fact]
    public void OptionBytesReadBackAndGiveTheProtectionLevel()
    {
        // An arbitrary option block with FAP set to 0xA5, the value that reads as level 0 below.
        byte[] raw = Bytes(CUserSystemData.GetUserSystemDataLength(AppState.entryIdentifyChip), 8);
        raw[0] = 0xA5;
        Assert.True(link.Target_WriteUserSystemData(AppState.entryIdentifyChip, raw));
        byte[] back = new byte[2048];
        Assert.True(link.ReadUserSystemData(AppState.entryIdentifyChip, back));
        Assert.Equal(raw, System.Linq.Enumerable.Take(back, raw.Length));
        // The first byte past the block comes back as 0xFF, not the buffer's initial zero.
        Assert.Equal(0xFF, back[raw.Length]);

        // FAP 0xA5 gives level 0, 0xFF gives level 1 and 0xCC gives level 2.
        foreach (var (fap, level) in new[] { (0xA5, 0), (0xFF, 1), (0xCC, 2) })
        {
            WriteOptions((byte)fap);
            Assert.Equal(0, link.IsAccessProtected(out int got, AppState.entryIdentifyChip));
            Assert.Equal(level, got);
        }
        // The loop ends at level 2, and under that level reading main flash fails.
        Assert.NotEqual(0, link.ReadMemory(Main, 4, new byte[4], 0, 4, AppState.entryIdentifyChip));
    }

    [Fact]
    public void UnprotectErasesMainFlashAndTheHighLevelStays()
    {
        Assert.Equal(0, link.ProgramFile(File((Main, Bytes(16, 9)))));
        WriteOptions(0xFF);
        // Lifting level 1 succeeds and erases main flash.
        Assert.True(link.DisableAccessProtection(AppState.entryIdentifyChip, 1, 0xFF));
        Assert.Equal(new byte[] { 0xFF, 0xFF }, Read(Main, 2));

        WriteOptions(0xCC);
        // Level 2 cannot be lifted. Afterwards the link reports both that a pre-erase ran and that
        // the erase failed.
        Assert.False(link.DisableAccessProtection(AppState.entryIdentifyChip, 2, 0xFF));
        link.HasBeenEraseWriteProtect(out bool preErased, out bool eraseFailed);
        Assert.True(preErased && eraseFailed);
    }

    [Fact]
    public void SlibDisableNeedsTheRightPassword()
    {
        adapter.SetSlib(0, 2, 5, 0x12345678, 3);
        // A wrong password still returns 0, but the library stays on, with 2 reported remaining
        // and pages 2 to 5.
        Assert.Equal(0, link.Target_SetSlibDisable(0x11111111));
        Assert.Equal(0, link.Target_GetSlibState(out byte on, out ushort remaining, out ushort start, out _, out ushort end, out _));
        Assert.Equal("1 2 2 5", $"{on} {remaining} {start} {end}");

        Assert.Equal(0, link.Target_SetSlibDisable(0x12345678));
        Assert.Equal(0, link.Target_GetSlibState(out on, out _, out _, out ushort dataStart, out _, out _));
        // The matching password turns the library off, and the reported data start becomes 2047.
        Assert.Equal("0 2047", $"{on} {dataStart}");
    }

    [Fact]
    public void DeviceSectorCrcEqualsTheFileCrc()
    {
        // The part covers Main+0x900 to Main+0x18FF, which the assertion below places in sectors 1
        // to 3.
        FileInfo file = File((Main + 0x900, Bytes(0x1000, 10)));
        Assert.Equal(0, link.ProgramFile(file));
        int[] sectors = AppState.GetFileSectorIndexes(file, (uint)AppState.SectorSize, AppState.FlashStartAddr, AppState.APFlashSize);
        Assert.Equal(new[] { 1, 2, 3 }, sectors);
        foreach (int sector in sectors)
        {
            // Each sector's image is built from the file, and its CRC must equal the one the
            // device computes for that sector.
            Assert.True(link.GetNecessarySectorData(file, sector, out byte[] data, out int length));
            Assert.Equal(0, link.Target_GetSectorCRC((ushort)sector, out uint crc));
            Assert.Equal(link.GetLoadFileCRCCode(data, length), crc);
        }
    }

    [Fact]
    public void OfflineSpiStatusBlockIsLockedUntilThePasswordMatches()
    {
        byte[] header = new byte[49];
        // Byte 6 is set, and the three lines below fill the protect, slice and lock fields that
        // the status read returns.
        header[6] = 0x01;
        header[7] = 0x34;    // page protect
        header[27] = 0x83;   // slices on, user 3
        header[40] = 1;      // config lock
        adapter.StoreOfflineImage(Bytes(0x300, 11), header, "pw");

        // Under a wrong password the status hides the image: the size at offset 2 reads 0, byte 6
        // reads 0xFF, and a data read fails.
        Assert.True(link.Linker_ReadSPIFlashStatus(out byte[] status, StringTable.GetString80()));
        Assert.Equal("0 255", $"{System.BitConverter.ToUInt32(status, 2)} {status[6]}");
        Assert.False(link.Linker_ReadSPIFlash(out _, 0x300));

        // With the stored password the header comes back: size 0x300 at offset 2, the page-protect
        // word 0x34 (52) at offset 7, then 0x83 (131) and the lock byte.
        Assert.True(link.Linker_ReadSPIFlashStatus(out status, "pw"));
        Assert.True(status.Length >= 49);
        Assert.Equal(0x300u, System.BitConverter.ToUInt32(status, 2));
        Assert.Equal("52 131 1", $"{System.BitConverter.ToUInt32(status, 7)} {status[27]} {status[40]}");
        Assert.True(link.Linker_ReadSPIFlash(out byte[] data, 0x300));
        Assert.Equal(Bytes(0x300, 11), data);

        // Erasing clears the stored size and byte 6 to 0.
        Assert.Equal(0, link.Linker_SpiFlashErase());
        Assert.True(link.Linker_ReadSPIFlashStatus(out status, "pw"));
        Assert.Equal("0 0", $"{System.BitConverter.ToUInt32(status, 2)} {status[6]}");
    }

    [Fact]
    public void GridTableAndChecksumInBothLayouts()
    {
        // The expected checksum is the plain sum of the bytes.
        byte[] data = Bytes(18, 0);
        int sum = 0;
        foreach (byte b in data)
            sum += b;

        // At width 8 a row holds 16 bytes after an address column, so 18 bytes fill two rows. Byte
        // 15 is 15*7 = 105, shown as 69 in row 0's last column. Byte 17 is 119, shown as 77, and
        // cells after the data are empty.
        DataTable bytes = link.MemoryUpdateGridViewAndCheckSum("08000000", 18, 8, out int checkSum, data);
        Assert.Equal(sum, checkSum);
        Assert.Equal((2, 17), (bytes.Rows.Count, bytes.Columns.Count));
        Assert.Equal(((uint)0x08000010).ToString(StringTable.GetString0()), bytes.Rows[1][0]);
        Assert.Equal("69 77 ", $"{bytes.Rows[0][16]} {bytes.Rows[1][2]} {bytes.Rows[1][3]}");

        // At width 32 a row holds four words after the address. Bytes 00 07 0E 15 show as
        // 150E0700, high byte first. The two leftover bytes, 70 and 77, form the partial word
        // 7770, and the next cell is empty.
        DataTable words = link.MemoryUpdateGridViewAndCheckSum("08000000", 18, 32, out checkSum, data);
        Assert.Equal(sum, checkSum);
        Assert.Equal((2, 5), (words.Rows.Count, words.Columns.Count));
        Assert.Equal("150E0700", words.Rows[0][1]);
        Assert.Equal("7770 ", $"{words.Rows[1][1]} {words.Rows[1][2]}");
    }
}
