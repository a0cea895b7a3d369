/*
 * Maps message identifiers to display text held in .NET resources. The class holds a long list of
 * string constants, each valued with its own identifier, and these serve as resource entry names.
 * It also holds one shared ResourceManager. SetResource builds that manager from a base name and
 * the assembly of a given type, and GetInfoString looks a key up in it and returns the entry as a
 * string. SetResource has to run before the first GetInfoString call, because the shared manager
 * is null until then; a later SetResource call replaces it for every caller.
 */
using System;
using System.Resources;
using System.Reflection;

namespace ICPTool
{
    /// <summary>
    /// Static holder with no instances: the constants are compile-time values, and the only state
    /// is the manager field at the bottom, shared by the whole process. Callers pass a constant
    /// from here to GetInfoString instead of writing the key text inline, so a misspelled
    /// identifier is caught by the compiler rather than at lookup time.
    /// </summary>
    public static class CInfoStringName
    {
        /// <summary>
        /// Each constant's value is the same text as its own name, so the identifier in code and
        /// the resource entry name stay one and the same. Because these are const fields, C# copies
        /// the value into every place that uses them at compile time; if a value changes, any other
        /// assembly using it keeps the old text until it is rebuilt. The resource entry must be
        /// spelled exactly like the value, since ResourceManager lookups are case-sensitive by
        /// default.
        /// </summary>
        public const string File_Format_Error_Info = "File_Format_Error_Info";
        public const string File_Empty_Error_Info = "File_Empty_Error_Info";
        public const string Address_Null_NotCompare_Info = "Address_Null_NotCompare_Info";
        public const string GridView_Nodata_Info = "GridView_Nodata_Info";
        public const string Save_Data_Error_Info = "Save_Data_Error_Info";
        public const string Save_Data_Success_Info = "Save_Data_Success_Info";
        public const string File_Path_Empty_Info = "File_Path_Empty_Info";
        public const string File1_Path_Empty_Info = "File1_Path_Empty_Info";	
        public const string File2_Path_Empty_Info = "File2_Path_Empty_Info";
        /// <summary>
        /// Only the key lives in code. The wording the user sees comes from the resource entry of
        /// the same name for the current UI culture, with fallback to parent cultures and then the
        /// neutral resources when a localized entry is missing.
        /// </summary>
        public const string Begin_Comparewith_Flash = "Begin_Comparewith_Flash";
        public const string Begin_Comparewith_SPIM = "Begin_Comparewith_SPIM";
        public const string Isnot_Empty_Info = "Isnot_Empty_Info";
        /// <summary>
        /// Bank13 has four separate keys for different contexts; each needs its own resource entry,
        /// because a lookup never falls back from one key to another.
        /// </summary>
        public const string File_Include_Bank13_Info = "File_Include_Bank13_Info";
        public const string MultiFile_Include_Bank13_Info = "MultiFile_Include_Bank13_Info";
        public const string ReadFlash_Include_Bank13_Info = "ReadFlash_Include_Bank13_Info";
        public const string SNFlash_Include_Bank13_Info = "SNFlash_Include_Bank13_Info";
        /// <summary>
        /// Nothing here stores sizes or address bounds; these Greaterthan and Lessthan constants
        /// only name the messages.
        /// </summary>
        public const string Greaterthan_Flash_Error_Info = "Greaterthan_Flash_Error_Info";
        public const string Greaterthan_FlashAndSPIM_Error_Info = "Greaterthan_FlashAndSPIM_Error_Info";
        public const string Greaterthan_FlashAndSPIMAndSysMemo_Error_Info = "Greaterthan_FlashAndSPIMAndSysMemo_Error_Info";
        public const string Greaterthan_SysMemo_Error_Info = "Greaterthan_SysMemo_Error_Info";
        public const string MultiFile_AddrRange_Flash_Error_Info = "MultiFile_AddrRange_Flash_Error_Info";
        public const string Greaterthan_EXTFlash_Error_Info = "Greaterthan_EXTFlash_Error_Info";
        public const string MultiFile_AddrRange_SPIM_Error_Info = "MultiFile_AddrRange_SPIM_Error_Info";
        /// <summary>
        /// Keys are matched exactly as written, including spellings such as NotSuport here or Muli
        /// further down. The resource entry must match that spelling character for character, or
        /// GetObject finds nothing and GetInfoString throws.
        /// </summary>
        public const string MultiFile_NotSuport_SPIM_Error_Info = "MultiFile_NotSuport_SPIM_Error_Info";
        public const string Greaterthan_RAM_Error_Info = "Greaterthan_RAM_Error_Info";
        public const string Lessthan_Address_Error_Info = "Lessthan_Address_Error_Info";
        public const string Lessthan_FlashAddress_Error_Info = "Lessthan_FlashAddress_Error_Info";
        public const string Lessthan_SPIMAddress_Error_Info = "Lessthan_SPIMAddress_Error_Info";
              
