using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// The seam to the adapter: one command (a VENDOR_CMD_ENUM or LINKER_CMD code and its request
    /// bytes, little-endian) and its reply. The status is 0 when the command succeeded.
    /// </summary>
    public interface ILinkTransport
    {
        byte Transfer(byte command, byte[] request, out byte[] reply);
    }

    /// <summary>
    /// Adapter-level commands VENDOR_CMD_ENUM has no code for. Explicit values, kept out of
    /// VENDOR_CMD_ENUM so its consecutive codes do not shift.
    /// </summary>
    public enum LINKER_CMD : byte
    {
        OPEN = 0xF0,        // request: serial (UTF-8), empty = the first adapter
        CLOSE = 0xF1,
        GET_VERSION = 0xF2, // reply: u32 firmware version
        LED = 0xF3,         // request: u32 ms; reply: LED mask
        SPI_STATUS = 0xF4,  // request: password (UTF-8); reply: the 49-byte status block
        SPI_ERASE = 0xF5,
        LIST = 0xF6         // reply: the serials of the adapters present (UTF-8, one per line)
    }

    /// <summary>Status bytes the adapter answers with, and the link's own compare result.</summary>
    public static class LINK_STATUS
    {
        public const byte OK = 0;
        public const byte NOT_PRESENT = 1;   // no adapter with that serial
        public const byte FAILED = 2;        // not open, target not ready, bad request
        public const byte PROTECTED = 3;     // refused by FAP, EPP, slib or AP lock
        public const byte MISMATCH = 4;      // read back differs
    }

    /// <summary>
    /// Numbers the files do not give, in one place. They are invented; replace them with datasheet
    /// values before real hardware is used. The series to register map assignment is inferred:
    /// FLASH3 has BTM_MODE_SET and the AP-area slib (HT32F491x3, HT32F49041), FLASH2 has bank 3
    /// (HT32F493x5).
    /// </summary>
    public static class DeviceMap
    {
        public const uint Flash2Base = 0x40022000;         // FLASH2_REGISTERS base
        public const uint Flash3Base = 0x40023000;         // FLASH3_REGISTERS base
        public const uint OptionAreaAddress = 0x1FFFC000;  // the 4 KiB value/complement image
        public const int OptionAreaSize = 4096;
        public const uint PidAddress = (uint)FLASH1_REGISTERS.PNSR; // given for FLASH1 parts, used for all
        public const uint UidAddress = 0x1FFFF7E8;
        public const uint SpimStart = 0x08400000, SpimEnd = 0x09400000;

        // The flash layout taken for the identified part; the files give none per series
        public const uint MainFlashBase = 0x08000000, BootMemoryBase = 0x1FFF0000;
        public const int MainFlashSize = 128 * 1024, BootMemorySize = 16 * 1024, SectorSize = 2048;

        /// <summary>Part ID to series.</summary>
        public static readonly Dictionary<uint, MCUSERIALS> PidTable = new Dictionary<uint, MCUSERIALS>
        {
            { 0x00049395, MCUSERIALS.HT32F493x5 },
            { 0x00049163, MCUSERIALS.HT32F491x3 },
            { 0x00049041, MCUSERIALS.HT32F49041 },
        };

        // The part the stand-in simulates
        public const MCUSERIALS SimulatedSeries = MCUSERIALS.HT32F491x3;
        public const string SimulatedSerial = "SIM0001";
        public const int SimulatedFirmware = 100;
        public const uint SimulatedUid = 0x00000100;

        /// <summary>Absolute address of a flash controller register in the series' map.</summary>
        public static bool RegisterAddress(MCUSERIALS series, string name, out uint address)
        {
            address = 0;
            Type map = RegisterMap(series, out uint baseAddress);
            if (map == null || !Enum.IsDefined(map, name))
                return false;
            address = baseAddress + Convert.ToUInt32(Enum.Parse(map, name));
            return true;
        }

        /// <summary>The register name at an address in the series' map, or null.</summary>
        public static string RegisterName(MCUSERIALS series, uint address)
        {
            Type map = RegisterMap(series, out uint baseAddress);
            if (map == null || address < baseAddress || !Enum.IsDefined(map, (int)(address - baseAddress)))
                return null;
            return Enum.GetName(map, (int)(address - baseAddress));
        }

        private static Type RegisterMap(MCUSERIALS series, out uint baseAddress)
        {
            baseAddress = 0;
            if (series == MCUSERIALS.HT32F491x3 || series == MCUSERIALS.HT32F49041)
            {
                baseAddress = Flash3Base;
                return typeof(FLASH3_REGISTERS);
            }
            if (series == MCUSERIALS.HT32F493x5)
            {
                baseAddress = Flash2Base;
                return typeof(FLASH2_REGISTERS);
            }
            return null;
        }

        /// <summary>Main flash sectors per EPP bit, the rule UserSystemDataForm builds with.</summary>
        public static byte SectorsPerEppBit(uint mainFlashSize)
        {
            return (byte)(mainFlashSize < 262144 ? 4 : 2);
        }
    }

    /// <summary>
    /// Every device job of the tool: it turns each call into adapter commands, and computes on the
    /// PC what needs no device (grid table, CRC of file data, sector images). Calls come from
    /// worker threads and a 1.9 s poll, so the transport is used behind one lock.
    /// </summary>
    public class CLinkInterface
    {
        public delegate void ShowPersentDelegate(string str, string str1);

        private readonly ILinkTransport m_Transport;
        private readonly object m_TransportLock = new object();
        private string m_LastSerial = string.Empty;
        private ShowPersentDelegate m_ShowPersent;
        private volatile bool m_Cancel;
        private bool m_PreErased, m_EraseFailed;

        /// <summary>Grid columns: the row address, then 16 bytes or 4 words.</summary>
        public static readonly string[] ByteColumnNames = ColumnNames(16, 1);
        public static readonly string[] WordColumnNames = ColumnNames(4, 4);

        public CUserSystemData m_obUserSystemData { get; private set; }

        public CLinkInterface(ILinkTransport transport)
        {
            m_Transport = transport;
        }

        private static string[] ColumnNames(int count, int step)
        {
            string[] names = new string[count + 1];
            names[0] = " ";
            for (int i = 0; i < count; i++)
                names[i + 1] = (i * step).ToString("X2");
            return names;
        }

        #region transport

        private byte Send(byte command, byte[] request, out byte[] reply)
        {
            lock (m_TransportLock)
                return m_Transport.Transfer(command, request ?? new byte[0], out reply);
        }

        private byte Send(VENDOR_CMD_ENUM command, byte[] request, out byte[] reply)
        {
            return Send((byte)command, request, out reply);
        }

        private byte Send(LINKER_CMD command, byte[] request, out byte[] reply)
        {
            return Send((byte)command, request, out reply);
        }

        private static byte[] Words(params uint[] values)
        {
            byte[] bytes = new byte[values.Length * 4];
            for (int i = 0; i < values.Length; i++)
                BitConverter.GetBytes(values[i]).CopyTo(bytes, i * 4);
            return bytes;
        }

        private byte ReadRegister(uint address, out uint value)
        {
            value = 0;
            byte status = Send(VENDOR_CMD_ENUM.READ_REGISTER, Words(address), out byte[] reply);
            if (status == LINK_STATUS.OK)
                value = BitConverter.ToUInt32(reply, 0);
            return status;
        }

        private byte WriteRegister(uint address, uint value)
        {
            return Send(VENDOR_CMD_ENUM.WRITE_REGISTER, Words(address, value), out _);
        }

        private byte ReadNamedRegister(MCUSERIALS series, string name, out uint value)
        {
            value = 0;
            if (!DeviceMap.RegisterAddress(series, name, out uint address))
                return LINK_STATUS.FAILED;
            return ReadRegister(address, out value);
        }

        private byte WriteNamedRegister(MCUSERIALS series, string name, uint value)
        {
            if (!DeviceMap.RegisterAddress(series, name, out uint address))
                return LINK_STATUS.FAILED;
            return WriteRegister(address, value);
        }

        private byte Read(uint address, int length, out byte[] data)
        {
            return Send(VENDOR_CMD_ENUM.READ_MEMORY, Words(address, (uint)length), out data);
        }

        private byte Program(uint address, byte[] data, int offset, int length)
        {
            byte[] request = new byte[4 + length];
            BitConverter.GetBytes(address).CopyTo(request, 0);
            Array.Copy(data, offset, request, 4, length);
            return Send(VENDOR_CMD_ENUM.PROGRAM, request, out _);
        }

        /// <summary>Erases the sector holding address; the adapter answers with its base and size.</summary>
        private byte EraseSector(uint address, out uint sectorBase, out uint sectorSize)
        {
            sectorBase = sectorSize = 0;
            byte status = Send(VENDOR_CMD_ENUM.SECTOR_ERASE, Words(address), out byte[] reply);
            if (status == LINK_STATUS.OK)
            {
                sectorBase = BitConverter.ToUInt32(reply, 0);
                sectorSize = BitConverter.ToUInt32(reply, 4);
            }
            return status;
        }

        /// <summary>Erases every sector touched by [start, start + length), each once.</summary>
        private byte EraseRange(uint start, uint length, List<uint[]> erased)
        {
            uint address = start;
            while (address - start < length)
            {
                uint[] done = erased.Find(r => address >= r[0] && address - r[0] < r[1]);
                if (done == null)
                {
                    byte status = EraseSector(address, out uint b, out uint size);
                    if (status != LINK_STATUS.OK)
                        return status;
                    erased.Add(done = new uint[] { b, size });
                }
                address = done[0] + done[1];
            }
            return LINK_STATUS.OK;
        }

        #endregion

        #region adapter

        /// <summary>The serials of the adapters present; none when the answer fails.</summary>
        public List<string> Linker_GetSerials()
        {
            if (Send(LINKER_CMD.LIST, null, out byte[] reply) != LINK_STATUS.OK)
                return new List<string>();
            return new List<string>(Encoding.UTF8.GetString(reply).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public byte Linker_Open(string serial)
        {
            m_LastSerial = serial ?? string.Empty;
            return Send(LINKER_CMD.OPEN, Encoding.UTF8.GetBytes(m_LastSerial), out _);
        }

        public byte Linker_DisConnect()
        {
            return Send(LINKER_CMD.CLOSE, null, out _);
        }

        /// <summary>Reopens the adapter last opened: 0 ok, 1 not present, 2 open failed.</summary>
        public int Linker_ReConnect()
        {
            byte status = Linker_Open(m_LastSerial);
            return status == LINK_STATUS.OK || status == LINK_STATUS.NOT_PRESENT ? status : LINK_STATUS.FAILED;
        }

        public byte Linker_LedControl(int durationMs, out byte ledMask)
        {
            ledMask = 0;
            byte status = Send(LINKER_CMD.LED, Words((uint)durationMs), out byte[] reply);
            if (status == LINK_STATUS.OK)
                ledMask = reply[0];
            return status;
        }

        /// <summary>libVersion is this link layer's version, firmVersion the adapter's firmware.</summary>
        public byte Linker_GetVersion(out string libVersion, out int firmVersion)
        {
            libVersion = typeof(CLinkInterface).Assembly.GetName().Version.ToString();
            firmVersion = 0;
            byte status = Send(LINKER_CMD.GET_VERSION, null, out byte[] reply);
            if (status == LINK_STATUS.OK)
                firmVersion = BitConverter.ToInt32(reply, 0);
            return status;
        }

        /// <summary>The status block of the adapter's offline SPI store (at least 49 bytes).</summary>
        public bool Linker_ReadSPIFlashStatus(out byte[] status, string password)
        {
            bool ok = Send(LINKER_CMD.SPI_STATUS, Encoding.UTF8.GetBytes(password ?? string.Empty), out byte[] reply) == LINK_STATUS.OK;
            status = ok ? reply : new byte[49];
            return ok;
        }

        public bool Linker_ReadSPIFlash(out byte[] data, uint length)
        {
            bool ok = Send(VENDOR_CMD_ENUM.READ_SPI, Words(0, length), out data) == LINK_STATUS.OK;
            if (!ok)
                data = new byte[length];
            return ok;
        }

        public byte Linker_SpiFlashErase()
        {
            return Send(LINKER_CMD.SPI_ERASE, null, out _);
        }

        #endregion

        #region target session and identity

        public byte Target_SetState(TARGET_RESET_STATE state)
        {
            return Send(VENDOR_CMD_ENUM.TARGET_SET_STATE, new byte[] { (byte)state }, out _);
        }

        public byte Target_Init(uint address)
        {
            return Send(VENDOR_CMD_ENUM.INIT, Words(address), out _);
        }

        /// <summary>The selector says what value is: (mode, device id) or (interface, speed).</summary>
        public byte Target_Setting(uint selector, uint value)
        {
            return Send(VENDOR_CMD_ENUM.SETTING, Words(selector, value), out _);
        }

        /// <summary>
        /// Reads length bytes of registers or memory, one word per READ_REGISTER. The adapter
        /// answers each at once, so timeoutMs has nothing to bound here.
        /// </summary>
        public byte Target_ReadRegisterSpecial(uint address, out byte[] data, int length, int timeoutMs)
        {
            data = new byte[length];
            for (int i = 0; i < length; i += 4)
            {
                byte status = ReadRegister(address + (uint)i, out uint value);
                if (status != LINK_STATUS.OK)
                    return status;
                byte[] word = BitConverter.GetBytes(value);
                Array.Copy(word, 0, data, i, Math.Min(4, length - i));
            }
            return LINK_STATUS.OK;
        }

        /// <summary>Reads the part ID and sets AppState.entryIdentifyChip from it.</summary>
        public bool ReadPIDInfo(out int pid, MCUSERIALS series)
        {
            pid = 0;
            if (ReadRegister(DeviceMap.PidAddress, out uint value) != LINK_STATUS.OK)
                return false;
            pid = (int)value;
            AppState.entryIdentifyChip = DeviceMap.PidTable.TryGetValue(value, out MCUSERIALS found) ? found : MCUSERIALS.HT32ErrorMCU2;
            return true;
        }

        public bool ReadUIDInfo(out byte[] uid, MCUSERIALS series)
        {
            return Target_ReadRegisterSpecial(DeviceMap.UidAddress, out uid, 4, 1000) == LINK_STATUS.OK;
        }

        #endregion

        #region access protection and user system data

        /// <summary>
        /// level: 0 not protected (FAP 0xA5), 2 high level (0xCC where the series has it), 1 any
        /// other FAP, -1 when FAP and its complement disagree.
        /// </summary>
        public byte IsAccessProtected(out int level, MCUSERIALS series)
        {
            level = -1;
            byte status = Read(DeviceMap.OptionAreaAddress, 2, out byte[] pair);
            if (status != LINK_STATUS.OK)
                return status;
            if ((byte)~pair[0] != pair[1])
                level = -1;
            else if (pair[0] == 0xA5)
                level = 0;
            else if (pair[0] == 0xCC && AppState.SupportsHighLevelFap(series))
                level = 2;
            else
                level = 1;
            return LINK_STATUS.OK;
        }

        /// <summary>Fills buffer with the raw option bytes: the even bytes of the 4 KiB image.</summary>
        public bool ReadUserSystemData(MCUSERIALS series, byte[] buffer)
        {
            if (buffer.Length < CUserSystemData.GetUserSystemDataLength(series))
                return false;
            if (Read(DeviceMap.OptionAreaAddress, DeviceMap.OptionAreaSize, out byte[] image) != LINK_STATUS.OK)
                return false;
            for (int i = 0; i < buffer.Length && 2 * i < image.Length; i++)
                buffer[i] = image[2 * i];
            return true;
        }

        /// <summary>
        /// Writes the raw option bytes as the value/complement image (unused pairs FF/00): erase of
        /// the option area, program, read back. Records the erase for HasBeenEraseWriteProtect.
        /// </summary>
        public bool Target_WriteUserSystemData(MCUSERIALS series, byte[] data)
        {
            if (data.Length < CUserSystemData.GetUserSystemDataLength(series))
                return false;
            byte[] image = new byte[DeviceMap.OptionAreaSize];
            for (int i = 0; i < image.Length / 2; i++)
            {
                image[2 * i] = i < data.Length ? data[i] : (byte)0xFF;
                image[2 * i + 1] = (byte)~image[2 * i];
            }
            m_PreErased = true;
            m_EraseFailed = EraseSector(DeviceMap.OptionAreaAddress, out _, out _) != LINK_STATUS.OK;
            if (m_EraseFailed)
                return false;
            if (Program(DeviceMap.OptionAreaAddress, image, 0, image.Length) != LINK_STATUS.OK)
                return false;
            return ReadMemoryForCheck_Linker(DeviceMap.OptionAreaAddress, image.Length, image, 0, image.Length) == LINK_STATUS.OK;
        }

        /// <summary>
        /// Writes FAP 0xA5 with userOption as SSB and the other option bytes erased; the device
        /// mass-erases main flash when it leaves protection, and refuses level 2.
        /// </summary>
        public bool DisableAccessProtection(MCUSERIALS series, int level, byte userOption)
        {
            byte[] raw = new byte[DeviceMap.OptionAreaSize / 2];
            for (int i = 0; i < raw.Length; i++)
                raw[i] = 0xFF;
            raw[0] = 0xA5;
            raw[1] = userOption;
            if (!Target_WriteUserSystemData(series, raw))
                return false;
            return IsAccessProtected(out int now, series) == LINK_STATUS.OK && now == 0;
        }

        /// <summary>m_obUserSystemData from the device, by UserSystemDataForm's rule; null if unread.</summary>
        public void InitUserSystemDataSet()
        {
            MCUSERIALS series = AppState.entryIdentifyChip;
            byte[] raw = new byte[DeviceMap.OptionAreaSize / 2];
            m_obUserSystemData = null;
            if (AppState.SectorSize == 0 || !ReadUserSystemData(series, raw))
                return;
            uint mainFlashSize = AppState.GetFlashSize();
            m_obUserSystemData = new CUserSystemData(series, (int)mainFlashSize / AppState.SectorSize,
                DeviceMap.SectorsPerEppBit(mainFlashSize), raw, AppState.BootMemorySize != 0);
        }

        /// <summary>Whether this session erased the write protection (option area), and whether that failed.</summary>
        public void HasBeenEraseWriteProtect(out bool preErased, out bool eraseFailed)
        {
            preErased = m_PreErased;
            eraseFailed = m_EraseFailed;
        }

        #endregion

        #region slib and boot memory AP mode

        /// <summary>
        /// enabled (1 = on), remaining (password tries left), startPage, dataStartPage (2047 =
        /// none), endPage, mode (0 main flash, 1 AP area with pages from 16384).
        /// SLIB_STS0: bit 0 on, bit 1 mode, bits 16-31 remaining. SLIB_STS1: start page, end page
        /// in the high half. SLIB_MISC_STS: data start page.
        /// </summary>
        public byte Target_GetSlibState(out byte enabled, out ushort remaining, out ushort startPage, out ushort dataStartPage, out ushort endPage, out byte mode)
        {
            enabled = mode = 0;
            remaining = startPage = dataStartPage = endPage = 0;
            MCUSERIALS series = AppState.entryIdentifyChip;
            uint sts0 = 0, sts1 = 0, misc = 0;
            byte status = ReadNamedRegister(series, nameof(FLASH3_REGISTERS.SLIB_STS0), out sts0);
            if (status == LINK_STATUS.OK)
                status = ReadNamedRegister(series, nameof(FLASH3_REGISTERS.SLIB_STS1), out sts1);
            if (status == LINK_STATUS.OK)
                status = ReadNamedRegister(series, nameof(FLASH3_REGISTERS.SLIB_MISC_STS), out misc);
            if (status != LINK_STATUS.OK)
                return status;
            enabled = (byte)(sts0 & 1);
            mode = (byte)((sts0 >> 1) & 1);
            remaining = (ushort)(sts0 >> 16);
            startPage = (ushort)sts1;
            endPage = (ushort)(sts1 >> 16);
            dataStartPage = (ushort)misc;
            return LINK_STATUS.OK;
        }

        /// <summary>Sends the password to SLIB_PWD_CLR; only a state read afterwards tells whether it matched.</summary>
        public byte Target_SetSlibDisable(uint password)
        {
            return WriteNamedRegister(AppState.entryIdentifyChip, nameof(FLASH3_REGISTERS.SLIB_PWD_CLR), password);
        }

        public byte Target_GetBootMemoryAPMode(out byte mode)
        {
            byte status = ReadNamedRegister(AppState.entryIdentifyChip, nameof(FLASH3_REGISTERS.BTM_MODE_SET), out uint value);
            mode = (byte)(value & 1);
            return status;
        }

        /// <summary>Turns boot memory AP mode on, locked with password.</summary>
        public byte Target_SetBootMemoryAPMode(uint password)
        {
            return WriteNamedRegister(AppState.entryIdentifyChip, nameof(FLASH3_REGISTERS.BTM_MODE_SET), password);
        }

        public byte BootMemoryErase()
        {
            return EraseRange(AppState.BootMemoryStart, AppState.BootMemorySize, new List<uint[]>());
        }

        #endregion

        #region erase, program, bank 3 and progress

        public void SetDelegateEvent1(ShowPersentDelegate d)
        {
            m_ShowPersent = d;
        }

        public void SetCancelFlag(bool cancel)
        {
            m_Cancel = cancel;
        }

        /// <summary>
        /// Erases the listed sectors in turn, calling the progress delegate once per sector, and
        /// stops at the first refusal or when cancelled. The device knows its sector bounds, so
        /// mainInfo and sectorSize are not sent.
        /// </summary>
        public byte SectorEraseOperation(int[] sectorIndexes, int[] sectorBaseAddrs, uint mainInfo, uint sectorSize)
        {
            for (int i = 0; i < sectorIndexes.Length && !m_Cancel; i++)
            {
                byte status = EraseSector((uint)sectorBaseAddrs[i], out _, out _);
                if (status != LINK_STATUS.OK)
                    return status;
                m_ShowPersent?.Invoke(sectorIndexes[i].ToString(), ((uint)sectorBaseAddrs[i]).ToString(StringTable.GetString0()));
            }
            return LINK_STATUS.OK;
        }

        /// <summary>
        /// Programs a loaded file: erases every sector its parts cover that erased does not list
        /// yet (the device refuses protected ones), then writes PartSize bytes of each part's
        /// pData. One list passed for all files of a run erases a shared sector once. 0 = ok.
        /// </summary>
        public byte ProgramFile(FileInfo file, List<uint[]> erased = null)
        {
            erased = erased ?? new List<uint[]>();
            foreach (HEXFILEPARTINFO part in file.partInfo)
            {
                byte status = EraseRange(part.PartStartAddress, (uint)part.PartSize, erased);
                if (status != LINK_STATUS.OK)
                    return status;
            }
            foreach (HEXFILEPARTINFO part in file.partInfo)
            {
                if (part.PartSize == 0)
                    continue;
                byte status = Program(part.PartStartAddress, part.pData, 0, part.PartSize);
                if (status != LINK_STATUS.OK)
                    return status;
            }
            return LINK_STATUS.OK;
        }

        /// <summary>Sets up the bank 3 (SPIM) interface: FLASH_SELECT, FLASH_CTRL3, FLASH_DA.</summary>
        public byte EnableBank3Function(byte mode, byte option, uint config, uint address)
        {
            MCUSERIALS series = AppState.entryIdentifyChip;
            byte status = WriteNamedRegister(series, nameof(FLASH2_REGISTERS.FLASH_SELECT), (uint)(mode | option << 8));
            if (status == LINK_STATUS.OK)
                status = WriteNamedRegister(series, nameof(FLASH2_REGISTERS.FLASH_CTRL3), config);
            if (status == LINK_STATUS.OK)
                status = WriteNamedRegister(series, nameof(FLASH2_REGISTERS.FLASH_DA), address);
            return status;
        }

        #endregion

        #region memory, verify and CRC

        /// <summary>Reads length bytes into buffer[0..length); doneBefore and total are the caller's progress.</summary>
        public byte ReadMemory(uint address, int length, byte[] buffer, int doneBefore, int total, MCUSERIALS series)
        {
            byte status = Read(address, length, out byte[] data);
            if (status == LINK_STATUS.OK)
                Array.Copy(data, 0, buffer, 0, length);
            return status;
        }

        /// <summary>Compares the device's bytes at address with expected[0..length): 0 equal, MISMATCH, or the read's status.</summary>
        public byte ReadMemoryForCheck_Linker(uint address, int length, byte[] expected, int doneBefore, int total)
        {
            if (length == 0)
                return LINK_STATUS.OK;
            byte status = Read(address, length, out byte[] data);
            if (status != LINK_STATUS.OK)
                return status;
            for (int i = 0; i < length; i++)
                if (data[i] != expected[i])
                    return LINK_STATUS.MISMATCH;
            return LINK_STATUS.OK;
        }

        /// <summary>
        /// The grid table of a block: column 0 the row address (16 bytes a row), then 16 byte
        /// columns, or for bitNum 32 four little-endian words written high byte first. Bytes past
        /// length are left empty. checkSum is the byte sum.
        /// </summary>
        public DataTable MemoryUpdateGridViewAndCheckSum(string startAddressHex, int length, int bitNum, out int checkSum, byte[] data)
        {
            uint start;
            try { start = AppState.ParseUInt(startAddressHex, 16); }
            catch (FormatException) { start = 0; }
            DataTable table = new DataTable();
            foreach (string name in bitNum == 32 ? WordColumnNames : ByteColumnNames)
                table.Columns.Add(name);
            checkSum = 0;
            for (int i = 0; i < length; i++)
                checkSum += data[i];
            for (int row = 0; row * 16 < length; row++)
            {
                DataRow dataRow = table.NewRow();
                dataRow[0] = (start + (uint)row * 16).ToString(StringTable.GetString0());
                for (int col = 0; col < 16; col++)
                {
                    int index = row * 16 + col;
                    string cell = index < length ? data[index].ToString("X2") : string.Empty;
                    if (bitNum == 32)
                        dataRow[col / 4 + 1] = cell + dataRow[col / 4 + 1];
                    else
                        dataRow[col + 1] = cell;
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>One device sector's image from the file parts, 0xFF where the file has no data.</summary>
        public bool GetNecessarySectorData(FileInfo file, int sectorIndex, out byte[] data, out int length)
        {
            uint sectorSize = (uint)AppState.SectorSize;
            data = null;
            length = 0;
            if (sectorSize == 0 || file.partInfo == null)
                return false;
            uint sectorBase = sectorIndex >= 0x4000
                ? AppState.FlashStartAddr + (uint)(sectorIndex - 0x4000) * sectorSize
                : AppState.StartAddressOfFlash + (uint)sectorIndex * sectorSize;
            data = new byte[sectorSize];
            for (int i = 0; i < data.Length; i++)
                data[i] = 0xFF;
            foreach (HEXFILEPARTINFO part in file.partInfo)
            {
                for (int i = 0; i < part.PartSize; i++)
                {
                    uint offset = part.PartStartAddress + (uint)i - sectorBase;
                    if (offset < sectorSize)
                        data[offset] = part.pData[i];
                }
            }
            length = (int)sectorSize;
            return true;
        }

        public uint GetLoadFileCRCCode(byte[] data, int length)
        {
            return Crc32(data, 0, length);
        }

        /// <summary>
        /// The CRC both sides use: CRC-32 (reflected, polynomial 0xEDB88320). The device's CRC unit
        /// in the stand-in calls this too.
        /// </summary>
        public static uint Crc32(byte[] data, int offset, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        /// <summary>
        /// The device's CRC unit over pageCount pages from startPage (16384 up = AP area):
        /// FLASH_CRC_CTRL = start | count &lt;&lt; 16, result in FLASH_CRC_CHKR.
        /// </summary>
        private byte DeviceCrc(MCUSERIALS series, ushort startPage, ushort pageCount, out uint crc)
        {
            crc = 0;
            byte status = WriteNamedRegister(series, nameof(FLASH3_REGISTERS.FLASH_CRC_CTRL), startPage | (uint)pageCount << 16);
            if (status == LINK_STATUS.OK)
                status = ReadNamedRegister(series, nameof(FLASH3_REGISTERS.FLASH_CRC_CHKR), out crc);
            if (status != LINK_STATUS.OK)
                crc = 0;
            return status;
        }

        public byte Target_GetSectorCRC(ushort sector, out uint crc)
        {
            return DeviceCrc(AppState.entryIdentifyChip, sector, 1, out crc);
        }

        /// <summary>CRC of the whole main flash; the CRC unit stops at its end. crc is 0 on failure.</summary>
        public byte Target_ReadCRC(out uint crc)
        {
            return DeviceCrc(AppState.entryIdentifyChip, 0, ushort.MaxValue, out crc);
        }

        /// <summary>
        /// CRC over pageCount pages from startPage. The device's page size is its own, so pageSize
        /// is not sent, and the CRC unit may run inside the slib range, so inSlibRange is not either.
        /// </summary>
        public bool Target_GetCRC(MCUSERIALS series, uint pageSize, ushort startPage, ushort pageCount, bool inSlibRange, out uint crc)
        {
            return DeviceCrc(series, startPage, pageCount, out crc) == LINK_STATUS.OK;
        }

        #endregion
    }
}
