// Stand-in for the USB in-circuit programming adapter and the target chip behind it, hardware this
// machine lacks. It answers CLinkInterface's commands from the state it holds: adapters by serial
// with firmware version and LED, the adapter's offline SPI store, and one target of one series with
// main flash, boot memory, the bank 3 (SPIM) window, SRAM, the 4 KiB option area (FAP, EPP), a
// security library (slib) with password, boot memory AP mode and a CRC unit.
using System;
using System.Collections.Generic;
using System.Text;
using App.Resources;

namespace ICPTool
{
    public class SimulatedAdapter : ILinkTransport
    {
        private class Area
        {
            public uint Base;
            public byte[] Memory;
            public int SectorSize;
            public bool Contains(uint address) { return address >= Base && address - Base < Memory.Length; }
        }

        // The simulated part: main flash and boot memory as DeviceMap lays them out, SPIM, SRAM (sizes invented)
        private const uint MainFlashBase = DeviceMap.MainFlashBase, BootMemoryBase = DeviceMap.BootMemoryBase, SramBase = 0x20000000;
        private const int MainFlashSize = DeviceMap.MainFlashSize, BootMemorySize = DeviceMap.BootMemorySize, SpimSize = 1024 * 1024, SramSize = 32 * 1024;
        private const int SectorSize = DeviceMap.SectorSize, SpimSectorSize = 4096;

        private readonly List<string> m_Serials;
        private readonly MCUSERIALS m_Series;
        private readonly Area m_Main, m_Boot, m_Spim, m_Option, m_Sram;
        private readonly Dictionary<string, uint> m_Registers = new Dictionary<string, uint>();
        private int m_Open = -1;
        private DateTime m_LedUntil;
        private bool m_Halted, m_Initialised, m_Bank3;

        // slib and boot memory AP mode
        private bool m_SlibOn;
        private byte m_SlibMode;
        private ushort m_SlibStart, m_SlibDataStart = 0x7FF, m_SlibEnd, m_SlibRemaining;
        private uint m_SlibPassword;
        private bool m_ApMode;

        // offline SPI store
        private byte[] m_SpiData = new byte[0];
        private byte[] m_SpiHeader = new byte[49];
        private string m_SpiPassword;
        private bool m_SpiUnlocked;

        public SimulatedAdapter() : this(DeviceMap.SimulatedSeries, DeviceMap.SimulatedSerial)
        {
        }

        public SimulatedAdapter(MCUSERIALS series, params string[] serials)
        {
            m_Series = series;
            m_Serials = new List<string>(serials);
            m_Main = NewArea(MainFlashBase, MainFlashSize, SectorSize);
            m_Boot = NewArea(BootMemoryBase, BootMemorySize, SectorSize);
            m_Spim = NewArea(DeviceMap.SpimStart, SpimSize, SpimSectorSize);
            m_Option = NewArea(DeviceMap.OptionAreaAddress, DeviceMap.OptionAreaSize, DeviceMap.OptionAreaSize);
            m_Sram = new Area { Base = SramBase, Memory = new byte[SramSize], SectorSize = SramSize };
            // a blank part: FAP 0xA5 (not protected), every other option FF with complement 00
            for (int i = 1; i < m_Option.Memory.Length; i += 2)
                m_Option.Memory[i] = 0x00;
            m_Option.Memory[0] = 0xA5;
            m_Option.Memory[1] = 0x5A;
        }

        private static Area NewArea(uint b, int size, int sectorSize)
        {
            Area area = new Area { Base = b, Memory = new byte[size], SectorSize = sectorSize };
            Fill(area.Memory, 0, size);
            return area;
        }

        private static void Fill(byte[] memory, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
                memory[i] = 0xFF;
        }

        /// <summary>Puts a security library on the part (nothing in the tool sets one up).</summary>
        public void SetSlib(byte mode, ushort startPage, ushort endPage, uint password, ushort remaining)
        {
            m_SlibOn = true;
            m_SlibMode = mode;
            m_SlibStart = startPage;
            m_SlibEnd = endPage;
            m_SlibPassword = password;
            m_SlibRemaining = remaining;
        }

        /// <summary>Fills the offline SPI store as a download would: data, header fields, password.</summary>
        public void StoreOfflineImage(byte[] data, byte[] header, string password)
        {
            m_SpiData = (byte[])data.Clone();
            m_SpiHeader = (byte[])header.Clone();
            m_SpiPassword = password;
            m_SpiUnlocked = false;
        }