        /// <summary>
        /// Adding a new message means adding a constant here and an entry with the identical name,
        /// at least in the neutral resources. An entry present only in some culture files is found
        /// only when the UI culture chain reaches one of them.
        /// </summary>
        public const string Address_Range_Info = "Address_Range_Info";
        public const string File_Close_Info = "File_Close_Info";
        public const string File_Saveas_Info = "File_Saveas_Info";
        public const string MuliFile_No_File_Info = "MuliFile_No_File_Info";
        /// <summary>
        /// Erase keys come in per-area families (MassFlash, Flash, SpiFlash, SysMemo, ExtFlash,
        /// Sector, Slib_Sector) with variants such as Wait, Info, Finished and Failed. Not every
        /// family has every variant. Each key is independent, so reordering or regrouping these
        /// lines changes nothing.
        /// </summary>
        public const string MassFlash_Erase_Wait_Info = "MassFlash_Erase_Wait_Info";
        public const string MassFlash_Erase_Info = "MassFlash_Erase_Info";
        public const string Flash_Erase_Info = "Flash_Erase_Info";
        public const string Flash_Erase_Failed_Info = "Flash_Erase_Failed_Info";
        public const string Sector_Erase_Failed_Info = "Sector_Erase_Failed_Info";
        public const string Flash_Erase_Wait_Info = "Flash_Erase_Wait_Info";
        public const string SpiFlash_Erase_Wait_Info = "SpiFlash_Erase_Wait_Info";
        public const string SpiFlash_Erase_Failed_Info = "SpiFlash_Erase_Failed_Info";
        public const string SpiFlash_Erase_Info = "SpiFlash_Erase_Info";
        public const string SysMemo_Erase_Wait_Info = "SysMemo_Erase_Wait_Info";
        public const string SysMemo_Erase_Info = "SysMemo_Erase_Info";
        public const string SysMemo_Erase_Failed_Info = "SysMemo_Erase_Failed_Info";
        public const string ExtFlash_Erase_Info = "ExtFlash_Erase_Info";
        public const string ExtFlash_Erase_Failed_Info = "ExtFlash_Erase_Failed_Info";
        public const string ExtFlash_Erase_Wait_Info = "ExtFlash_Erase_Wait_Info";
        public const string Sector_Erase_Wait_Info = "Sector_Erase_Wait_Info";
        public const string Slib_Sector_Erase_Wait_Info = "Slib_Sector_Erase_Wait_Info";
        public const string Sector_Erase_Finished_Info = "Sector_Erase_Finished_Info";
        /// <summary>
        /// The compiler rejects two constants with the same identifier, and each value equals its
        /// identifier, so no two keys in this class can collide.
        /// </summary>
        public const string Is_Openning_Info = "Is_Openning_Info";
        public const string File_DataWidth_Change_Info = "File_DataWidth_Change_Info";
        public const string Open_Failed_Info = "Open_Failed_Info";
        public const string Open_Success_Info = "Open_Success_Info";
        public const string CheckSum_Info = "CheckSum_Info";
        public const string File_Info = "File_Info";
        public const string File_Size_Info = "File_Size_Info";
        public const string Bytes_Info = "Bytes_Info";
        /// <summary>
        /// Because the values are constants, they can also serve as case labels in a switch
        /// statement or as attribute arguments, which static read-only fields could not.
        /// </summary>
        public const string Verification_OK_Info = "Verification_OK_Info";
        public const string Verification_Failed_Info = "Verification_Failed_Info";
        public const string Download_Failed_Info = "Download_Failed_Info";
        public const string Download_Success_Info = "Download_Success_Info";
        public const string Download_Programming_Info = "Download_Programming_Info";
        public const string Programming_Finished_Info = "Programming_Finished_Info";
        public const string Programming_Checksum_Info = "Programming_Checksum_Info";
        public const string Programming_Wait_Info = "Programming_Wait_Info";
        public const string Current_Time_Info = "Current_Time_Info";
        public const string Enable_Bank3_Finished_Info = "Enable_Bank3_Finished_Info";
        public const string FileAddr_Same_Error_Info = "FileAddr_Same_Error_Info";
        public const string Download_Ram_Error_Info = "Download_Ram_Error_Info";
        /// <summary>
        /// These Info_-prefixed keys follow a different naming pattern from the _Info-suffixed ones
        /// above. The lookup ignores such patterns and matches only the full text, so neither form
        /// is required for a new key.
        /// </summary>
        public const string Info_UserSystemData_Operation_Succeed = "Info_UserSystemData_Operation_Succeed";
        public const string Info_Operation_Failed = "Info_Operation_Failed";
        public const string Info_UserSystemData_Loadfile_Succeed = "Info_UserSystemData_Loadfile_Succeed";
        public const string Info_UserSystemData_Loadfile_Failed = "Info_UserSystemData_Loadfile_Failed";
        public const string Info_UserSystemData_Loadfile_Path_Error = "Info_UserSystemData_Loadfile_Path_Error";
        public const string Info_UserSystemData_Savefile_Succeed = "Info_UserSystemData_Savefile_Succeed";
        public const string Info_UserSystemData_Savefile_Failed = "Info_UserSystemData_Savefile_Failed";
        

