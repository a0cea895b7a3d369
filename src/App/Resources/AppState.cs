using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace App.Resources
{
    /// <summary>
    /// Program-wide state shared by the forms, the file loaders and the link, with the parsers and
    /// chip rules they have in common. Fields written from worker threads are volatile.
    /// </summary>
    internal static class AppState
    {
        // Connection, mode and refresh
        internal static volatile ICPTool.DeviceConnectStatus DeviceConnectStatus;
        internal static ICPTool.MODE_TYPE OperationMode;
        internal static volatile bool isProgramRunning;
        internal static volatile bool isRefreshPaused;
        internal static volatile int refreshState;
        internal static long lastRefreshTicks;
        internal static volatile bool checkVersionPending;
        internal static int lastCheckVersionDay;
        internal static string newestVersion;
        internal static string settingsFilePath;
        internal static bool mIsSecurityMode;
        internal static uint targetSettingMode;
        internal static uint targetDeviceId;
        internal static uint m_TargetInterface;
        internal static uint m_TargetSpeed;
        internal static byte CHIP_USER_OPTION;

        // Chip identity: one current series, read under three names
        internal static ICPTool.MCUSERIALS McuSeries;
        internal static ICPTool.MCUSERIALS McuType { get { return McuSeries; } set { McuSeries = value; } }
        internal static ICPTool.MCUSERIALS MCU_type { get { return McuSeries; } set { McuSeries = value; } }
        /// <summary>Set by the link's ReadPIDInfo from the part ID it reads.</summary>
        internal static ICPTool.MCUSERIALS entryIdentifyChip;
        internal static ICPTool.MCUSERIALS mcu;
        internal static string chipName;

        // Flash geometry and address windows
        internal static int PageSize;
        internal static int PageCount;
        internal static int SectorSize;
        internal static int iBlockSectorCount;
        internal static int OtherFlashMemorysize;
        internal static uint StartAddressOfFlash;
        internal static uint bootFlashSize;
        internal static bool BootMemoryEnabled;
        internal static uint BootMemoryStart;
        internal static uint BootMemorySize;
        internal static uint SYSMEMOstartAddr;
        internal static uint FlashStartAddr;
        internal static uint APFlashSize;
        internal static bool bY5ProductFirst;
        internal static bool IsHaveSecondDisableSlib;
        internal static string FlashSizeText = string.Empty;
        internal static string SpiMemorySizeText = string.Empty;
        internal static string SpiMemoryType = string.Empty;

        // SelectMCU outputs
        internal static uint MCU_CODE_MEMORY_Size;
        internal static uint MCU_DATA_MEMORY_Size;
        internal static int code_end_address_offset;
        internal static uint data_start_address_offset;
        internal static uint MCU_set_coderealseaddr;

        // Bank 3 (SPIM) set-up and configuration
        internal static int ucConnectMode;
        internal static int ucUSBBridgeConnType;
        internal static string ucBankMapRAM = string.Empty;
        internal static uint Bank3Config;
        internal static string ConfigPath;
        internal static string configMCU;
        internal static string OptionByte;
        internal static string ConfigFile = string.Empty;
        internal static uint config49303;
        internal static string mConfigFileName;
        internal static string MemoStartAddress;

        // Progress dialog, written by workers and polled by ProgressBarForm
        internal static volatile int iNowProgress;
        internal static volatile int iNowMarquee;
        internal static volatile string strNowWorks;

        // Files, memory view, CRC dialog selection, offline-flash password
        internal static List<ICPTool.FileInfo> m_FileInfoList = new List<ICPTool.FileInfo>();
        internal static ICPTool.FileInfo CurrentFile;
        internal static int CheckSum;
        internal static int m_NecessaryToErase;
        internal static int CRCAreaIndex;
        internal static int CRCStartPageIndex;
        internal static int CRCEndPageIndex;
        internal static string akb;

        internal static int ParseInt(string s, int fromBase)
        {
            return Convert.ToInt32(s, fromBase);
        }

        internal static int ParseInt(string s, NumberStyles style)
        {
            return int.Parse(s, style, CultureInfo.InvariantCulture);
        }

        /// <summary>Text that is not set yet (no config loaded, an emptied cell) reads as 0.</summary>
        internal static uint ParseUInt(string s, int fromBase)
        {
            return string.IsNullOrEmpty(s) ? 0 : Convert.ToUInt32(s, fromBase);
        }

        internal static float ParseFloat(string s)
        {
            return string.IsNullOrEmpty(s) ? 0 : float.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>Cuts s into pieces of n characters; an odd tail is a shorter last piece.</summary>
        internal static ArrayList SplitString(string s, int n)
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < s.Length; i += n)
                list.Add(s.Substring(i, Math.Min(n, s.Length - i)));
            return list;
        }

        /// <summary>1 to 8 hex digits, no prefix: a 32-bit value as typed in a box.</summary>
        internal static bool IsHexString(string s)
        {
            return IsHexDigits(s, 8);
        }

        internal static bool IsValidHexByte(string s)
        {
            return IsHexDigits(s, 2);
        }

        /// <summary>The option byte address from a config file: whatever ParseUInt(s, 16) takes.</summary>
        internal static bool IsOption(string s)
        {
            try
            {
                ParseUInt(s, 16);
                return !string.IsNullOrEmpty(s);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool IsHexDigits(string s, int maxLength)
        {
            return !string.IsNullOrEmpty(s) && s.Length <= maxLength && s.All(Uri.IsHexDigit);
        }

        /// <summary>Main flash size in bytes.</summary>
        internal static uint GetFlashSize()
        {
            return (uint)(PageCount * PageSize);
        }

        /// <summary>Pages at the start of main flash that the SLIB page lists leave out.</summary>
        internal static int DeviceSernalCareFirstSectorSize(ICPTool.MCUSERIALS series, uint pageSize)
        {
            if (series == ICPTool.MCUSERIALS.HT32F493x5)
                return pageSize == 1024 ? 4 : 2;
            return 0;
        }

        /// <summary>The extended family: FAP 204 (third readout level) and an AP area.</summary>
        internal static bool SupportsHighLevelFap(ICPTool.MCUSERIALS series)
        {
            return series == ICPTool.MCUSERIALS.HT32F491x3 || series == ICPTool.MCUSERIALS.HT32F49041;
        }

        internal static bool IsAPSupported(ICPTool.MCUSERIALS series)
        {
            return SupportsHighLevelFap(series);
        }

        /// <summary>No series in MCUSERIALS is an ML523 or ML520, so none has the IC cell window.</summary>
        internal static bool checkIs_ML523_ML520(ICPTool.MCUSERIALS series)
        {
            return false;
        }

        internal static uint Main_Info_Get()
        {
            return Bank3Config;
        }

        internal static void ClearCurrentFile()
        {
            CurrentFile = new ICPTool.FileInfo();
        }

        /// <summary>
        /// The device sectors a file's data covers, ascending and each once: main flash counted
        /// from StartAddressOfFlash, the AP area [icStart, icStart + icSize) from 0x4000.
        /// </summary>
        internal static int[] GetFileSectorIndexes(ICPTool.FileInfo file, uint sectorSize, uint icStart, uint icSize)
        {
            SortedSet<int> sectors = new SortedSet<int>();
            foreach (ICPTool.HEXFILEPARTINFO part in file.partInfo)
            {
                for (int i = 0; i < part.PartSize; i++)
                {
                    uint addr = part.PartStartAddress + (uint)i;
                    if (addr >= icStart && addr - icStart < icSize)
                        sectors.Add(0x4000 + (int)((addr - icStart) / sectorSize));
                    else
                        sectors.Add((int)((addr - StartAddressOfFlash) / sectorSize));
                }
            }
            return sectors.ToArray();
        }

        /// <summary>
        /// Marks in FileInMemoPos where the file's parts lie, one bit per DataInMemoPos: 1 main
        /// flash, 2 the SPIM/Bank 3 window 0x08400000-0x093FFFFF, 4 boot memory.
        /// </summary>
        internal static void GetFirstSectorInforToFile(ref ICPTool.FileInfo file)
        {
            file.FileInMemoPos = 0;
            foreach (ICPTool.HEXFILEPARTINFO part in file.partInfo)
            {
                ICPTool.DataInMemoPos pos = ICPTool.DataInMemoPos.FILE_POS_IN_MAIN_FLASH;
                if (part.PartStartAddress >= 0x08400000 && part.PartStartAddress < 0x09400000)
                    pos = ICPTool.DataInMemoPos.FILE_POS_IN_SPIM_FLASH;
                else if (part.PartStartAddress >= BootMemoryStart && part.PartStartAddress - BootMemoryStart < BootMemorySize)
                    pos = ICPTool.DataInMemoPos.FILE_POS_IN_MAIN0_FLASH;
                if (part.PartSize > 0)
                    file.FileInMemoPos |= 1u << (int)pos;
            }
        }
    }

    /// <summary>The settings XML file: one element per value under the root.</summary>
    internal static class XmlSettingsHelper
    {
        internal static XmlDocument LoadDocument(string path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            return document;
        }

        internal static void SetNodeValue(XmlDocument document, string nodeName, string value)
        {
            XmlElement node = document.DocumentElement[nodeName];
            if (node == null)
                node = (XmlElement)document.DocumentElement.AppendChild(document.CreateElement(nodeName));
            node.InnerText = value;
        }

        internal static void SaveDocument(XmlDocument document, string path)
        {
            document.Save(path);
        }
    }
}