        private int Fap { get { return m_Option.Memory[0]; } }
        private bool ReadProtected { get { return Fap != 0xA5; } }
        private bool HighLevel { get { return Fap == 0xCC && AppState.SupportsHighLevelFap(m_Series); } }

        /// <summary>A cleared EPP bit (option raw bytes 4..7) protects its group of main sectors.</summary>
        private bool EppProtected(int sector)
        {
            int bit = Math.Min(sector / DeviceMap.SectorsPerEppBit(MainFlashSize), 31);
            return ((m_Option.Memory[8 + 2 * (bit / 8)] >> (bit % 8)) & 1) == 0;
        }

        private bool InSlib(int sector, byte mode)
        {
            return m_SlibOn && m_SlibMode == mode && sector >= m_SlibStart && sector <= m_SlibEnd;
        }

        private Area Find(uint address, int length)
        {
            foreach (Area area in new[] { m_Main, m_Boot, m_Spim, m_Option, m_Sram })
                if (area.Contains(address) && (length == 0 || area.Contains(address + (uint)length - 1)))
                    return area;
            return null;
        }

        /// <summary>PROTECTED when the bytes may not be written or erased, FAILED when they do not exist.</summary>
        private byte CheckWrite(Area area, uint address, int length)
        {
            if (area == null || area == m_Sram)
                return LINK_STATUS.FAILED;
            if (area == m_Spim && !m_Bank3)
                return LINK_STATUS.FAILED;
            if (area == m_Boot && (m_ApMode || (m_SlibOn && m_SlibMode == 1)))
                return LINK_STATUS.PROTECTED;
            if (area == m_Main)
            {
                if (ReadProtected)
                    return LINK_STATUS.PROTECTED;
                for (int s = (int)(address - area.Base) / SectorSize; s <= (int)(address - area.Base + length - 1) / SectorSize; s++)
                    if (EppProtected(s) || InSlib(s, 0))
                        return LINK_STATUS.PROTECTED;
            }
            return LINK_STATUS.OK;
        }

        public byte Transfer(byte command, byte[] request, out byte[] reply)
        {
            reply = new byte[0];
            if (command == (byte)LINKER_CMD.OPEN)
            {
                string serial = Encoding.UTF8.GetString(request);
                int index = serial.Length == 0 ? (m_Serials.Count > 0 ? 0 : -1) : m_Serials.IndexOf(serial);
                if (index < 0)
                    return LINK_STATUS.NOT_PRESENT;
                m_Open = index;
                return LINK_STATUS.OK;
            }
            if (command == (byte)LINKER_CMD.LIST)
            {
                reply = Encoding.UTF8.GetBytes(string.Join("\n", m_Serials));
                return LINK_STATUS.OK;
            }
            if (m_Open < 0)
                return LINK_STATUS.FAILED;
            switch (command)
            {
                case (byte)LINKER_CMD.CLOSE:
                    m_Open = -1;
                    return LINK_STATUS.OK;
                case (byte)LINKER_CMD.GET_VERSION:
                    reply = BitConverter.GetBytes(DeviceMap.SimulatedFirmware);
                    return LINK_STATUS.OK;
                case (byte)LINKER_CMD.LED:
                    m_LedUntil = DateTime.Now.AddMilliseconds(BitConverter.ToUInt32(request, 0));
                    reply = new byte[] { (byte)(DateTime.Now < m_LedUntil ? 1 : 0) };
                    return LINK_STATUS.OK;
                case (byte)LINKER_CMD.SPI_STATUS:
                    reply = SpiStatus(Encoding.UTF8.GetString(request));
                    return LINK_STATUS.OK;
                case (byte)LINKER_CMD.SPI_ERASE:
                    StoreOfflineImage(new byte[0], new byte[49], null);
                    return LINK_STATUS.OK;
                case (byte)VENDOR_CMD_ENUM.READ_SPI:
                    return ReadSpi(BitConverter.ToUInt32(request, 0), BitConverter.ToUInt32(request, 4), out reply);
                case (byte)VENDOR_CMD_ENUM.TARGET_SET_STATE:
                    TARGET_RESET_STATE state = (TARGET_RESET_STATE)request[0];
                    m_Halted = state == TARGET_RESET_STATE.RESET_HOLD || state == TARGET_RESET_STATE.RESET_PROGRAM
                        || state == TARGET_RESET_STATE.SOFT_RESET_PROGRAM || state == TARGET_RESET_STATE.DEBUG;
                    m_Initialised = false;
                    return LINK_STATUS.OK;
                case (byte)VENDOR_CMD_ENUM.SETTING:
                    return LINK_STATUS.OK;
            }
            if (!m_Halted)
                return LINK_STATUS.FAILED;
            switch (command)
            {
                case (byte)VENDOR_CMD_ENUM.INIT:
                    m_Initialised = true;
                    return LINK_STATUS.OK;
                case (byte)VENDOR_CMD_ENUM.READ_REGISTER:
                    return ReadRegister(BitConverter.ToUInt32(request, 0), out reply);
                case (byte)VENDOR_CMD_ENUM.WRITE_REGISTER:
                    return WriteRegister(BitConverter.ToUInt32(request, 0), BitConverter.ToUInt32(request, 4));
            }
            if (!m_Initialised)
                return LINK_STATUS.FAILED;
            uint address = BitConverter.ToUInt32(request, 0);
            switch (command)
            {
                case (byte)VENDOR_CMD_ENUM.READ_MEMORY:
                    return ReadMemory(address, (int)BitConverter.ToUInt32(request, 4), out reply);
                case (byte)VENDOR_CMD_ENUM.PROGRAM:
                    return Program(address, request, 4, request.Length - 4);
                case (byte)VENDOR_CMD_ENUM.SECTOR_ERASE:
                    return EraseSector(address, out reply);
            }
            return LINK_STATUS.FAILED;
        }