        /// <summary>
        /// A missing resource entry for any of these keys is not detected when SetResource runs; it
        /// surfaces only at the first GetInfoString call that asks for that key.
        /// </summary>
        public const string CheckedItem_Protected = "CheckedItem_Protected";
        public const string SN_Addr_Protected = "SN_Addr_Protected";
        public const string Download_Addr_Protected = "Download_Addr_Protected";
        public const string Erase_Addr_Protected = "Erase_Addr_Protected";
        public const string Read_Protected_Info = "Read_Protected_Info";
        public const string SPIM_Addr_Protected = "SPIM_Addr_Protected";
        public const string SN_Addr_Invalid_Info = "SN_Addr_Invalid_Info";
        public const string SN_Addr_SectorInvalid_Info = "SN_Addr_SectorInvalid_Info";

        public const string SN_Addr_Invalid_Continue_Info = "SN_Addr_Invalid_Continue_Info";
        /// <summary>
        /// The SN, user system data, option byte and EnableFAP program groups each carry a Wait, a
        /// Success and a Fail key, each backed by its own resource entry.
        /// </summary>
        public const string SN_Program_Success_Info = "SN_Program_Success_Info";
        public const string SN_Program_Wait_Info = "SN_Program_Wait_Info";
        public const string SN_Program_Fail_Info = "SN_Program_Fail_Info";

        public const string UserSystemData_Program_Success_Info = "UserSystemData_Program_Success_Info";
        public const string UserSystemData_Program_Wait_Info = "UserSystemData_Program_Wait_Info";
        public const string UserSystemData_Program_Fail_Info = "UserSystemData_Program_Fail_Info";

        public const string OptionByte_Program_Success_Info = "OptionByte_Program_Success_Info";
        public const string OptionByte_Program_Wait_Info = "OptionByte_Program_Wait_Info";
        public const string OptionByte_Program_Fail_Info = "OptionByte_Program_Fail_Info";
        public const string EnableFAP_Program_Wait_Info = "EnableFAP_Program_Wait_Info";
        public const string EnableFAP_Program_Success_Info = "EnableFAP_Program_Success_Info";
        public const string EnableFAP_Program_Fail_Info = "EnableFAP_Program_Fail_Info";
        public const string EnableFAP_Has_Been_Info = "EnableFAP_Has_Been_Info";
        public const string Disable_FAP_Info = "Disable_FAP_Info";
        public const string Disable_FAP_Success_Info = "Disable_FAP_Success_Info";
        public const string Disable_FAP_Failed_Info = "Disable_FAP_Failed_Info";
        /// <summary>
        /// Disable_Has_Been_Info and EnableFAP_Has_Been_Info are named differently from their
        /// neighbours. Keys are taken as written and are never derived from one another.
        /// </summary>
        public const string Disable_Has_Been_Info = "Disable_Has_Been_Info";

        /// <summary>
        /// Device_Connect_failed_Info uses a lower-case f; with the default case-sensitive lookup,
        /// a resource entry named with a capital F would not be found.
        /// </summary>
        public const string DisConnect_Info = "DisConnect_Info";
        public const string DisConnect_Operation_Info = "DisConnect_Operation_Info";
        public const string Connect_Operation_Info = "Connect_Operation_Info";
        public const string Device_Connect_Success_Info = "Device_Connect_Success_Info";
        public const string Device_Connect_failed_Info = "Device_Connect_failed_Info";
        public const string Device_Target_Disconnected_Info = "Device_Target_Disconnected_Info";
        public const string Device_Linker_Disconnected_Info = "Device_Linker_Disconnected_Info";
        public const string Device_Communication_failed_Info = "Device_Communication_failed_Info";
        public const string CantConnect_Error_Info = "CantConnect_Error_Info";
        public const string CantConnect_Target_Error_Info = "CantConnect_Target_Error_Info";
        public const string Sector_Info = "Sector_Info";
        public const string Erase_Finished_Info = "Erase_Finished_Info";
        public const string Ensure_EraseOperation_Info = "Ensure_EraseOperation_Info";
        public const string ReadMemory_Verify_Info = "ReadMemory_Verify_Info";
        public const string Open_Manual_Error_Info = "Open_Manual_Error_Info";

