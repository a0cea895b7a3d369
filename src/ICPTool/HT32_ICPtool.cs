using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace ICPTool
{

    public enum TARGET_RESET_STATE
    {
        /// <summary>
        /// Hold target in reset state.
        /// </summary>
        RESET_HOLD = 0,
        /// <summary>
        /// Program enter reset state.
        /// </summary>
        RESET_PROGRAM = 1,
        /// <summary>
        /// Program enter reset state.
        /// </summary>
        SOFT_RESET_PROGRAM = 2,
        /// <summary>
        /// Program reset and run state.
        /// </summary>
        RESET_RUN = 3,
        /// <summary>
        /// Program reset and run state, and reserved the peripheral clock.
        /// </summary>
        RESET_RUN_WITH_DEBUG = 4,
        /// <summary>
        /// Reset and let user program run.
        /// </summary>
        NO_DEBUG = 5,
        /// <summary>
        /// Debugger connected.
        /// </summary>
        DEBUG = 6
    }

    /// <summary>
    /// Values are offsets from the flash controller base address, not absolute addresses. The same
    /// name can sit at a different offset in FLASH3_REGISTERS, so the enum must match the chip
    /// family.
    /// </summary>
    public enum FLASH2_REGISTERS
    {
        FLASH_PSR = 0x00000000,
        FLASH_UNLOCK = 0x00000004,
        FLASH_USD_UNLOCK = 0x00000008,
        FLASH_STS = 0X0000000C,
        FLASH_CTRL = 0X00000010,
        FLASH_ADDR = 0X00000014,
        FLASH_USD = 0x0000001C,
        FLASH_EPPS = 0x00000020,
        FLASH_UNLOCK2 = 0x00000044,
        FLASH_STS2 = 0x0000004C,
        FLASH_CTRL2 = 0x00000050,
        FLASH_ADDR2 = 0x00000054,
        FLASH_UNLOCK3 = 0x00000084,
        FLASH_SELECT = 0x00000088,
        FLASH_STS3 = 0x0000008C,
        FLASH_CTRL3 = 0x00000090,
        FLASH_ADDR3 = 0x00000094,
        FLASH_DA = 0x00000098,
        SLIB_STS0 = 0x000000CC,  //Slib0 Status Register
        SLIB_STS1 = 0x000000D0,  //Slib1 Status Register
        SLIB_PWD_CLR = 0x000000D4,  //Slib Password Clear
        SLIB_MISC_STS = 0x000000D8,  //Slib Miscellaneous Status
        SLIB_SET_PWD = 0x000000DC,  //Slib Setting
        SLIB_SET_RANGE = 0x000000E0,  //Slib Setting
        SLIB_UNLOCK = 0x000000F0,  //Slib Unlock register
        FLASH_CRC_CTRL = 0x000000F4,
        FLASH_CRC_CHKR = 0x000000F8,

    }

    /// <summary>
    /// Same names as FLASH2_REGISTERS but the SLIB and CRC registers sit at other offsets, for
    /// example SLIB_UNLOCK is 0x170 here against 0xF0 there.
    /// </summary>
    public enum FLASH3_REGISTERS
    {
        FLASH_PSR = 0x00000000,
        FLASH_UNLOCK = 0x00000004,
        FLASH_USD_UNLOCK = 0x00000008,
        FLASH_STS = 0X0000000C,
        FLASH_CTRL = 0X00000010,
        FLASH_ADDR = 0X00000014,
        FLASH_USD = 0x0000001C,
        FLASH_EPPS = 0x00000020,
        SLIB_STS0 = 0x00000074,      //Slib0 Status Register
        SLIB_STS1 = 0x00000078,      //Slib1 Status Register
        SLIB_PWD_CLR = 0x0000007C,      //Slib Password Clear
        SLIB_MISC_STS = 0x00000080,      //Slib Miscellaneous Status
        FLASH_CRC_ADDR = 0x00000084,
        FLASH_CRC_CTRL = 0x00000088,
        FLASH_CRC_CHKR = 0x0000008C,
        SLIB_SET_PWD = 0x00000160,      //Slib Setting
        SLIB_SET_RANGE = 0x00000164,      //Slib Setting
        EM_SLIB_SET = 0x00000168,      //Slib Setting
        BTM_MODE_SET = 0x0000016C,      //Boot Mode Setting
        SLIB_UNLOCK = 0x00000170,      //Slib Unlock register
    }


    /// <summary>
    /// Unlike the other register enums these are absolute addresses. Each PPSRn is PPSR0 plus 4*n,
    /// so PPSR3 is 0x4008002C and CPSR is 0x40080030.
    /// </summary>
    public enum FLASH1_REGISTERS
    {
        PPSR0 = 0x40080000 + 0x20,
        PPSR1 = PPSR0 + 0x04,
        PPSR2 = PPSR0 + 0x08,
        PPSR3 = PPSR0 + 0x0C,
        CPSR = PPSR0 + 0x10,
        VMCR = 0x40080100,
        MDID = 0x40080100 + 0x80,
        PNSR = 0x40080100 + 0x84,
        PSSR = 0x40080100 + 0x88,
        DID = 0x40080100 + 0x8C
    }

    /// <summary>
    /// Members after TARGET_SET_STATE take consecutive values, so READ_REGISTER is 33 and SETTING
    /// is 40. Inserting a member shifts every later code sent to the adapter.
    /// </summary>
    public enum VENDOR_CMD_ENUM
    {
        WRITE_SPI = 5,
        READ_SPI = 7,

        SWD_INPUTMODE = 16,
        TARGET_SET_STATE = 32,
        READ_REGISTER,
        WRITE_REGISTER,
        INIT,
        SECTOR_ERASE,
        CHIP_ERASE,
        PROGRAM,
        READ_MEMORY,
        SETTING

    }

    /// <summary>
    /// Values are sparse codes, not indexes, so they cannot be used to size or index an array.
    /// </summary>
    public enum MCUSERIALS
    {
        HT32ErrorMCU2 = 0,
        HT32F493x5 = 7,
        HT32F49041 = 15,
        HT32F491x3 = 18,
        HT32FM0P = 33,
        HT32FM3 = 34,
        HT32FM4 = 35,
        HT32FM33 = 49
    }

    public enum DeviceConnectStatus
    {
        LINK_DISCONNECTED = 0,
        LINK_CONNECTED = 1,
        LINK_MCU_CONNECTED = 2
    }

    /// <summary>
    /// Ranked: operations that write need WRITE_DATA or above.
    /// </summary>
    public enum MODE_TYPE : byte
    {
        NONE = 0,
        WRITE_DATA = 1
    }

    public enum AddressPosition
    {
        NULL = 0x00,
        /// <summary>
        /// address in memory  0x0000 0000 ~
        /// </summary>
        IN_MAINFLASH = 0x01,
        /// <summary>
        ///  address in memory 0x0090 0000 ~
        /// </summary>
        IN_SPIM = 0x02,
        /// <summary>
        /// address in  memory 0x1FFF 0000 ~ 
        /// </summary>
        IN_BOOTMEMORY = 0x03,
        ERROR = 0x04
    }

    public struct SHORT_BYTE
    {
        public short Hig;
        public short Low;
    }

    /// <summary>
    /// Explicit layout with both fields at offset 0 lets Int_v and the two shorts of Short_v view
    /// the same 4 bytes. Which short maps to the low half of Int_v follows the host byte order, not
    /// the field names.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct SHORT_UNION
    {
        [FieldOffset(0)]
        public SHORT_BYTE Short_v;
        [FieldOffset(0)]
        public uint Int_v;
    }

    public enum DataInMemoPos
    {
        /// <summary>
        /// No explicit values are given, so the members are 0 to 3 in declaration order, and
        /// reordering them changes any stored value.
        /// </summary>
        FILE_POS_IN_MAIN_FLASH, FILE_POS_IN_SPIM_FLASH, FILE_POS_IN_MAIN0_FLASH, FILE_POS_IN_MAIN_SPIM_FLASH
    }

    public struct FileInfo
    {
        public string FilePath;
        public string LoadFileType;
        public int Filechecksum;
        public UInt32 StartAddress;
        public int FileSize;
        /// <summary>
        /// Held as UInt32 rather than as DataInMemoPos.
        /// </summary>
        public UInt32 FileInMemoPos;
        public List<HEXFILEPARTINFO> partInfo;
        public byte StoreLinkerPosition;
    }

    /// <summary>
    /// One run of consecutive file bytes. pData is allocated at 64 KiB because the loaders copy a
    /// part into it; PartSize says how many bytes are valid.
    /// </summary>
    public class HEXFILEPARTINFO
    {
        public uint PartStartAddress;
        public uint PartEndAddress;
        public int PartSize;
        public int PartChecksum;
        public byte[] pData = new byte[65536];
    }

    public struct DeviceNameInfo
    {
        /// <summary>
        /// SizeConst fixes the marshalled buffer at 9801 bytes. An array assigned here must have
        /// exactly that length before the struct is passed to unmanaged code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9801)]
        public byte[] deviceInfo;
    }

    /// <summary>
    /// Field order and types mirror the Win32 SetupAPI structure. cbSize must be set to the
    /// marshalled size of this struct before it is passed in.
    /// </summary>
    public struct SP_DEVICE_INTERFACE_DATA
    {
        public Int32 cbSize;
        public Guid interfaceClassGuid;
        public Int32 flags;
        public IntPtr reserved;

    }

    public struct DEV_BROADCAST_HDR
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
    }

    /// <summary>
    /// Device Functions
    /// </summary>
    public struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public ushort VendorID;
        public ushort ProductID;
        public ushort VersionNumber;
    }

    /// <summary>
    /// These are bit flags and may be combined with bitwise OR, for example DIGCF_PRESENT |
    /// DIGCF_DEVICEINTERFACE is 0x12.
    /// </summary>
    public enum DIGCF
    {
        DIGCF_DEFAULT = 0x00000001,
        DIGCF_PRESENT = 0x00000002,
        DIGCF_ALLCLASSES = 0x00000004,
        DIGCF_PROFILE = 0x00000008,
        DIGCF_DEVICEINTERFACE = 0x00000010

    }
}