        private byte ReadMemory(uint address, int length, out byte[] reply)
        {
            reply = new byte[0];
            Area area = Find(address, length);
            if (area == null || (area == m_Spim && !m_Bank3))
                return LINK_STATUS.FAILED;
            if (area == m_Main && ReadProtected)
                return LINK_STATUS.PROTECTED;
            reply = new byte[length];
            Array.Copy(area.Memory, address - area.Base, reply, 0, length);
            return LINK_STATUS.OK;
        }

        /// <summary>Flash programming only clears bits, so a sector not erased first reads back wrong.</summary>
        private byte Program(uint address, byte[] data, int offset, int length)
        {
            Area area = Find(address, length);
            byte status = CheckWrite(area, address, length);
            if (status != LINK_STATUS.OK)
                return status;
            for (int i = 0; i < length; i++)
                area.Memory[address - area.Base + i] &= data[offset + i];
            return LINK_STATUS.OK;
        }

        /// <summary>
        /// Erases the sector holding address and replies its base and size. Erasing the option area
        /// of a protected part unprotects it and erases main flash; at the high level it is refused.
        /// </summary>
        private byte EraseSector(uint address, out byte[] reply)
        {
            reply = new byte[0];
            Area area = Find(address, 0);
            if (area == null)
                return LINK_STATUS.FAILED;
            uint offset = (address - area.Base) / (uint)area.SectorSize * (uint)area.SectorSize;
            byte status = area == m_Option ? (HighLevel ? LINK_STATUS.PROTECTED : LINK_STATUS.OK)
                : CheckWrite(area, area.Base + offset, area.SectorSize);
            if (status != LINK_STATUS.OK)
                return status;
            if (area == m_Option && ReadProtected)
                Fill(m_Main.Memory, 0, MainFlashSize);
            Fill(area.Memory, (int)offset, area.SectorSize);
            reply = new byte[8];
            BitConverter.GetBytes(area.Base + offset).CopyTo(reply, 0);
            BitConverter.GetBytes((uint)area.SectorSize).CopyTo(reply, 4);
            return LINK_STATUS.OK;
        }