        /// <summary>
        /// The Messagebox_ keys are looked up the same way as all others; GetInfoString draws no
        /// distinction between kinds of text.
        /// </summary>
        public const string Messagebox_Warning_Info = "Messagebox_Warning_Info";
        public const string Messagebox_Confirm_Info = "Messagebox_Confirm_Info";
        public const string Messagebox_Tip_Info = "Messagebox_Tip_Info";
        public const string Messagebox_Error_Info = "Messagebox_Error_Info";
        public const string Flash_Name_Info = "Flash_Name_Info";
        public const string ExtFlash_Name_Info = "ExtFlash_Name_Info";
        public const string PartNo_Name_Info = "PartNo_Name_Info";
        public const string FlashSize_Name_Info = "FlashSize_Name_Info";
        public const string Read_DeviceInfo_Error_Info = "Read_DeviceInfo_Error_Info";
        public const string DeviceInfo_NotSupport_Error_Info = "DeviceInfo_NotSupport_Error_Info";
        public const string DisableReadPro_Confirm_Info = "DisableReadPro_Confirm_Info";
        public const string EOPB0_Notset_Info = "EOPB0_Notset_Info";
        public const string Info_Operation_RP_E_Message = "Info_Operation_RP_E_Message"; 
        public const string Info_Operation_SRP_E_Warning_Message = "Info_Operation_SRP_E_Warning_Message";

        public const string Flash_DownloadFile_Size_Info = "Flash_DownloadFile_Size_Info";
        public const string SPIM_DownloadFile_Size_Info = "SPIM_DownloadFile_Size_Info"; 
        public const string Input_Null_Info = "Input_Null_Info";
        public const string SPIMName_Same_Info = "SPIMName_Same_Info";
        public const string SPIMType_NoChoose_Info = "SPIMType_NoChoose_Info";
        public const string SPIM_Autodetect_Failed_Info = "SPIM_Autodetect_Failed_Info";
        public const string SPIM_Cannot_Delete_Info = "SPIM_Cannot_Delete_Info";
        public const string SPIM_Autodetect_Info = "SPIM_Autodetect_Info";
        public const string Bank3_FLASHDA_Error_Info = "Bank3_FLASHDA_Error_Info";
        public const string TabPage_File1_Info = "TabPage_File1_Info";
        public const string TabPage_File2_Info = "TabPage_File2_Info";
        public const string Bank3_Size_Info = "Bank3_Size_Info";

        /// <summary>
        /// GetObject returns whatever object the entry holds. For a string entry, ToString hands
        /// back that same string; for any other kind of entry, the result is that object's own
        /// ToString text.
        /// </summary>
        public const string Memory_CRCCheck_Wait_Info = "Memory_CRCCheck_Wait_Info";
        public const string Memory_CRCCheck_Error_Info = "Memory_CRCCheck_Error_Info";
        public const string Memory_CRCCheck_Success_Info = "Memory_CRCCheck_Success_Info";
        public const string Memory_Choose_NoFile_Info = "Memory_Choose_NoFile_Info";
        public const string Memory_CRCCheck_NotSuportSPIM_Info = "Memory_CRCCheck_NotSuportSPIM_Info";
        public const string MCU_NotSuportSPIM_Info = "MCU_NotSuportSPIM_Info"; 
        public const string Memory_Reading_Info = "Memory_Reading_Info";
        public const string Flash_Reading_Info = "Flash_Reading_Info";
        public const string SPIM_Reading_Info = "SPIM_Reading_Info";
        public const string SysMemo_Reading_Info = "SysMemo_Reading_Info";

        public const string DataWidth_Change_Info = "DataWidth_Change_Info";
        public const string DataWidth_ChangeFinish_Info = "DataWidth_ChangeFinish_Info";
        public const string DataWidth_ChangeFailed_Info = "DataWidth_ChangeFailed_Info";

        public const string Memory_Read_Finished_Info = "Memory_Read_Finished_Info";
        public const string Memory_Read_Failed_Info = "Memory_Read_Failed_Info";

        /// <summary>
        /// The NO_ keys keep the upper-case NO as written, while No_Invalid_Project_Info further
        /// down uses No. The two spellings are different texts, and each resource entry must keep
        /// its own case.
        /// </summary>
        public const string NOSPIM_Type_Info = "NOSPIM_Type_Info";
        public const string NOSPIM_TypeOrDA_Info = "NOSPIM_TypeOrDA_Info";
        public const string NO_Valid_Download_File_Info = "NO_Valid_Download_File_Info";
        public const string NO_Flash_Valid_Download_File_Info = "NO_Flash_Valid_Download_File_Info";
        public const string NO_SPIM_Valid_Download_File_Info = "NO_SPIM_Valid_Download_File_Info";
        public const string FlashFile_SPIMFile_Addr_Same_Info = "FlashFile_SPIMFile_Addr_Same_Info";
        public const string NO_Choose_Download_Check_Info = "NO_Choose_Download_Check_Info";
        public const string NO_Flash_Download_Check_Info = "NO_Flash_Download_Check_Info";

