/*
 * Loads a firmware image into a FileInfo as a list of parts, each with a start address, end
 * address, size, byte sum and a copy of its bytes. LoadFile picks the parser from the last three
 * characters of the path. LoadHexFile reads text records laid out like Intel HEX, with the type at
 * characters 7–8 and a 16-bit address at 3–6, and starts a new part at every address record and at
 * every jump in data addresses. LoadBinaryFile cuts the raw bytes into 64 KiB parts placed from
 * the caller's StartAddress. Both gather bytes in a 65536-byte pool, copy it into the part's pData
 * when the part closes, and then fill FileSize, Filechecksum and LoadFileType.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections;
using App.Text;

namespace App.Resources
{
    class HexFileLoader
    {
        /// <summary>
        /// Return codes of the load methods; the methods return the same values as bare literals 0
        /// to 3, so changing a value here does not change what they return.
        /// </summary>
        public const int Success = 0;
        public const int FileNotFound = 1;
        public const int EmptyFile = 2;
        public const int InvalidFormat = 3;

        /// <summary>
        /// FilePath must be at least three characters long, since its last three are taken before
        /// any check. A match with GetString384 in any letter case selects the text parser and
        /// anything else the binary one; the chosen method's code is returned unchanged.
        /// </summary>
        public static int LoadFile(ref ICPTool.FileInfo fileInfo)
        {
            int num = 0;

            // Format Judgement
            if (fileInfo.FilePath.Substring(fileInfo.FilePath.Length - 3, 3).ToUpper() == StringTable.GetString384())
            {
                num = LoadHexFile(ref fileInfo);
            }
            else
            {
                num = LoadBinaryFile(ref fileInfo);
            }

            return num;
        }

        /// <summary>
        /// State carries across lines: extended holds the high part of the address from the last
        /// address record, vbase the 16-bit address field, baseVAddress the address the next byte
        /// would have if data stayed contiguous, offset and section the bytes in the current part,
        /// and sum its byte total. A part is opened with only its start address and filled in when
        /// it closes: at the next address record, at a gap, at the last line, or at a record of the
        /// GetString387 type.
        /// </summary>
        public static int LoadHexFile(ref ICPTool.FileInfo fileInfo)
        {
            // FileNotFound (1) is returned before any state is touched, so partInfo keeps its
            // previous contents in that case.
            if (!File.Exists(fileInfo.FilePath))
            {
                return 1;
            }

            try
            {
                ArrayList _ALhexbuf = new ArrayList();
                String Eaddress = StringTable.GetString80();
                int sum = 0;
                int sum_all = 0;

                // From here on partInfo is reset, so a later failure leaves it partly filled
                // rather than holding the previous file.
                if (fileInfo.partInfo == null)
                {
                    fileInfo.partInfo = new List<ICPTool.HEXFILEPARTINFO>();
                }
                else
                {
                    fileInfo.partInfo.Clear();
                }

                // Staging buffer for the part being read; a part holding more than 65536 bytes
                // makes the index run out of range and the catch returns 3.
                Byte[] sectionPool = new Byte[65536]; //65536 byte

                int section = 0;

                String[] data = File.ReadAllLines(fileInfo.FilePath);

                // An empty file gives no lines and returns EmptyFile (2).
                if (data == null || data.Length == 0)
                {
                    return 2;
                }

                int vbase = 0;
                int offset = 0;
                int extended = 0;
                UInt32 baseVAddress = 0;

                // The first line must be one of the three record types handled below, the two
                // address records or a data record. A first line shorter than nine characters
                // throws and ends in the catch with 3.
                String HeadCmdType = data[0].Substring(7, 2);
                if (HeadCmdType != StringTable.GetString385() && HeadCmdType != StringTable.GetString575() && HeadCmdType != StringTable.GetString386())
                {
                    return 3;
                }

                for (int j = 0; j < data.Length; j++)
                {
                    // Blank lines are skipped here and in the look-ahead loops.
                    if (string.IsNullOrEmpty(data[j]))
                    {
                        continue;
                    }

                    if (data[j].Substring(7, 2) == StringTable.GetString385())//xx:04
                    {
                        //hex starting address
                        int temp0 = AppState.ParseInt(data[j].Substring(9, 4), 16);
                        // The 16-bit field becomes the upper half of a 32-bit address, e.g. 0800
                        // gives 0x08000000.
                        extended = temp0 << 16;

                        // Looks ahead for the next data record and takes its 16-bit address as
                        // vbase, so the new part starts at the first byte actually written rather
                        // than at offset 0. A second record of this address type before any data
                        // record is rejected with 3; if no data record follows, vbase keeps its
                        // previous value.
                        for (int k = 1; k < data.Length - j; k++)
                        {
                            if (string.IsNullOrEmpty(data[j + k]))
                            {
                                continue;
                            }
                            else if (data[j + k].Substring(7, 2) == StringTable.GetString386())
                            {
                                vbase = AppState.ParseInt(data[j + k].Substring(3, 4), 16);
                                break;
                            }
                            else if (data[j + k].Substring(7, 2) == StringTable.GetString385())
                            {
                                return 3;
                            }
                        }
                        // Closes the part in progress: its size is the bytes staged, its data is
                        // copied out of the pool, and its end is start + offset - 1, e.g. a part
                        // at 0x08000000 holding two 16-byte records ends at 0x0800001F. Its byte
                        // sum is added to the file total and the per-part counters restart.
                        if (fileInfo.partInfo.Count > 0)
                        {
                            if (Eaddress == string.Empty)
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = 0;
                            }
                            else
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                            }
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartSize = section;
                            // Array.Copy needs pData already allocated with room for section
                            // bytes; a null or shorter array throws and the catch returns 3.
                            Array.Copy(sectionPool, fileInfo.partInfo[fileInfo.partInfo.Count - 1].pData, section);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartEndAddress = (uint)(fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress + offset - 1);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartChecksum = sum;
                            sum_all += sum;
                            sum = 0;
                            section = 0;
                        }
                        // baseVAddress is set to the first data record's address so that record
                        // does not look like a jump and open a second part.
                        baseVAddress = (uint)(vbase + extended);
                        // Eaddress keeps the new part's start as text in the GetString0 format; it
                        // is parsed back as hex whenever the part is closed.
                        Eaddress = (vbase + extended).ToString(StringTable.GetString0());
                        ICPTool.HEXFILEPARTINFO TempNode0 = new ICPTool.HEXFILEPARTINFO();
                        TempNode0.PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                        TempNode0.PartEndAddress = 0; //temp value
                        TempNode0.PartSize = 0;
                        fileInfo.partInfo.Add(TempNode0);
                        offset = 0;
                    }
                    else if (data[j].Substring(7, 2) == StringTable.GetString575()) //xx:02
                    {
                        //hex Section start address
                        extended = AppState.ParseInt(data[j].Substring(9, 4), 16) * 0x10;//xx:02
                        // The segment value is multiplied by 16, e.g. 1000 gives 0x10000. The same
                        // look-ahead as in the other address branch then finds the first data
                        // address, and again only the other address type aborts the scan.
                        for (int k = 1; k < data.Length - j; k++)
                        {
                            if (string.IsNullOrEmpty(data[j + k]))
                            {
                                continue;
                            }
                            else if (data[j + k].Substring(7, 2) == StringTable.GetString386())//xx:00
                            {
                                vbase = AppState.ParseInt(data[j + k].Substring(3, 4), 16);
                                break;
                            }
                            else if (data[j + k].Substring(7, 2) == StringTable.GetString385())
                            {
                                return 3;
                            }
                        }
                        // Same close-then-open sequence as for the other address record.
                        if (fileInfo.partInfo.Count > 0)
                        {
                            if (Eaddress == string.Empty)
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = 0;
                            }
                            else
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                            }
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartSize = section;
                            Array.Copy(sectionPool, fileInfo.partInfo[fileInfo.partInfo.Count - 1].pData, section);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartEndAddress = (uint)(fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress + offset - 1);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartChecksum = sum;
                            sum_all += sum;
                            sum = 0;
                            section = 0;
                        }
                        baseVAddress = (uint)(vbase + extended);
                        Eaddress = (vbase + extended).ToString(StringTable.GetString0());
                        ICPTool.HEXFILEPARTINFO TempNode1 = new ICPTool.HEXFILEPARTINFO();
                        TempNode1.PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                        TempNode1.PartEndAddress = 0; //temp value
                        TempNode1.PartSize = 0;
                        fileInfo.partInfo.Add(TempNode1);
                        offset = 0;
                    }
                    else if (data[j].Substring(7, 2) == StringTable.GetString387())//xx:03
                    {
                        // This record type closes the current part without opening a new one.
                        if (fileInfo.partInfo.Count > 0)
                        {
                            if (Eaddress == string.Empty)
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = 0;
                            }
                            else
                            {
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                            }
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartSize = section;
                            Array.Copy(sectionPool, fileInfo.partInfo[fileInfo.partInfo.Count - 1].pData, section);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartEndAddress = (uint)(fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress + offset - 1);
                            fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartChecksum = sum;
                            sum_all += sum;
                            sum = 0;
                            section = 0;
                        }
                    }
                    else if (data[j].Substring(7, 2) == StringTable.GetString386())//xx:00 Hex record (data)
                    {
                        // A file that starts with a data record has no address record to open a
                        // part, so a part at address 0 is opened here.
                        if (j == 0)//Startup process added
                        {
                            Eaddress = 0.ToString(StringTable.GetString0());
                            ICPTool.HEXFILEPARTINFO TempNode2 = new ICPTool.HEXFILEPARTINFO();
                            TempNode2.PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                            TempNode2.PartEndAddress = 0;
                            TempNode2.PartSize = 0;
                            fileInfo.partInfo.Add(TempNode2);
                            offset = 0;
                        }

                        //HEX record (Data)
                        string[] array = Regex.Split(data[j], StringTable.GetString388());
                        // content is the text after the separator matched by GetString388. Its
                        // first two characters are the byte count and the next six the address and
                        // type; TempEnd takes what lies between those and the trailing two
                        // characters, so the record's checksum is left out.
                        string content = array[1];
                        string regex = content.Substring(0, 2);
                        string TempEnd = content.Substring(8, content.Length - 2 - 8);
                        int EnByte = AppState.ParseInt(regex, System.Globalization.NumberStyles.HexNumber);
                        // _ALhexbuf holds the data as two-character hex strings, one per byte.
                        _ALhexbuf = AppState.SplitString(TempEnd, 2);
                        vbase = AppState.ParseInt(data[j].Substring(3, 4), 16);
                        int StartAddress = vbase + extended;
                        // baseVAddress is advanced once per byte stored, so a mismatch means this
                        // record does not follow the previous one. E.g. after 16 bytes from
                        // 0x08000000 it is 0x08000010, and a record at 0x0020 under the same upper
                        // half starts a new part at 0x08000020.
                        if (StartAddress != baseVAddress)
                        {
                            if (fileInfo.partInfo.Count > 0)
                            {
                                if (Eaddress == string.Empty)
                                {
                                    fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = 0;
                                }
                                else
                                {
                                    fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                                }
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartSize = section;
                                Array.Copy(sectionPool, fileInfo.partInfo[fileInfo.partInfo.Count - 1].pData, section);
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartEndAddress = (uint)(fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress + offset - 1);
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartChecksum = sum;
                                sum_all += sum;
                                sum = 0;
                                section = 0;
                            }
                            baseVAddress = (uint)(vbase + extended);
                            Eaddress = (vbase + extended).ToString(StringTable.GetString0());
                            ICPTool.HEXFILEPARTINFO TempNode3 = new ICPTool.HEXFILEPARTINFO();
                            TempNode3.PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                            TempNode3.PartEndAddress = 0; //temp value
                            TempNode3.PartSize = 0;
                            fileInfo.partInfo.Add(TempNode3);
                            offset = 0;
                        }

                        // The declared byte count must match the number of data bytes found, or
                        // the file is rejected with 3.
                        if (_ALhexbuf.Count != EnByte)
                        {
                            return 3;
                        }

                        offset += EnByte;
                        for (int k = 0; k < _ALhexbuf.Count; k++)
                        {
                            // The part's checksum is the plain sum of byte values, kept in an int.
                            sum += AppState.ParseInt(_ALhexbuf[k].ToString(), 16);
                            sectionPool[section] = Convert.ToByte(_ALhexbuf[k].ToString(), 16);
                            section++;
                            baseVAddress++;
                        }

                        // When the last line is a data record, no later record closes the part, so
                        // it is closed here.
                        if (j + 1 == data.Length)
                        {
                            if (fileInfo.partInfo.Count > 0)
                            {
                                if (Eaddress == string.Empty)
                                {
                                    fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = 0;
                                }
                                else
                                {
                                    fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress = (uint)(AppState.ParseInt(Eaddress, System.Globalization.NumberStyles.HexNumber));
                                }
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartSize = section;
                                Array.Copy(sectionPool, fileInfo.partInfo[fileInfo.partInfo.Count - 1].pData, section);
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartEndAddress = (uint)(fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartStartAddress + offset - 1);
                                fileInfo.partInfo[fileInfo.partInfo.Count - 1].PartChecksum = sum;
                                sum_all += sum;
                                sum = 0;
                                section = 0;
                            }
                        }
                    }
                }

                // LoadFileType is whatever follows the last separator found in the path; a path
                // without one has none.
                int temp1 = fileInfo.FilePath.LastIndexOf(StringTable.GetString95());
                fileInfo.LoadFileType = temp1 < 0 ? string.Empty : fileInfo.FilePath.Substring(temp1 + 1);

                // FileSize is the total of the part sizes, so gaps between parts are not counted;
                // StartAddress is the first part's start.
                int FileSize = 0;
                for (int i = 0; i < fileInfo.partInfo.Count; i++)
                {
                    FileSize += fileInfo.partInfo[i].PartSize;
                }
                fileInfo.FileSize = FileSize;
                fileInfo.Filechecksum = sum_all;
                if (fileInfo.partInfo.Count > 0)
                {
                    fileInfo.StartAddress = fileInfo.partInfo[0].PartStartAddress;
                }
                else
                {
                    fileInfo.StartAddress = 0;
                }

                if (fileInfo.partInfo == null)
                {
                    return 2;
                }

                // A file with no address or data records leaves no parts and reports EmptyFile
                // (2), although the other fields have already been written.
                if (fileInfo.partInfo.Count == 0)
                {
                    return 2;
                }
            }
            catch
            {
                // Any exception while parsing, such as a line too short for its Substring calls or
                // a non-hex byte in Convert.ToByte, is reported as InvalidFormat (3).
                return 3;
            }

            return 0;
        }

        /// <summary>
        /// Reads fileInfo.StartAddress instead of setting it, so the caller must set it first. E.g.
        /// a 150000-byte file at 0x08000000 gives parts at 0x08000000, 0x08010000 and 0x08020000,
        /// the last holding 18928 bytes and ending at 0x080249EF.
        /// </summary>
        public static int LoadBinaryFile(ref ICPTool.FileInfo fileInfo)
        {
            if (!File.Exists(fileInfo.FilePath))
            {
                return 1;
            }

            try
            {
                int checksum = 0;
                int DataChecksum = 0;

                if (fileInfo.partInfo == null)
                {
                    fileInfo.partInfo = new List<ICPTool.HEXFILEPARTINFO>();
                }
                else
                {
                    fileInfo.partInfo.Clear();
                }

                Byte[] sectionPool = new Byte[65536];
                int section = 0;

                FileStream fs = new FileStream(fileInfo.FilePath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                int FileSize = (int)(fs.Length);
                int NumToRead = (int)(fs.Length);

                // A zero-length file closes the reader and returns EmptyFile (2) before any part
                // is made.
                if (NumToRead == 0)
                {
                    br.Close();
                    fs.Close();
                    return 2;
                }

                byte DataByte = 0;

                for (int i = 0; i < NumToRead; i++)
                {
                    DataByte = br.ReadByte();
                    checksum = checksum + DataByte;
                    sectionPool[section] = DataByte;
                    section++;

                    // A part closes when the pool fills or at the last byte, so only the last part
                    // can be shorter than 65536 bytes.
                    if (section == 65536 || i + 1 == NumToRead)
                    {
                        ICPTool.HEXFILEPARTINFO newNode = new ICPTool.HEXFILEPARTINFO();
                        UInt32 tempVA = fileInfo.StartAddress;
                        // Each part starts 65536 times the number of parts already added past
                        // StartAddress.
                        newNode.PartStartAddress = (uint)(tempVA + (fileInfo.partInfo.Count) * 65536);
                        newNode.PartSize = section;
                        newNode.PartEndAddress = (uint)(newNode.PartStartAddress + newNode.PartSize - 1);
                        Array.Copy(sectionPool, newNode.pData, section);
                        // checksum is the byte sum of this part alone; DataChecksum collects the
                        // file total.
                        newNode.PartChecksum = checksum;
                        DataChecksum += checksum;
                        checksum = 0;
                        fileInfo.partInfo.Add(newNode);
                        section = 0;
                    }
                }

                fs.Close();
                br.Close();

                int temp2 = fileInfo.FilePath.LastIndexOf(StringTable.GetString95());
                fileInfo.LoadFileType = temp2 < 0 ? string.Empty : fileInfo.FilePath.Substring(temp2 + 1);
                // FileSize is the stream length, which here equals the sum of the part sizes.
                fileInfo.FileSize = FileSize;
                fileInfo.Filechecksum = DataChecksum;

                if (fileInfo.partInfo == null)
                {
                    return 2;
                }

                if (fileInfo.partInfo.Count == 0)
                {
                    return 2;
                }
            }
            catch
            {
                // Any open, read or copy exception is reported as InvalidFormat (3).
                return 3;
            }

            return 0;
        }
    }
}