        private byte ReadRegister(uint address, out byte[] reply)
        {
            reply = new byte[4];
            uint value;
            Area area = Find(address, 4);
            if (area == m_Sram)
            {
                Array.Copy(area.Memory, address - area.Base, reply, 0, 4);
                return LINK_STATUS.OK;
            }
            if (address == DeviceMap.PidAddress)
                value = PartId();
            else if (address == DeviceMap.UidAddress)
                value = DeviceMap.SimulatedUid;
            else
            {
                string name = DeviceMap.RegisterName(m_Series, address);
                if (name == null)
                    return LINK_STATUS.FAILED;
                switch (name)
                {
                    case nameof(FLASH3_REGISTERS.SLIB_STS0):
                        value = (m_SlibOn ? 1u : 0u) | (uint)m_SlibMode << 1 | (uint)m_SlibRemaining << 16;
                        break;
                    case nameof(FLASH3_REGISTERS.SLIB_STS1):
                        value = m_SlibStart | (uint)m_SlibEnd << 16;
                        break;
                    case nameof(FLASH3_REGISTERS.SLIB_MISC_STS):
                        value = m_SlibDataStart;
                        break;
                    case nameof(FLASH3_REGISTERS.BTM_MODE_SET):
                        value = m_ApMode ? 1u : 0u;
                        break;
                    default:
                        m_Registers.TryGetValue(name, out value);
                        break;
                }
            }
            reply = BitConverter.GetBytes(value);
            return LINK_STATUS.OK;
        }

        private byte WriteRegister(uint address, uint value)
        {
            string name = DeviceMap.RegisterName(m_Series, address);
            if (name == null)
                return LINK_STATUS.FAILED;
            switch (name)
            {
                case nameof(FLASH3_REGISTERS.SLIB_PWD_CLR):
                    if (m_SlibOn && m_SlibRemaining == 0)
                        return LINK_STATUS.PROTECTED;
                    if (m_SlibOn && value == m_SlibPassword)
                    {
                        m_SlibOn = false;
                        m_SlibMode = 0;
                        m_SlibStart = m_SlibEnd = 0;
                        m_SlibDataStart = 0x7FF;
                    }
                    else if (m_SlibOn)
                        m_SlibRemaining--;
                    break;
                case nameof(FLASH3_REGISTERS.BTM_MODE_SET):
                    // the value written is the AP mode password, kept in m_Registers
                    m_ApMode = true;
                    break;
                case nameof(FLASH3_REGISTERS.FLASH_CRC_CTRL):
                    m_Registers[nameof(FLASH3_REGISTERS.FLASH_CRC_CHKR)] = Crc((ushort)value, (ushort)(value >> 16));
                    break;
                case nameof(FLASH2_REGISTERS.FLASH_SELECT):
                    m_Bank3 = true;
                    break;
            }
            m_Registers[name] = value;
            return LINK_STATUS.OK;
        }

        /// <summary>The CRC unit: count pages from start (16384 up: boot memory), clipped to the area.</summary>
        private uint Crc(ushort start, ushort count)
        {
            Area area = start >= 16384 ? m_Boot : m_Main;
            int first = (start >= 16384 ? start - 16384 : start) * SectorSize;
            int length = Math.Max(0, Math.Min(count * SectorSize, area.Memory.Length - first));
            return CLinkInterface.Crc32(area.Memory, Math.Min(first, area.Memory.Length), length);
        }

        private uint PartId()
        {
            foreach (KeyValuePair<uint, MCUSERIALS> entry in DeviceMap.PidTable)
                if (entry.Value == m_Series)
                    return entry.Key;
            return 0;
        }

        /// <summary>
        /// The 49-byte status block: [2..5] data size, [6] flag, header fields from 7. A locked
        /// store asked with another password answers size 0 and flag 0xFF; an empty one 0 and 0.
        /// </summary>
        private byte[] SpiStatus(string password)
        {
            byte[] status = new byte[49];
            if (m_SpiData.Length == 0)
                return status;
            if (m_SpiPassword != null && password != m_SpiPassword)
            {
                status[6] = 0xFF;
                return status;
            }
            m_SpiUnlocked = true;
            Array.Copy(m_SpiHeader, status, 49);
            BitConverter.GetBytes((uint)m_SpiData.Length).CopyTo(status, 2);
            return status;
        }

        private byte ReadSpi(uint offset, uint length, out byte[] reply)
        {
            reply = new byte[0];
            if (m_SpiPassword != null && !m_SpiUnlocked)
                return LINK_STATUS.PROTECTED;
            reply = new byte[length];
            Fill(reply, 0, (int)length);
            if (offset < m_SpiData.Length)
                Array.Copy(m_SpiData, offset, reply, 0, Math.Min(length, m_SpiData.Length - offset));
            return LINK_STATUS.OK;
        }
    }
}