        public const string OTP2_Save_Wait_Info = "OTP2_Save_Wait_Info";

        public const string File_Save_Wait_Info = "File_Save_Wait_Info";
        public const string File_Save_Cancel_Info = "File_Save_Cancel_Info";
        public const string Connect_Device_Info = "Connect_Device_Info";
        public const string Linker_SerialNumber_Info = "Linker_SerialNumber_Info";
        public const string Linker_FWVersion_Info = "Linker_FWVersion_Info";
        public const string Linker_AIN_Info = "Linker_AIN_Info";
        public const string Linker_Version_Info = "Linker_Version_Info";
        /// <summary>
        /// These linker error keys are ordinary entries. GetInfoString raises no errors of its own
        /// beyond the exceptions thrown when the manager or an entry is missing.
        /// </summary>
        public const string HID_Init_Error_Info = "HID_Init_Error_Info";
        public const string Linker_NoDevice_Error_Info = "Linker_NoDevice_Error_Info";
        public const string Linker_FileFWNotMatchHW_Info = "Linker_FileFWNotMatchHW_Info";
        public const string Linker_FileFWNotMatchICP_Info = "Linker_FileFWNotMatchICP_Info";
        public const string Linker_DeviceOpen_Error_Info = "Linker_DeviceOpen_Error_Info";
        public const string Linker_Connect_Success_Info = "Linker_Connect_Success_Info";
        public const string MultiFile_Address_Same_Info = "MultiFile_Address_Same_Info";
        public const string MultiFile_AddressSector_Same_Info = "MultiFile_AddressSector_Same_Info";
        public const string HexFile_AddressSector_Same_Info = "HexFile_AddressSector_Same_Info";
        public const string MultiFile_Max_Number_Info = "MultiFile_Max_Number_Info";
        public const string MultiFile_Add_NoDevice_Info = "MultiFile_Add_NoDevice_Info";

        public const string Change_Device_Info = "Change_Device_Info";
        public const string Change_Device_Failed_Info = "Change_Device_Failed_Info";
        public const string Close_DownloadForm_Info = "Close_DownloadForm_Info";

        /// <summary>
        /// Encryption_Key_Error_Info and Encryption_Key_Error1_Info are two distinct keys; the
        /// numeric suffix makes them separate entries.
        /// </summary>
        public const string Encryption_Key_Error_Info = "Encryption_Key_Error_Info";
        public const string Encryption_Key_Error1_Info = "Encryption_Key_Error1_Info";
        public const string Encryption_File_Error_Info = "Encryption_File_Error_Info";
        public const string Encryption_File_Finished_Info = "Encryption_File_Finished_Info";
        public const string Encryption_File_failed_Info = "Encryption_File_failed_Info";
        public const string Linker_CodeNum_ParamError_Info = "Linker_CodeNum_ParamError_Info";
        public const string Linker_CodeNum_Modify_Info = "Linker_CodeNum_Modify_Info";
        public const string Linker_Storage_Full_Info = "Linker_Storage_Full_Info";
        public const string Linker_DeleteConf_Success_Info = "Linker_DeleteConf_Success_Info";
        public const string Linker_DeleteConf_Failed_Info = "Linker_DeleteConf_Failed_Info";
        public const string Linker_ReadConf_Finish_Info = "Linker_ReadConf_Finish_Info";
        public const string OfflineProject_Programming_Info = "OfflineProject_Programming_Info";
        public const string None_Info = "None_Info";
        public const string No_Invalid_Project_Info = "No_Invalid_Project_Info";
        public const string Linker_NOTarget_Info = "Linker_NOTarget_Info";
        public const string Linker_OfflineBF_Cancel_Info = "Linker_OfflineBF_Cancel_Info";
        public const string Linker_ButtonFree_Mode_Info = "Linker_ButtonFree_Mode_Info";
        public const string Linker_ButtonFree_Mode_NotConnect_Info = "Linker_ButtonFree_Mode_NotConnect_Info";
        public const string Linker_BUSY_Info = "Linker_BUSY_Info";
        /// <summary>
        /// The numbered option keys (EncType0 and 1, EraseOption0 to 3, ResetOption0 and 1) are
        /// separate constants. Nothing in this class maps a number to its key, so code that picks
        /// one by number has to name the constant itself.
        /// </summary>
        public const string Linker_EncType0_Info = "Linker_EncType0_Info";
        public const string Linker_EncType1_Info = "Linker_EncType1_Info";
        public const string Linker_EraseOption0_Info = "Linker_EraseOption0_Info";
        public const string Linker_EraseOption1_Info = "Linker_EraseOption1_Info";
        public const string Linker_EraseOption2_Info = "Linker_EraseOption2_Info";
        public const string Linker_EraseOption3_Info = "Linker_EraseOption3_Info";
        public const string Linker_ResetOption0_Info = "Linker_ResetOption0_Info";
        public const string Linker_ResetOption1_Info = "Linker_ResetOption1_Info";
        public const string Linker_HEX_Part_Info = "Linker_HEX_Part_Info";