namespace App.Resources
{

    #region 結構體 STRUCT

    /// <summary>
    /// Pack = 2 drops the padding after Code, so the struct is 6 bytes when marshalled instead of
    /// the default 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    struct PackedRecord
    {
        internal int Number;			//一個integer,佔4 byte
        internal short Code;			//一個short,佔2 byte
    }
    #endregion

    #region define變數

    internal static class AccessFlags
    {
        public const uint ReadAccess = 0x80000000;
        public const uint WriteAccess = 0x40000000;
        public const uint ExecuteAccess = 0x20000000;
        public const uint AllAccess = 0x10000000;
    }
    #endregion

    #region define變數

    internal static class StateCodes
    {
        public const uint Stage1 = 1u;
        public const uint Stage2 = 2u;
        public const uint Stage3 = 3u;
        public const uint Stage4 = 4u;
        public const uint Stage5 = 5u;
    }

    internal static class ControlFlags
    {
        public const uint Bit31Flag = 0x80000000u;
        public const uint Bit30Flag = 0x40000000u;
        public const uint Bit29Flag = 0x20000000u;
        public const uint Bit28Flag = 0x10000000u;
        public const uint Bit27Flag = 0x08000000u;
        public const uint Bit26Flag = 0x04000000u;
        public const uint Bit25Flag = 0x02000000u;
        public const uint Bit24Flag = 0x01000000u;
        public const uint Bit21Flag = 0x00200000u;
        public const uint Bit20Flag = 0x00100000u;
        public const uint Bit19Flag = 0x00080000u;
    }


    #endregion

}
