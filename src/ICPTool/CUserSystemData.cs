/*
 * Holds one device's user option bytes and converts them between a raw array, named fields, a 4 KB
 * value/complement image and files. The fields are FAP, SSB, DATA and the EPP protection bytes,
 * plus EOPB0, RES1 and eight BANK3KEY bytes on most series. HT32F491x3 and HT32F49041 use a
 * 256-byte raw array with 250 DATA bytes; every other series uses a 24-byte array with 8 DATA
 * bytes. The constructor sizes the buffers and calls Set, the Set* methods then edit fields, and
 * the EPP methods translate between sector indices and protection bits, where a cleared bit marks
 * enabled protection. GetElementData and GetUserSystemDataArrays serialise the current state, and
 * static helpers read and write files and report per-series sizes.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using App.Text;
using App.Resources;

namespace ICPTool
{
    /// <summary>
    /// An instance is bound to one series at construction; m_MCUSerials is assigned nowhere else,
    /// so the layouts chosen by Set and the Get methods stay consistent for its lifetime.
    /// </summary>
    public class CUserSystemData
    {
        // private field & fixed for 'Normal & Package Buffer'
        //---------------------------------------------------------------------------
        private byte m_SectorsPerBit; // private, Read only
        /// <summary>
        /// Main-flash sector count; indices at or above it are treated as the other flash area,
        /// which only EPP3 bit 7 covers.
        /// </summary>
        private int m_nSectorNums; // private, Read only
        /// <summary>
        /// When true, enabling all protection also clears EPP3 bit 7, and the all-protected check
        /// then requires that bit cleared.
        /// </summary>
        private bool m_haveOtherMemory; // private, Read only
        /// <summary>
        /// Selects between the 256-byte layout (HT32F491x3, HT32F49041) and the 24-byte layout in
        /// every method that branches on series.
        /// </summary>
        private MCUSERIALS m_MCUSerials; // private, Read only
        //---------------------------------------------------------------------------

        // public field & fixed for 'Normal & Package Buffer'
        private byte m_FAP;
        public byte FAP { get { return m_FAP; } private set { m_FAP = value; } }

        /// <summary>
        /// Raw byte behind the decoded flags below; Set decodes it into them and SetUSER rebuilds
        /// it from them.
        /// </summary>
        private byte m_SSB;
        public byte SSB { get { return m_SSB; } private set { m_SSB = value; } }

        private byte[] m_DATA;
        /// <summary>
        /// Holds 250 bytes for HT32F491x3/HT32F49041 and 8 otherwise; in both raw layouts elements
        /// 0-1 sit before the EPP bytes and the rest come after them.
        /// </summary>
        public byte[] DATA { get { return m_DATA; } private set { m_DATA = value; } }

        private byte[] m_EPP;
        /// <summary>
        /// Four protection bytes; a 0 bit marks its sectors as protected (SetEPP clears a bit to
        /// enable) and a 1 bit leaves them free.
        /// </summary>
        public byte[] EPP { get { return m_EPP; } private set { m_EPP = value; } }

        // SSB bits
        //---------------------------------------------------------------------------
        public bool m_BnRAM_PRT_CHK { get; private set; } // Bit7 (HT32F491x3, HT32F49041)
        /// <summary>
        /// Bits 0-2 map to the same flags on every series; bits 5 and 6 are decoded only on
        /// HT32F491x3/HT32F49041.
        /// </summary>
        public bool m_BnWDT_STDBY { get; private set; } // Bit6
        public bool m_BnWDT_DEPSLP { get; private set; } // Bit5
        public bool m_BnWDT_ATO_EN { get; private set; } // Bit0
        public bool m_BnDEPSLP_RST { get; private set; } // Bit1
        public bool m_BnSTDBY_RST { get; private set; } // Bit2
        public bool m_BBFB2 { get; private set; } // Bit3|4
        //---------------------------------------------------------------------------

        private byte m_EOPB0;
        /// <summary>
        /// Only the 24-byte layout stores or emits this byte, at raw offset 8; RES1 follows at
        /// offset 9.
        /// </summary>
        public byte EOPB0 { get { return m_EOPB0; } private set { m_EOPB0 = value; } }

        private byte m_RES1;
        public byte RES1 { get { return m_RES1; } private set { m_RES1 = value; } }

        private byte m_BANK3KEY0;
        /// <summary>
        /// The eight BANK3KEY bytes occupy raw offsets 16-23 of the 24-byte layout; the 256-byte
        /// layout neither reads nor emits them.
        /// </summary>
        public byte BANK3KEY0 { get { return m_BANK3KEY0; } private set { m_BANK3KEY0 = value; } }

        private byte m_BANK3KEY1;
        public byte BANK3KEY1 { get { return m_BANK3KEY1; } private set { m_BANK3KEY1 = value; } }

        private byte m_BANK3KEY2;
        public byte BANK3KEY2 { get { return m_BANK3KEY2; } private set { m_BANK3KEY2 = value; } }

        private byte m_BANK3KEY3;
        public byte BANK3KEY3 { get { return m_BANK3KEY3; } private set { m_BANK3KEY3 = value; } }

        private byte m_BANK3KEY4;
        public byte BANK3KEY4 { get { return m_BANK3KEY4; } private set { m_BANK3KEY4 = value; } }

        private byte m_BANK3KEY5;
        public byte BANK3KEY5 { get { return m_BANK3KEY5; } private set { m_BANK3KEY5 = value; } }

        private byte m_BANK3KEY6;
        public byte BANK3KEY6 { get { return m_BANK3KEY6; } private set { m_BANK3KEY6 = value; } }

        private byte m_BANK3KEY7;
        public byte BANK3KEY7 { get { return m_BANK3KEY7; } private set { m_BANK3KEY7 = value; } }

        /// <summary>
        /// initial instance
        /// </summary>
        /// <param name="MCUSerials">mcu serials</param>
        /// <param name="nSectorNums">main flash sector count</param>
        /// <param name="bSectorsPerBit">sectors(s) per bit</param>
        /// <param name="userSystemData">user option presets data</param>
        public CUserSystemData(MCUSERIALS MCUSerials, int nSectorNums, byte bSectorsPerBit, byte[] userSystemData, bool haveOtherMemory)
        {
            // The series is stored first because Set, called last, branches on it and on the
            // arrays allocated here.
            m_MCUSerials = MCUSerials;
            m_nSectorNums = nSectorNums;
            // Both branches allocate EPP as 4 bytes; only the DATA length differs, matching
            // GetUserSystemData_UserDataLength (250 or 8).
            if (MCUSerials == MCUSERIALS.HT32F491x3 || MCUSerials == MCUSERIALS.HT32F49041)
            {
                m_SectorsPerBit = bSectorsPerBit;
                m_DATA = new byte[250]; // 2byte + 248byte
                m_EPP = new byte[4]; // 4byte
            }
            else
            {
                m_SectorsPerBit = bSectorsPerBit;
                m_DATA = new byte[8]; // 8byte
                m_EPP = new byte[4]; // 4byte
            }

            // Set does not read this flag; it matters later to SetEPP(bool) and
            // GetAllSectorsISEPPStatus.
            m_haveOtherMemory = haveOtherMemory;

            // init value from data
            Set(userSystemData);
        }

        // method

        // 設定UserOptionBytes值
        public void Set(byte[] userSystemData)
        {
            // Normal Temporary Buffer
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                // A shorter array leaves every field unchanged, SSB flags included, because the
                // return comes before the decoding step; from the constructor that means zeros and
                // false flags. A null array throws.
                if (userSystemData.Length < CUserSystemData.GetUserSystemDataLength(m_MCUSerials))
                {
                    return;
                }

                // Raw 256-byte layout: offsets 0-7 are FAP, SSB, DATA[0], DATA[1] and EPP[0..3];
                // offsets 8-255 fill DATA[2..249].
                m_FAP = userSystemData[0];
                m_SSB = userSystemData[1];
                m_DATA[0] = userSystemData[2];
                m_DATA[1] = userSystemData[3];
                m_EPP[0] = userSystemData[4];
                m_EPP[1] = userSystemData[5];
                m_EPP[2] = userSystemData[6];
                m_EPP[3] = userSystemData[7];

                // Runs 248 times, so the last read is offset 255, the final byte the length check
                // guarantees.
                for (int i = 0; i < (m_DATA.Length - 2); i++)
                {
                    m_DATA[(2 + i)] = userSystemData[(8 + i)];
                }
            }
            else // Package Buffer
            {
                if (userSystemData.Length < CUserSystemData.GetUserSystemDataLength(m_MCUSerials))
                {
                    return;
                }

                // Raw 24-byte layout: 0 FAP, 1 SSB, 2-3 DATA[0..1], 4-7 EPP, 8 EOPB0, 9 RES1,
                // 10-15 DATA[2..7], 16-23 BANK3KEY0-7; GetUserSystemDataArrays writes the same
                // order back.
                m_FAP = userSystemData[0];
                m_SSB = userSystemData[1];
                m_DATA[0] = userSystemData[2];
                m_DATA[1] = userSystemData[3];
                m_EPP[0] = userSystemData[4];
                m_EPP[1] = userSystemData[5];
                m_EPP[2] = userSystemData[6];
                m_EPP[3] = userSystemData[7];
                m_EOPB0 = userSystemData[8];
                m_RES1 = userSystemData[9];
                m_DATA[2] = userSystemData[10];
                m_DATA[3] = userSystemData[11];
                m_DATA[4] = userSystemData[12];
                m_DATA[5] = userSystemData[13];
                m_DATA[6] = userSystemData[14];
                m_DATA[7] = userSystemData[15];
                m_BANK3KEY0 = userSystemData[16];
                m_BANK3KEY1 = userSystemData[17];
                m_BANK3KEY2 = userSystemData[18];
                m_BANK3KEY3 = userSystemData[19];
                m_BANK3KEY4 = userSystemData[20];
                m_BANK3KEY5 = userSystemData[21];
                m_BANK3KEY6 = userSystemData[22];
                m_BANK3KEY7 = userSystemData[23];
            }

            // init SSB value
            m_BnWDT_ATO_EN = ((m_SSB & 0x01) != 0);
            // Bits 0, 1 and 2 share positions across series; for example SSB 0xFB gives ATO_EN
            // true, DEPSLP_RST true and STDBY_RST false.
            m_BnDEPSLP_RST = ((m_SSB & 0x02) != 0);
            m_BnSTDBY_RST = ((m_SSB & 0x04) != 0);

            // BFB2 is at bit 4 on HT32F491x3/HT32F49041 and bit 3 elsewhere, the same masks
            // SetUSER uses when it rebuilds the byte.
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                m_BBFB2 = ((m_SSB & 0x10) != 0);
            }
            else
            {
                m_BBFB2 = ((m_SSB & 0x08) != 0);
            }

            // RAM_PRT_CHK is decoded as false on every series whatever bit 7 holds; WDT_DEPSLP and
            // WDT_STDBY come from bits 5 and 6 on the 256-byte series only.
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                m_BnWDT_DEPSLP = ((m_SSB & 0x20) != 0);
                m_BnWDT_STDBY = ((m_SSB & 0x40) != 0);
                m_BnRAM_PRT_CHK = false; // Reserved
            }
            else
            {
                m_BnWDT_DEPSLP = false; // Reserved
                m_BnWDT_STDBY = false; // Reserved
                m_BnRAM_PRT_CHK = false; // Reserved
            }
        }

        // 設定UserOptionBytes值 FAP
        public void SetFAP(byte FAPValue)
        {
            m_FAP = FAPValue;
        }

        // 設定UserOptionBytes值 SSB
        public void SetUSER(bool bnWDT_ATO_EN, bool bnDEPSLP_RST, bool bnSTDBY_RST, bool bBFB2, bool bnWDT_DEPSLP = true, bool bnWDT_STDBY = true, bool bnRAM_PRT_CHK = true)
        {
            // The flags are stored first so the properties agree with the byte built below; SSB is
            // rebuilt from a fixed base rather than edited, so its earlier contents are discarded.
            m_BnWDT_ATO_EN = bnWDT_ATO_EN;
            m_BnDEPSLP_RST = bnDEPSLP_RST;
            m_BnSTDBY_RST = bnSTDBY_RST;
            m_BBFB2 = bBFB2;

            m_BnWDT_DEPSLP = bnWDT_DEPSLP;
            m_BnWDT_STDBY = bnWDT_STDBY;
            m_BnRAM_PRT_CHK = bnRAM_PRT_CHK;

            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                // Base 0x88 keeps bits 3 and 7 set; with every flag true the result is
                // 0x88|0x01|0x02|0x04|0x10|0x20|0x40 = 0xFF, and with every flag false it stays
                // 0x88.
                m_SSB = 0x88; // 固定為1的位元

                m_SSB |= (bnWDT_ATO_EN ? (byte)0x01 : (byte)0x00);
                m_SSB |= (bnDEPSLP_RST ? (byte)0x02 : (byte)0x00);
                m_SSB |= (bnSTDBY_RST ? (byte)0x04 : (byte)0x00);
                m_SSB |= (bBFB2 ? (byte)0x10 : (byte)0x00);

                m_SSB |= (m_BnWDT_DEPSLP ? (byte)0x20 : (byte)0x00);
                m_SSB |= (m_BnWDT_STDBY ? (byte)0x40 : (byte)0x00);
            }
            else
            {
                // Base 0xF0 keeps the upper nibble set and the four flags fill bits 0-3; ATO_EN
                // and BFB2 true with the others false give 0xF9.
                m_SSB = 0xF0; // 固定為1的位元

                m_SSB |= (bnWDT_ATO_EN ? (byte)0x01 : (byte)0x00);
                m_SSB |= (bnDEPSLP_RST ? (byte)0x02 : (byte)0x00);
                m_SSB |= (bnSTDBY_RST ? (byte)0x04 : (byte)0x00);
                m_SSB |= (bBFB2 ? (byte)0x08 : (byte)0x00);
            }
        }

        // 設定UserOptionBytes值 EOPB0
        public void SetEOPB0(byte EValue)
        {
            m_EOPB0 = EValue;
        }

        // 設定UserOptionBytes值 DATA
        public void SetData(byte[] bData)
        {
            // Copies exactly m_DATA.Length bytes (250 or 8) from the start of bData; extra input
            // bytes are ignored, and a shorter array leaves DATA unchanged without error.
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                if (bData.Length < CUserSystemData.GetUserSystemData_UserDataLength(m_MCUSerials))
                {
                    return;
                }

                for (int i = 0; i < m_DATA.Length; i++)
                {
                    m_DATA[i] = bData[i];
                }
            }
            else
            {
                if (bData.Length < CUserSystemData.GetUserSystemData_UserDataLength(m_MCUSerials))
                {
                    return;
                }

                for (int i = 0; i < m_DATA.Length; i++)
                {
                    m_DATA[i] = bData[i];
                }
            }
        }

        // 設定UserOptionBytes值 BANK3KEY0
        public void SetBANK3KEY0(byte Key)
        {
            m_BANK3KEY0 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY1
        public void SetBANK3KEY1(byte Key)
        {
            m_BANK3KEY1 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY2
        public void SetBANK3KEY2(byte Key)
        {
            m_BANK3KEY2 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY3
        public void SetBANK3KEY3(byte Key)
        {
            m_BANK3KEY3 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY4
        public void SetBANK3KEY4(byte Key)
        {
            m_BANK3KEY4 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY5
        public void SetBANK3KEY5(byte Key)
        {
            m_BANK3KEY5 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY6
        public void SetBANK3KEY6(byte Key)
        {
            m_BANK3KEY6 = Key;
        }

        // 設定UserOptionBytes值 BANK3KEY7
        public void SetBANK3KEY7(byte Key)
        {
            m_BANK3KEY7 = Key;
        }

        // 判斷Array Start Address = 32KB is EPP1 Used or not
        public bool IsEPP1Used()
        {
            // EPP1 is needed once the sectors exceed the 8 bits of EPP0; with 4 sectors per bit,
            // 33 or more sectors return true.
            if (m_nSectorNums > (m_SectorsPerBit * 8))
            {
                return true;
            }

            return false;
        }

        // 判斷Array Start Address = 64KB is EPP2 Used or not
        public bool IsEPP2Used()
        {
            // Same test against 16 bits, for example more than 64 sectors at 4 per bit.
            if (m_nSectorNums > (m_SectorsPerBit * 16))
            {
                return true;
            }

            return false;
        }

        // 判斷Array Start Address = 96KB is EPP3 Used or not
        public bool IsEPP3Used()
        {
            // Same test against 24 bits, for example more than 96 sectors at 4 per bit.
            if (m_nSectorNums > (m_SectorsPerBit * 24))
            {
                return true;
            }

            return false;
        }

        // also check the EPPn used effectiveness
        public bool IsEPPnUsed(int EPPn, out int nBitNum)
        {
            // nBitNum stays 0 whenever the result is false; otherwise it holds the count of low
            // bits of that EPP byte that map to sectors.
            nBitNum = 0;

            int epp_all_sector_nums;
            int epp_between_sector_nums;
            int epp_between_nums;

            if (EPPn < 4) // epp0 ~ epp3
            {
                // Bits needed is the sector count divided by sectors per bit, rounded up; eppIndex
                // counts full bytes and reset_num the bits left over. With 100 sectors at 4 per
                // bit, 25 bits are needed, so EPP0-EPP2 report 8 and EPP3 reports 1.
                int epp_count = m_nSectorNums / m_SectorsPerBit;
                if ((m_nSectorNums % m_SectorsPerBit) != 0)
                {
                    epp_count++;
                }

                int eppIndex = epp_count / 8;
                int reset_num = epp_count % 8;

                if (EPPn < eppIndex)
                {
                    nBitNum = 8;
                    return true;
                }

                // The byte at eppIndex counts as used only when bits are left over; with exactly
                // 24 bits, EPP3 is reported unused.
                if (EPPn == eppIndex)
                {
                    if (reset_num == 0)
                    {
                        return false;
                    }
                    else
                    {
                        nBitNum = reset_num;
                        return true;
                    }
                }

                return false;
            }
            else // epp4 ~ epp7
            {
                // For indices 4 and up, 128 divided by the other memory's size in KB is the
                // divisor. Sectors beyond that first amount are counted in bits, rounded up, with
                // bytes starting at index 4. With 4 KB and 100 sectors, the divisor is 32 and 68
                // remain, giving 3 bits, so EPP4 reports 3. The KB count must be 1 to 128 or a
                // division by zero occurs. Callers in this class pass only 0-3.
                epp_all_sector_nums = 128 / (AppState.OtherFlashMemorysize / 1024);
                epp_between_sector_nums = m_nSectorNums - (128 / (AppState.OtherFlashMemorysize / 1024));
                epp_between_nums = epp_between_sector_nums / epp_all_sector_nums;
                if (epp_between_sector_nums % epp_all_sector_nums != 0)
                {
                    epp_between_nums++;
                }

                int epp_count = epp_between_nums / 8;
                int reset_num = epp_between_nums % 8;

                if (EPPn < (epp_count + 4))
                {
                    nBitNum = 8;
                    return true;
                }
                else if (EPPn == (epp_count + 4))
                {
                    if (reset_num == 0)
                    {
                        return false;
                    }
                    else
                    {
                        nBitNum = reset_num;
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        // 設定對應寫入後的BitStream
        public void SetEPP(int nSectorIndex, bool bEnable) // nSectorIndex: 對應的Sector Index
        {
            // The bit inside the byte is the sector's bit index modulo 8; enabling clears it
            // through an inverted mask, and disabling sets it. With 4 sectors per bit, sector 37
            // gives bit index 9 and mask 0x02, and falls in 32-63, so EPP1 bit 1 changes.
            byte SectorsPerBit = m_SectorsPerBit;
            byte nBitPositionMask = (byte)(1 << ((nSectorIndex / SectorsPerBit) % 8));

            if (bEnable)
            {
                nBitPositionMask = (byte)~nBitPositionMask;
            }

            if (nSectorIndex < m_nSectorNums) // 只修改檔案長度範圍內的資料
            {
                // Each branch picks the byte whose 8 bit indices contain the sector; a negative
                // index fails every range and changes nothing.
                if (nSectorIndex >= 0 && nSectorIndex <= ((SectorsPerBit * 8) - 1))
                {
                    m_EPP[0] = (byte)((bEnable) ? (m_EPP[0] & nBitPositionMask) : (m_EPP[0] | nBitPositionMask)); // epp0
                }
                else if (nSectorIndex >= (SectorsPerBit * 8) && nSectorIndex <= ((SectorsPerBit * 8 * 2) - 1))
                {
                    m_EPP[1] = (byte)((bEnable) ? (m_EPP[1] & nBitPositionMask) : (m_EPP[1] | nBitPositionMask)); // epp1
                }
                else if (nSectorIndex >= (SectorsPerBit * 8 * 2) && nSectorIndex <= ((SectorsPerBit * 8 * 3) - 1))
                {
                    m_EPP[2] = (byte)((bEnable) ? (m_EPP[2] & nBitPositionMask) : (m_EPP[2] | nBitPositionMask)); // epp2
                }
                else if (nSectorIndex >= (SectorsPerBit * 8 * 3) && nSectorIndex <= ((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7) - 1))
                {
                    m_EPP[3] = (byte)((bEnable) ? (m_EPP[3] & nBitPositionMask) : (m_EPP[3] | nBitPositionMask)); // epp3(bit0~bit6)
                }
                else if (nSectorIndex >= ((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7)) && nSectorIndex <= (m_nSectorNums - 1))
                {
                    // Everything from bit index 31 to the last main sector shares EPP3 bit 7, the
                    // same bit used below for indices past main flash; with 4 per bit that is
                    // sector 124 onward.
                    m_EPP[3] = (byte)((bEnable) ? (m_EPP[3] & 0x7F) : (m_EPP[3] | 0x80)); // epp3(bit7)
                }
            }
            else
            {
                // all epp(bit7) protect write & erase
                m_EPP[3] = (byte)((bEnable) ? (m_EPP[3] & 0x7F) : (m_EPP[3] | 0x80));
            }
        }

        public void SetEPP(bool bEnableAll)
        {
            // Each IsEPPnUsed call overwrites BitNum, so its value always belongs to the byte
            // being written.
            int BitNum = 0;

            if (bEnableAll)
            {
                for (int i = 0; i < m_EPP.Length; i++)
                {
                    if (i != 3)
                    {
                        if (IsEPPnUsed(i, out BitNum))
                        {
                            // (0xFF >> n) << n clears only the low n bits that IsEPPnUsed reports,
                            // for example n = 3 gives 0xF8 and n = 8 gives 0x00; bytes with no
                            // used bits keep their value.
                            m_EPP[i] = (byte)((UInt16)((UInt16)0x00FF >> BitNum) << BitNum);
                        }
                    }
                    else
                    {
                        if (IsEPPnUsed(i, out BitNum))
                        {
                            // With other memory the base 0x7F also clears bit 7, so one used bit
                            // gives 0x7E; without it bit 7 stays set unless all 8 bits are used.
                            if (m_haveOtherMemory)
                            {
                                m_EPP[i] = (byte)((UInt16)((UInt16)0x007F >> BitNum) << BitNum);
                            }
                            else
                            {
                                m_EPP[i] = (byte)((UInt16)((UInt16)0x00FF >> BitNum) << BitNum);
                            }
                        }
                        else
                        {
                            // EPP3 with no main-flash bits still gets bit 7 cleared when other
                            // memory exists; otherwise it is left as it was.
                            if (m_haveOtherMemory)
                            {
                                m_EPP[i] = 0x7F;
                            }
                        }
                    }
                }
            }
            else
            {
                // Disabling writes 0xFF to all four bytes, releasing every bit including EPP3 bit
                // 7 whatever the sector counts are.
                for (int i = 0; i < m_EPP.Length; i++)
                {
                    m_EPP[i] = 0xFF;
                }
            }
        }

        // 檢查是否要寫入EPP操作,以因應動作需求，比如Program
        public bool GetAllSectorsISEPPStatus()
        {
            int BitNum = 0;

            // Returns true only when every used bit is cleared. eValue has the used low bits at 0,
            // and OR-ing the current byte into it changes the result exactly when one of those
            // bits is still 1. With 3 used bits, eValue is 0xF8: EPP 0xFC fails, while 0x00 or
            // 0xF8 passes. Bytes with no used bits are skipped.
            for (int i = 0; i < m_EPP.Length; i++)
            {
                if (i == 3)
                {
                    if (IsEPPnUsed(i, out BitNum))
                    {
                        byte eValue = (byte)((UInt16)((UInt16)0x00FF >> BitNum) << BitNum);
                        // With other memory, bit 7 joins the bits that must be cleared.
                        if (m_haveOtherMemory)
                        {
                            eValue = (byte)(eValue & 0x7F);
                        }
                        byte orValue = (byte)(m_EPP[i] | eValue);
                        if (orValue != eValue)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // When EPP3 carries no main-flash bits, only its bit 7 is checked, and
                        // only if other memory exists.
                        if (m_haveOtherMemory && ((m_EPP[i] >> 0x07) & 0x01) != 0x00)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (IsEPPnUsed(i, out BitNum))
                    {
                        byte eValue = (byte)((UInt16)((UInt16)0x00FF >> BitNum) << BitNum);
                        byte orValue = (byte)(m_EPP[i] | eValue);
                        if (orValue != eValue)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        // 檢查是否要寫入EPP操作,以因應動作需求，比如Program
        public bool GetMainFlashSEPPStatus()
        {
            int BitNum = 0;

            // Returns true as soon as any used main-flash bit is cleared; one cleared bit is
            // enough, unlike GetAllSectorsISEPPStatus. The mask 2^n - 1 keeps the low n bits: with
            // n = 3 it is 0x07, and EPP 0xFD reads 0x05 there, so the result is true.
            for (int i = 0; i < m_EPP.Length; i++)
            {
                if (IsEPPnUsed(i, out BitNum))
                {
                    byte mask = (byte)(Math.Pow(2, BitNum) - 1);
                    byte eValue = (byte)(0xFF & mask);
                    byte actualValue = (byte)(m_EPP[i] & mask);

                    if (actualValue != eValue)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        // 檢查是否要寫入EPP操作,以因應動作需求，比如Program
        public bool GetOtherFlashSEPPStatus()
        {
            // True when EPP3 bit 7 is cleared, the bit that covers the other flash area and the
            // tail of main flash.
            if (((m_EPP[3] >> 0x07) & 0x01) == 0x00)
            {
                return true;
            }

            return false;
        }

        //===========================================================================
        public int[] GetEPPMapSectorIndex(int actualItemsNum)
        {
            // Lists every sector whose bit is cleared, byte by byte in ascending order. Bit k of
            // EPPn covers SectorsPerBit sectors from (k + 8n) × SectorsPerBit, clipped to the
            // main-flash count. With 4 per bit and EPP0 = 0xFE, the list is sectors 0-3.
            List<int> dataList = new List<int>();

            byte SectorsPerBit = m_SectorsPerBit;

            // bit0~7
            byte lpctr = 0;
            SectorsPerBit = m_SectorsPerBit;
            lpctr = 0x00;

            for (; lpctr < 8; lpctr++)
            {
                if (((m_EPP[0] >> lpctr) & 0x01) == 0x00)
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        int SectorIndex = ((lpctr * SectorsPerBit) + i);
                        if (SectorIndex < m_nSectorNums)
                        {
                            dataList.Add(SectorIndex);
                        }
                    }
                }
            }

            // bit8~15
            lpctr = 0x00;

            for (; lpctr < 8; lpctr++)
            {
                if (((m_EPP[1] >> lpctr) & 0x01) == 0x00)
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        int SectorIndex = (((lpctr + 8) * SectorsPerBit) + i);
                        if (SectorIndex < m_nSectorNums)
                        {
                            dataList.Add(SectorIndex);
                        }
                    }
                }
            }

            // bit16~23
            lpctr = 0x00;

            for (; lpctr < 8; lpctr++)
            {
                if (((m_EPP[2] >> lpctr) & 0x01) == 0x00)
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        int SectorIndex = (((lpctr + 16) * SectorsPerBit) + i);
                        if (SectorIndex < m_nSectorNums)
                        {
                            dataList.Add(SectorIndex);
                        }
                    }
                }
            }

            // bit24~30
            lpctr = 0x00;

            // Only bits 0-6 of EPP3 map this way; bit 7 is handled below as one block.
            for (; lpctr < 7; lpctr++)
            {
                if (((m_EPP[3] >> lpctr) & 0x01) == 0x00)
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        int SectorIndex = (((lpctr + 24) * SectorsPerBit) + i);
                        if (SectorIndex < m_nSectorNums)
                        {
                            dataList.Add(SectorIndex);
                        }
                    }
                }
            }

            // bit7
            if (((m_EPP[3] >> 7) & 0x01) == 0x00)
            {
                // A cleared bit 7 adds the main-flash tail from bit index 31 onward, then indices
                // from m_nSectorNums up to actualItemsNum - 1 for the other flash area; when
                // actualItemsNum is at or below the main count, only the tail is added.
                for (int i = (((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7))); i <= m_nSectorNums - 1; i++) // range: main flash area
                {
                    dataList.Add(i);
                }

                if (actualItemsNum > m_nSectorNums)
                {
                    for (int i = m_nSectorNums; i <= actualItemsNum - 1; i++) // range: other flash area(extern & embedded)
                    {
                        dataList.Add(i);
                    }
                }
            }

            return dataList.ToArray();
        }

        //===========================================================================
        public int[] GetEPPMapSectorIndex(int nSectorIndex, int actualItemsNum)
        {
            // Returns the sectors sharing nSectorIndex's bit, whatever that bit's value, using the
            // same ranges as SetEPP. With 4 per bit, sector 37 gives EPP1 bit 1 and sectors 36-39.
            // These groups are not clipped to m_nSectorNums as the other overload's are.
            List<int> dataList = new List<int>();

            byte SectorsPerBit = m_SectorsPerBit;

            byte lpctr = (byte)((nSectorIndex / SectorsPerBit) % 8);

            if (nSectorIndex < m_nSectorNums) // 只修改檔案長度範圍內的資料
            {
                if (nSectorIndex >= 0 && nSectorIndex <= ((SectorsPerBit * 8) - 1))
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        dataList.Add(((lpctr * SectorsPerBit) + i));
                    }
                }
                else if (nSectorIndex >= ((SectorsPerBit * 8)) && nSectorIndex <= ((SectorsPerBit * 8 * 2) - 1))
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        dataList.Add((((lpctr + 8) * SectorsPerBit) + i));
                    }
                }
                else if (nSectorIndex >= ((SectorsPerBit * 8 * 2)) && nSectorIndex <= ((SectorsPerBit * 8 * 3) - 1))
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        dataList.Add((((lpctr + 16) * SectorsPerBit) + i));
                    }
                }
                else if (nSectorIndex >= ((SectorsPerBit * 8 * 3)) && nSectorIndex <= ((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7) - 1))
                {
                    for (int i = 0; i < SectorsPerBit; i++)
                    {
                        dataList.Add((((lpctr + 24) * SectorsPerBit) + i));
                    }
                }
                else if (nSectorIndex >= ((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7)) && nSectorIndex <= (actualItemsNum - 1))
                {
                    // A sector in the bit 7 block returns the whole block from bit index 31 up to
                    // actualItemsNum - 1, so the list can include other-flash indices.
                    int SectorIndex = (SectorsPerBit * 8 * 3) + (SectorsPerBit * 7);
                    for (int i = SectorIndex; i <= (actualItemsNum - 1); i++)
                    {
                        dataList.Add(i);
                    }
                }
            }
            else
            {
                // all flash area
                if (nSectorIndex >= ((SectorsPerBit * 8 * 3) + (SectorsPerBit * 7)) && nSectorIndex <= (actualItemsNum - 1))
                {
                    int SectorIndex = (SectorsPerBit * 8 * 3) + (SectorsPerBit * 7);
                    for (int i = SectorIndex; i <= (actualItemsNum - 1); i++)
                    {
                        dataList.Add(i);
                    }
                }

                // An index past main flash always adds the other-flash range from m_nSectorNums to
                // actualItemsNum - 1; the block above is added before it only when nSectorIndex is
                // below actualItemsNum.
                for (int i = m_nSectorNums; i <= (actualItemsNum - 1); i++) // range: other flash area(extern & embedded)
                {
                    dataList.Add(i);
                }
            }

            return dataList.ToArray();
        }

        public int[] FilterEPPSectorIndexForEraseWriteProtect(int[] aSectorIndexs)
        {
            // Turns sector indices into bit indices (sector / SectorsPerBit), dropping indices of
            // 32768 or more, and skips a bit index equal to the last one added. Only adjacent
            // repeats collapse, so input sorted ascending yields unique values. With 4 per bit,
            // [0, 1, 2, 5, 9] gives [0, 1, 2].
            List<int> dataList = new List<int>();

            int SectorNumsPerEPP = m_SectorsPerBit;

            int eppIndex = -1;
            int oldpppIndex = -1;

            foreach (var iSectorIndex in aSectorIndexs)
            {
                if (iSectorIndex >= 32768)
                {
                    continue;
                }

                eppIndex = iSectorIndex / SectorNumsPerEPP;

                if (oldpppIndex != eppIndex)
                {
                    dataList.Add(eppIndex);
                    oldpppIndex = eppIndex;
                }
            }

            return dataList.ToArray();
        }
        //============================================================================
        // Public Method: GetElementData/GetUserSystemDataArrays

        // USER Data function 把內部使用的byte[]轉換成byte[]的格式 準備寫入flash
        public byte[] GetElementData()
        {
            // Builds a 4 KB image of value/complement pairs in which raw byte r lands at offset 2r
            // and its complement at 2r + 1; unused pairs start as 0xFF, 0x00, itself a valid pair.
            // FAP 0xA5 is written as 0xA5, 0x5A.
            byte[] flashWriteData = new byte[4 * 1024];

            // init buffer
            for (int i = 0; i < flashWriteData.Length; i = i + 2)
            {
                flashWriteData[i] = 0xFF;
                flashWriteData[i + 1] = 0x00;
            }

            // Normal Temporary Buffer
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                // Offsets 0-15 hold FAP, SSB, DATA[0..1] and EPP[0..3] in the same order in both
                // branches.
                flashWriteData[0] = FAP;
                flashWriteData[1] = (byte)(~FAP);

                flashWriteData[2] = SSB;
                flashWriteData[3] = (byte)(~SSB);

                flashWriteData[4] = DATA[0];
                flashWriteData[5] = (byte)(~DATA[0]);

                flashWriteData[6] = DATA[1];
                flashWriteData[7] = (byte)(~DATA[1]);

                flashWriteData[8] = EPP[0];
                flashWriteData[9] = (byte)(~EPP[0]);

                flashWriteData[10] = EPP[1];
                flashWriteData[11] = (byte)(~EPP[1]);

                flashWriteData[12] = EPP[2];
                flashWriteData[13] = (byte)(~EPP[2]);

                flashWriteData[14] = EPP[3];
                flashWriteData[15] = (byte)(~EPP[3]);

                //-------------------------------------------------
                for (int i = 16; i < 512; i = i + 2)
                {
                    // Offsets 16-511 hold DATA[2..249]; offset 510 takes DATA[249], the last
                    // element.
                    flashWriteData[i] = DATA[2 + ((i - 16) / 2)];
                    flashWriteData[i + 1] = (byte)(~DATA[2 + ((i - 16) / 2)]);
                }

                return flashWriteData;
            }
            else // Package Buffer
            {
                flashWriteData[0] = FAP;
                flashWriteData[1] = (byte)(~FAP);

                flashWriteData[2] = SSB;
                flashWriteData[3] = (byte)(~SSB);

                flashWriteData[4] = DATA[0];
                flashWriteData[5] = (byte)(~DATA[0]);

                flashWriteData[6] = DATA[1];
                flashWriteData[7] = (byte)(~DATA[1]);

                flashWriteData[8] = EPP[0];
                flashWriteData[9] = (byte)(~EPP[0]);

                flashWriteData[10] = EPP[1];
                flashWriteData[11] = (byte)(~EPP[1]);

                flashWriteData[12] = EPP[2];
                flashWriteData[13] = (byte)(~EPP[2]);

                flashWriteData[14] = EPP[3];
                flashWriteData[15] = (byte)(~EPP[3]);

                // Offsets 16-47 continue the 24-byte raw order with EOPB0, RES1, DATA[2..7] and
                // BANK3KEY0-7.
                flashWriteData[16] = EOPB0;
                flashWriteData[17] = (byte)(~EOPB0);

                flashWriteData[18] = RES1;
                flashWriteData[19] = (byte)(~RES1);

                flashWriteData[20] = DATA[2];
                flashWriteData[21] = (byte)(~DATA[2]);

                flashWriteData[22] = DATA[3];
                flashWriteData[23] = (byte)(~DATA[3]);

                flashWriteData[24] = DATA[4];
                flashWriteData[25] = (byte)(~DATA[4]);

                flashWriteData[26] = DATA[5];
                flashWriteData[27] = (byte)(~DATA[5]);

                flashWriteData[28] = DATA[6];
                flashWriteData[29] = (byte)(~DATA[6]);

                flashWriteData[30] = DATA[7];
                flashWriteData[31] = (byte)(~DATA[7]);

                flashWriteData[32] = BANK3KEY0;
                flashWriteData[33] = (byte)(~BANK3KEY0);

                flashWriteData[34] = BANK3KEY1;
                flashWriteData[35] = (byte)(~BANK3KEY1);

                flashWriteData[36] = BANK3KEY2;
                flashWriteData[37] = (byte)(~BANK3KEY2);

                flashWriteData[38] = BANK3KEY3;
                flashWriteData[39] = (byte)(~BANK3KEY3);

                flashWriteData[40] = BANK3KEY4;
                flashWriteData[41] = (byte)(~BANK3KEY4);

                flashWriteData[42] = BANK3KEY5;
                flashWriteData[43] = (byte)(~BANK3KEY5);

                flashWriteData[44] = BANK3KEY6;
                flashWriteData[45] = (byte)(~BANK3KEY6);

                flashWriteData[46] = BANK3KEY7;
                flashWriteData[47] = (byte)(~BANK3KEY7);

                return flashWriteData;
            }
        }

        public byte[] GetUserSystemDataArrays()
        {
            // Normal Temporary Buffer
            if (m_MCUSerials == MCUSERIALS.HT32F491x3 || m_MCUSerials == MCUSERIALS.HT32F49041)
            {
                // Mirrors Set, with offsets 8-255 taking DATA[2..249], so passing this array back
                // to Set restores the same fields.
                byte[] data = new byte[256];

                data[0] = FAP;
                data[1] = SSB;
                data[2] = DATA[0];
                data[3] = DATA[1];
                data[4] = EPP[0];
                data[5] = EPP[1];
                data[6] = EPP[2];
                data[7] = EPP[3];

                for (int i = 8; i < data.Length; i++)
                {
                    data[i] = DATA[2 + (i - 8)];
                }

                return data;
            }
            else // Package Buffer
            {
                // The 24 bytes follow the order Set reads, including EOPB0, RES1 and the BANK3KEY
                // bytes that the 256-byte layout leaves out.
                byte[] data = new byte[] {
                    FAP,
                    SSB,
                    DATA[0],
                    DATA[1],
                    EPP[0],
                    EPP[1],
                    EPP[2],
                    EPP[3],
                    EOPB0,
                    RES1,
                    DATA[2],
                    DATA[3],
                    DATA[4],
                    DATA[5],
                    DATA[6],
                    DATA[7],
                    BANK3KEY0,
                    BANK3KEY1,
                    BANK3KEY2,
                    BANK3KEY3,
                    BANK3KEY4,
                    BANK3KEY5,
                    BANK3KEY6,
                    BANK3KEY7
                };

                return data;
            }
        }

        // 讀取外部檔案的key值轉換成byte[]型態，0x00還是當做0x00存進陣列裡 可以讀取.hex | .bin
        public static bool ReadUserSystemDataFromFile(string filePath, byte[] UserSystemData)
        {
            // Returns false for an empty path, a null buffer or a missing file before touching the
            // buffer; any exception while reading also yields false.
            if (String.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (UserSystemData == null)
            {
                return false;
            }

            if (!File.Exists(filePath))
            {
                return false;
            }

            try
            {
                // The buffer is filled with 0xFF before parsing, so a false return after this
                // point leaves it erased or partly filled, and bytes beyond the file's data stay
                // 0xFF.
                for (int index = 0; index < UserSystemData.Length; index++)
                {
                    UserSystemData[index] = 0xFF;
                }

                byte[] ReadUserSystemData = null;
                int DataSize = 0;

                // The last three characters, upper-cased, are compared with a string-table entry
                // to choose the text-record parser; every other extension goes to the binary
                // branch, and a path shorter than three characters throws and returns false.
                if (filePath.Substring(filePath.Length - 3, 3).ToUpper() == StringTable.GetString384())
                {
                    string[] LineStrings = File.ReadAllLines(filePath);
                    if ((LineStrings == null) || (LineStrings.Length == 0))
                    {
                        return false;
                    }

                    int startAddress = 0;
                    int offeset_ExtLinearAddress = 0;
                    List<byte> ByteList = new List<byte>();

                    for (int i = 0; i < LineStrings.Length; i++)
                    {
                        if (String.IsNullOrEmpty(LineStrings[i]))
                        {
                            continue;
                        }

                        // Records are read by position: characters 7-8 give the record type,
                        // compared with string-table entries. One type reads a hex value from
                        // characters 9-12, scales it by 2^16, then looks ahead for the next
                        // data-type record's 4-digit address; another type ends parsing. Lines
                        // shorter than 9 characters throw and return false.
                        if (LineStrings[i].Substring(7, 2) == StringTable.GetString385())
                        {
                            Int32 ExtLinearAddress = Convert.ToInt32(LineStrings[i].Substring(9, 4), 16);
                            offeset_ExtLinearAddress = Convert.ToInt32(ExtLinearAddress * Math.Pow(2, 16));

                            for (int j = i + 1; j < LineStrings.Length; j++)
                            {
                                if (String.IsNullOrEmpty(LineStrings[j]))
                                {
                                    continue;
                                }

                                if (LineStrings[j].Substring(7, 2) == StringTable.GetString386())
                                {
                                    startAddress = Convert.ToInt32(LineStrings[j].Substring(3, 4), 16);
                                    break;
                                }
                            }
                        }
                        else if (LineStrings[i].Substring(7, 2) == StringTable.GetString387())
                        {
                            break;
                        }
                        else if (LineStrings[i].Substring(7, 2) == StringTable.GetString386())
                        {
                            // A data record is split on a string-table pattern and its second
                            // piece used; its first two hex digits are the byte count, and the
                            // data run from position 8 to just before the last two characters. A
                            // count that does not match the pieces split out returns false.
                            string[] tmps = Regex.Split(LineStrings[i], StringTable.GetString388());

                            string tmpLine = tmps[1];

                            string str1 = tmpLine.Substring(0, 2);
                            string str2 = tmpLine.Substring(8, tmpLine.Length - 2 - 8);

                            int Sum = int.Parse(str1, NumberStyles.HexNumber);

                            ArrayList realbyte = new ArrayList();
                            realbyte = AppState.SplitString(str2, 2); // string 2个切割为一个byte放进ArrayList

                            if (realbyte.Count != Sum)
                            {
                                return false;
                            }
                            else
                            {
                                for (int index = 0; index < realbyte.Count; index++)
                                {
                                    // Bytes from all data records are appended in file order; the
                                    // record addresses do not affect where they land.
                                    ByteList.Add(Convert.ToByte(realbyte[index].ToString(), 16));
                                    DataSize++;
                                }
                            }
                        }
                    }

                    // At most 4096 parsed bytes are accepted, the size of GetElementData's image,
                    // and only even positions, the values of value/complement pairs, are copied.
                    // 512 parsed bytes into a 256-byte buffer give 256 values; into a 24-byte
                    // buffer, only the first 24.
                    if (DataSize <= 4096)
                    {
                        ReadUserSystemData = ByteList.ToArray();

                        int MaxCopyDataLength = 0;
                        if (UserSystemData.Length >= (DataSize / 2))
                        {
                            MaxCopyDataLength = DataSize;
                        }
                        else
                        {
                            MaxCopyDataLength = UserSystemData.Length * 2;
                        }

                        for (int i = 0; i < (MaxCopyDataLength / 2); i++)
                        {
                            UserSystemData[i] = ReadUserSystemData[(i * 2)];
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else // *.bin, *.dat
                {
                    using FileStream eFile = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    using BinaryReader eReader = new BinaryReader(eFile); // 以二进制的方式来阅读它

                    // The binary branch applies the same 4096-byte limit and pairing: even file
                    // offsets become buffer bytes, and odd ones are read and dropped. A 48-byte
                    // file fills a 24-byte buffer.
                    DataSize = (int)eFile.Length;
                    if (DataSize > 4096)
                    {
                        eReader.Close();
                        eFile.Close();
                        return false;
                    }

                    int MaxCopyDataLength = 0;
                    if (UserSystemData.Length * 2 >= DataSize)
                    {
                        MaxCopyDataLength = DataSize;
                    }
                    else
                    {
                        MaxCopyDataLength = UserSystemData.Length * 2;
                    }

                    for (int i = 0; i < MaxCopyDataLength; i++)
                    {
                        if ((i % 2) == 0)
                        {
                            UserSystemData[i / 2] = eReader.ReadByte(); // 讀取二進制檔案
                        }
                        else
                        {
                            eReader.ReadByte();
                        }
                    }

                    eReader.Close();
                    eFile.Close();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        // 把目前USER Option Bytes的內容寫入檔案保存 僅能保存.hex | .bin
        public static bool SaveUserSystemDataToFile(string filePath, byte[] tempUserSystemData)
        {
            // Returns false only for an empty path or a null array; file errors are not caught
            // here and reach the caller.
            if (String.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (tempUserSystemData == null)
            {
                return false;
            }

            Byte checksum = 0;
            string data_buffer = string.Empty;
            string strLine = string.Empty;

            // The same extension test as the reader selects text output: string-table header
            // lines, then one record per 16 input bytes, then a string-table trailer.
            if (filePath.Substring(filePath.Length - 3, 3).ToUpper() == StringTable.GetString384())
            {
                FileStream fs = new FileStream(filePath, FileMode.Create);
                StreamWriter file = new StreamWriter(fs);

                data_buffer += StringTable.GetString389();
                data_buffer += StringTable.GetString390();

                UInt16 address = 0;
                for (int i = 0; i < tempUserSystemData.Length; i++)
                {
                    // Each record starts with a string-table prefix, the address in a string-table
                    // format and the data-type code; the checksum starts from the byte count 0x10
                    // and both address bytes, so the record at address 0x0010 starts its sum at
                    // 0x20.
                    if (i % 16 == 0)
                    {
                        checksum = 0x00;

                        strLine = string.Empty;
                        strLine = (StringTable.GetString391() + address.ToString(StringTable.GetString229()) + StringTable.GetString386());

                        checksum += 0x10; // ByteCount
                        checksum += (byte)(address & 0x00FF);
                        checksum += (byte)(((address & 0xFF00) >> 8) & 0x00FF);
                    }

                    strLine += (tempUserSystemData[i].ToString(StringTable.GetString346()));
                    // checksum is a byte, so it wraps and holds the record sum modulo 256.
                    checksum += tempUserSystemData[i];

                    if (((i + 1) % 16) == 0)
                    {
                        // The record ends with 256 minus that sum, which makes the record's bytes
                        // add to zero modulo 256. At address 0x0010 with sixteen 0xFF bytes, the
                        // sum is 0x1010, held as 0x10, giving 0xF0. A record is written only after
                        // its 16th byte, so a trailing partial group is not written.
                        strLine += (((256) - checksum).ToString(StringTable.GetString0())).Substring(6, 2);
                        strLine += StringTable.GetString53();
                        data_buffer += strLine;
                        address += 16;
                    }
                }

                data_buffer += StringTable.GetString392();
                file.Write(data_buffer);

                file.Flush();
                file.Close();
                fs.Close();
            }
            else
            {
                // Other extensions get raw bytes: each value is formatted with a string-table
                // format and parsed back as hexadecimal, one output byte per input byte. The
                // reader keeps only even offsets, so a buffer in GetElementData's value/complement
                // layout saved this way reads back as its values.
                FileStream fs = new FileStream(filePath, FileMode.Create);
                BinaryWriter eWriter = new BinaryWriter(fs);

                for (int i = 0; i < tempUserSystemData.Length; i++)
                {
                    eWriter.Write(Convert.ToByte(tempUserSystemData[i].ToString(StringTable.GetString346()), 16));
                }

                eWriter.Close();
                fs.Close();
            }

            return true;
        }

        // Method get information
        public static int GetUserSystemDataLength(MCUSERIALS MCUType)
        {
            // Gives 256 raw bytes for HT32F491x3/HT32F49041 and 24 otherwise; Set rejects shorter
            // arrays against this value.
            if (MCUType == MCUSERIALS.HT32F491x3 || MCUType == MCUSERIALS.HT32F49041)
            {
                return (256); // 2byte + 254byte
            }
            else
            {
                return (24); // 2byte + 22byte
            }
        }

        // Method get information
        public static int GetUserSystemData_UserDataLength(MCUSERIALS MCUType)
        {
            // Matches the DATA lengths the constructor allocates; SetData rejects shorter input
            // against this value.
            if (MCUType == MCUSERIALS.HT32F491x3 || MCUType == MCUSERIALS.HT32F49041)
            {
                return (250); // 2byte + 248byte
            }
            else
            {
                return (8); // 2byte + 6byte
            }
        }

        // Get information about the temporary user defined parameters contain
        public static byte[] GetUserSystemData_UserDataTmpBuffer(MCUSERIALS MCUType)
        {
            // Returns a new DATA-sized buffer, 250 or 8 bytes by series, filled with 0xFF.
            byte[] tmpbuf = null;

            // Normal Temporary Buffer
            if (MCUType == MCUSERIALS.HT32F491x3 || MCUType == MCUSERIALS.HT32F49041)
            {
                tmpbuf = new byte[250]; // 2byte + 248byte
            }
            else // Package Buffer
            {
                tmpbuf = new byte[8]; // 2byte + 6byte
            }

            for (int i = 0; i < tmpbuf.Length; i++)
            {
                tmpbuf[i] = 0xFF;
            }

            return tmpbuf;
        }
    }
}