        /// <summary>
        /// The FWUpdata keys are matched with that exact spelling, so their resource entries must
        /// use it as well.
        /// </summary>
        public const string Linker_DownloadTimes_Error_Info = "Linker_DownloadTimes_Error_Info";
        public const string Linker_FWUpdata_NoApp_Info = "Linker_FWUpdata_NoApp_Info";
        public const string Linker_FWUpdata_Cancel_Info = "Linker_FWUpdata_Cancel_Info";
        public const string Linker_FWUpdata_Finished_Info = "Linker_FWUpdata_Finished_Info";
        public const string Linker_FWUpdata_Failed_Info = "Linker_FWUpdata_Failed_Info";
        public const string Linker_FWUpdata_Processing_Info = "Linker_FWUpdata_Processing_Info";
        public const string Linker_FWUpdata_Confirm_Info = "Linker_FWUpdata_Confirm_Info";
        public const string Linker_FWUpdata_HighVersion_Info = "Linker_FWUpdata_HighVersion_Info";
        public const string Linker_FWUpdata_HighVersion_Confirm_Info = "Linker_FWUpdata_HighVersion_Confirm_Info";

        public const string Linker_No_FAP_Info = "Linker_No_FAP_Info";
        public const string Linker_Operation_Cancel_Info = "Linker_Operation_Cancel_Info";
        public const string Linker_Operation_Canceling_Info = "Linker_Operation_Canceling_Info";
        public const string Linker_DownloadTimes_Full_Info = "Linker_DownloadTimes_Full_Info";
        public const string Linker_Offline_StorageArea_Info = "Linker_Offline_StorageArea_Info";
        public const string Open_File_Failed_Info = "Open_File_Failed_Info";
        public const string Linker_Offline_SA_NotEnough_Info = "Linker_Offline_SA_NotEnough_Info";
        public const string Linker_Offline_SASize_NotEnough_Info = "Linker_Offline_SASize_NotEnough_Info";
        public const string Input_HEX_Error_Info = "Input_HEX_Error_Info";
        public const string Input_4BytesAligned_Error_Info = "Input_4BytesAligned_Error_Info";        
        public const string Input_2BytesAligned_Error_Info = "Input_2BytesAligned_Error_Info";
        public const string Input_Letters_Numbers_Error_Info = "Input_Letters_Numbers_Error_Info";        
        public const string Input_Numbers_Error_Info = "Input_Numbers_Error_Info";

        public const string Linker_Output_VoltageValue_Modify_Info = "Linker_Output_VoltageValue_Modify_Info";        
        public const string Linker_Output_VoltageValue_Error_Info = "Linker_Output_VoltageValue_Error_Info";


        /// <summary>
        /// Each combination of areas to erase has its own key instead of one built from parts.
        /// There are Flash, SPIM and SYSM alone, the three pairs of them, and Sector.
        /// </summary>
        public const string Flash_All_Erase_Info = "Flash_All_Erase_Info";
        public const string SPIM_All_Erase_Info = "SPIM_All_Erase_Info";
        public const string SYSM_All_Erase_Info = "SYSM_All_Erase_Info";
        public const string Flash_SPIM_All_Erase_Info = "Flash_SPIM_All_Erase_Info";
        public const string Flash_SYSM_All_Erase_Info = "Flash_SYSM_All_Erase_Info";
        public const string SPIM_SYSM_All_Erase_Info = "SPIM_SYSM_All_Erase_Info";
        public const string Sector_All_Erase_Info = "Sector_All_Erase_Info";

        public const string Info_Disable = "Info_Disable";
        public const string Info_Enable = "Info_Enable";
        public const string Info_Slib_DisablePassword_InputError = "Info_Slib_DisablePassword_InputError";
        public const string Info_Slib_EnablePassword_InputError = "Info_Slib_EnablePassword_InputError";

        public const string Disable_Slib_Wait_Info = "Disable_Slib_Wait_Info";
        public const string Disable_Slib_succeed_Info = "Disable_Slib_succeed_Info";
        public const string Disable_Slib_failed_Info = "Disable_Slib_failed_Info";
        public const string Slib_RemainTimes_LessThanTen_Info = "Slib_RemainTimes_LessThanTen_Info";

        public const string Enable_Slib_Wait_Info = "Enable_Slib_Wait_Info";
        public const string Enable_Slib_succeed_Info = "Enable_Slib_succeed_Info";
        public const string Enable_Slib_failed_Info = "Enable_Slib_failed_Info";

        /// <summary>
        /// The upper-case Info_SLIB_ keys and the mixed-case Info_Slib_ keys are distinct texts.
        /// Because lookup is case-sensitive by default, their resource entries must keep the same
        /// case.
        /// </summary>
        public const string Info_SLIB_HASBEEN_ENABLE_ERROR = "Info_SLIB_HASBEEN_ENABLE_ERROR";
        public const string Info_SLIB_PAGE_ERROR = "Info_SLIB_PAGE_ERROR";
        public const string Info_SLIB_BEGINPAGE_MESSAGE1 = "Info_SLIB_BEGINPAGE_MESSAGE1";
        public const string Info_SLIB_BEGINPAGE_MESSAGE2 = "Info_SLIB_BEGINPAGE_MESSAGE2";
        public const string Info_SLIB_BEGINPAGE_MESSAGE3 = "Info_SLIB_BEGINPAGE_MESSAGE3";
        public const string Info_SLIB_PASSWORD_ERROR = "Info_SLIB_PASSWORD_ERROR";
        public const string Info_Slib_Status_Null = "Info_Slib_Status_Null";
        public const string Info_Slib_Hasbeen_Disable = "Info_Slib_Hasbeen_Disable";
        public const string Info_Sector_Select_Error1 = "Info_Sector_Select_Error1";
        public const string Info_Slib_Enable_Compare_Error1 = "Info_Slib_Enable_Compare_Error1";
        public const string Info_Slib_Enable_Compare_Error2 = "Info_Slib_Enable_Compare_Error2";
        public const string Info_Slib_Sector_No_Erase = "Info_Slib_Sector_No_Erase";
        public const string Info_Slib_Block_No_Erase = "Info_Slib_Block_No_Erase";
        public const string Info_Slib_OperateSector_InSlib = "Info_Slib_OperateSector_InSlib";
        public const string Info_Offline_Descriptor_Greater = "Info_Offline_Descriptor_Greater";
        public const string Info_Offline_Filename_Greater = "Info_Offline_Filename_Greater";

        public const string SN_Length_Error_Info = "SN_Length_Error_Info";
        public const string AIN_Length_Error_Info = "AIN_Length_Error_Info";
        public const string CANNOT_FF00_Error_Info = "CANNOT_FF00_Error_Info";

        public const string ProjectFile_SaveOneLinker_NotSupport_Error_Info = "ProjectFile_SaveOneLinker_NotSupport_Error_Info";
        public const string ProjectFile_SaveOneDownload_AIN_Error_Info = "ProjectFile_SaveOneDownload_AIN_Error_Info";
        public const string ProjectFile_SaveOneDownload_Error_Info = "ProjectFile_SaveOneDownload_Error_Info";
        public const string ProjectFile_Status1_Info = "ProjectFile_Status1_Info";
        public const string ProjectFile_Status2_Info = "ProjectFile_Status2_Info";

        /// <summary>
        /// The extra spaces before the equals sign are layout only and do not enter the values.
        /// </summary>
        public const string Info_FAP_Enable    = "Info_FAP_Enable"; 
        public const string Info_FAP_Disable   = "Info_FAP_Disable";
        public const string Info_FAP_Enable_Level1 = "Info_FAP_Enable_Level1";  
        public const string Info_FAP_Enable_Level2 = "Info_FAP_Enable_Level2";
        public const string Enable_APMode_Success_Info = "Enable_APMode_Success_Info"; 
        public const string Enable_APMode_Fail_Info = "Enable_APMode_Fail_Info";
        public const string HasBeen_APMode_Info = "HasBeen_APMode_Info";
        public const string Enable_APMode_Wait_Info = "Enable_APMode_Wait_Info";
        public const string Enable_APMode_Warning_Info = "Enable_APMode_Warning_Info";

        public const string Cancel_Operation_Info = "Cancel_Operation_Info";
        public const string MultiFile_AddrRange_SysMemo_Error_Info = "MultiFile_AddrRange_SysMemo_Error_Info";
        public const string FAP_LevelChoose_Error_Info = "FAP_LevelChoose_Error_Info";
        public const string APMode_key_Error_Info = "APMode_key_Error_Info";
        public const string Ensure_DeleteOperation_Info = "Ensure_DeleteOperation_Info";
        public const string Download_FAPConflict_Error_Info = "Download_FAPConflict_Error_Info";
        public const string Bank3_FlashDA_not4BytesError_Info = "Bank3_FlashDA_not4BytesError_Info";

        public const string SWD_Detect_Error_Info = "SWD_Detect_Error_Info";
        public const string SWD_Detect_Finished_Info = "SWD_Detect_Finished_Info";
        public const string Senior_Protection_Info = "Senior_Protection_Info";
        public const string Debug_Read_Address_Info = "Debug_Read_Address_Info";
        public const string Debug_Read_Length_Info = "Debug_Read_Length_Info";
        public const string Debug_Read_Success_Info = "Debug_Read_Success_Info";
        public const string Debug_Read_Failed_Info = "Debug_Read_Failed_Info";
        public const string Debug_Write_Address_Info = "Debug_Write_Address_Info";
        public const string Debug_Write_Length_Info = "Debug_Write_Length_Info";
        public const string Debug_Write_Success_Info = "Debug_Write_Success_Info";
        public const string Debug_Write_Failed_Info = "Debug_Write_Failed_Info";
        public const string Debug_Get_WriteData_Error_Info = "Debug_Get_WriteData_Error_Info";



        public const string ICP_New_Version_Info = "ICP_New_Version_Info";
        public const string ICP_Download_Success_Info = "ICP_Download_Success_Info";
        public const string ICP_Download_Failed_Info = "ICP_Download_Failed_Info";
        public const string ICP_Network_Connection_Failed_Info = "ICP_Network_Connection_Failed_Info";
        public const string ICP_Current_New_Version_Info = "ICP_Current_New_Version_Info";
	    public const string Open_Download_Link_Failed_Info = "Open_Download_Link_Failed_Info";

        public const string Linker_New_Version_Info = "Linker_New_Version_Info";
        public const string LinkerFW_Download_Failed_Info = "LinkerFW_Download_Failed_Info";
        public const string Downloaded_FWFile_Format_Error_Info = "Downloaded_FWFile_Format_Error_Info";
        public const string Downloaded_FWFile_Failed_Error_Info = "Downloaded_FWFile_Failed_Error_Info";
        public const string Upgrade_Default_LinkerFWFile_Info = "Upgrade_Default_LinkerFWFile_Info";
        

        public const string CRC_inSlibOrOtherArea_MixedError_Info = "CRC_inSlibOrOtherArea_MixedError_Info";
        public const string CRC_Calculation_Succeed_Info = "CRC_Calculation_Succeed_Info";
        public const string CRC_Calculation_Failed_Info = "CRC_Calculation_Failed_Info";
        public const string CRC_Calculating_Info = "CRC_Calculating_Info";

        public const string Memory_ReadCheck_Error_Info = "Memory_ReadCheck_Error_Info";
        public const string Memory_ReadCheck_Success_Info = "Memory_ReadCheck_Success_Info";

        /// <summary>
        /// The deeper indent of the QSPI line below has no effect on the value.
        /// </summary>
        public const string OTP2_Key_SPIM_Name_Info = "OTP2_Key_SPIM_Name_Info";
            public const string OTP2_Key_QSPI_Name_Info = "OTP2_Key_QSPI_Name_Info";

        /// <summary>
        /// Offline_Flash_Read_Failed and Offline_Flash_Read_Success have no trailing _Info; each
        /// value is exactly its identifier, so the resource entries take the same form.
        /// </summary>
        public const string Offline_Flash_Reading_Info = "Offline_Flash_Reading_Info";
        public const string Offline_Flash_Read_Failed = "Offline_Flash_Read_Failed";
        public const string Offline_Flash_Read_Success = "Offline_Flash_Read_Success";

        public const string MultiFile_Include_SysMemo_Info = "MultiFile_Include_SysMemo_Info";

        
        /// <summary>
        /// Single manager shared by all callers. It stays null until SetResource runs, and each
        /// later SetResource call replaces it wholesale, so every lookup after that uses the new
        /// base name and assembly.
        /// </summary>
        private static ResourceManager rm;
        /// <summary>
        /// Creates the manager that GetInfoString reads. strBaseName is the root name of the
        /// resources: the embedded name without the culture part and the .resources extension. type
        /// is used only to find its assembly, so any type compiled into the assembly that holds the
        /// resources will do. For example, a base name X.Strings with a German UI culture is
        /// searched first in that culture's satellite resources, then in X.Strings.resources in the
        /// main assembly.
        /// </summary>
        public static void SetResource(string strBaseName, Type type)
        {
            // Assembly.GetAssembly throws ArgumentNullException for a null type. Constructing the
            // ResourceManager loads nothing yet, so a wrong base name is not reported here; it
            // surfaces as MissingManifestResourceException on the first lookup.
            rm = new ResourceManager(strBaseName, Assembly.GetAssembly(type));
        }
        /// <summary>
        /// Returns the text for a key, normally one of the constants above. The lookup uses the UI
        /// culture current at the time of each call, so changing that culture between calls changes
        /// the language returned without another SetResource call.
        /// </summary>
        public static string GetInfoString(string strName)
        {
            // This line can fail in four ways. If SetResource has not run, rm is null and a
            // NullReferenceException is thrown. If the base name is wrong, a
            // MissingManifestResourceException is thrown. If no entry of that name exists in any
            // culture searched, GetObject returns null and ToString throws a
            // NullReferenceException. A null strName makes GetObject throw ArgumentNullException.
            // Worked path: when Open_Success_Info is passed, GetObject returns the string stored
            // under "Open_Success_Info", and ToString returns it unchanged.
            return rm.GetObject(strName).ToString();
        }

    }

}
