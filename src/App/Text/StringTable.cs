/*
 * Turns one shared UTF-8 byte buffer into strings on demand and keeps each decoded string in a
 * cache array, so later calls skip the decoding. There is one numbered getter per string. Each
 * getter first reads its own slot of Cache. Only when that slot is null does it call DecodeString
 * with its slot number and a fixed byte offset and length; DecodeString stores the result and
 * returns it. The slices sit end to end in EncodedData, so each getter's offset plus its length
 * gives the next getter's offset: 0 + 2 = 2, 2 + 21 = 23, and so on to 7471 + 10 = 7481. Both
 * static arrays must be assigned before the first getter whose slot is still empty runs, and
 * nothing here ever resets a slot once it is filled.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace App.Text
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal partial class StringTable
	{
		/// <summary>
		/// Holds the UTF-8 bytes of every string back to back, with no separators and no length
		/// prefixes; the getters find their bytes only through hard-coded offsets and lengths. The
		/// highest slice read belongs to GetString447, bytes 7471 through 7480, so the array must
		/// hold at least 7481 bytes. If it is null or shorter, Encoding.UTF8.GetString throws
		/// ArgumentNullException or ArgumentOutOfRangeException the first time an affected slot is
		/// decoded. Inserting, removing or resizing bytes shifts every later slice, so all the
		/// offsets after that point would have to move by the same amount.
		/// </summary>
		internal static byte[] EncodedData;

		/// <summary>
		/// One slot per getter, indexed by the number in the getter's name, with null meaning not
		/// decoded yet. The getters use slots 0 to 447, so the array needs at least 448 elements; a
		/// getter past the end throws IndexOutOfRangeException on its first read. A filled slot is
		/// returned as is on every later call, and nothing here clears a slot. Replacing
		/// EncodedData after a string has been read therefore does not change that cached string.
		/// </summary>
		internal static string[] Cache;

		/// <summary>
		/// Decodes length bytes of EncodedData, starting at offset, as UTF-8 and writes the string
		/// into Cache[index] before returning it, so the caller gets the value and fills the cache
		/// in one call. The length counts bytes, not characters: a 4-byte slice gives 4 characters
		/// if it is all ASCII and fewer if it holds multi-byte sequences. Encoding.UTF8 does not
		/// throw on malformed bytes; it returns U+FFFD replacement characters in their place. The
		/// three arguments must agree with one another: index picks the slot, and offset and length
		/// pick the bytes, with no cross-check between them.
		/// </summary>
		private static string DecodeString(int index, int offset, int length)
		{
			// GetString checks offset and length against the array before it reads any byte. A
			// slice that runs past the end throws here, before the store below, so Cache[index]
			// stays null and the next call tries the decode again instead of caching a failure.
			string value = Encoding.UTF8.GetString(StringTable.EncodedData, offset, length);
			// The store happens before the return. This order is why a getter's second call finds
			// a non-null slot. No lock guards this write: two threads that miss the same slot at
			// once each decode and each write. Both then return strings with the same content,
			// though not necessarily the same object.
			StringTable.Cache[index] = value;
			return value;
		}

		/// <summary>
		/// Returns the string held in bytes 0 and 1, decoding it only on the first call. The 447
		/// getters after it all share this shape and differ only in slot number, offset and length.
		/// </summary>
		public static string GetString0()
		{
			string result;
			// The assignment inside the condition loads the slot once and tests that same value.
			// On a hit the method returns that reference without reading EncodedData at all, so
			// later calls return the identical string object.
			if ((result = StringTable.Cache[0]) == null)
			{
				// On a miss the arguments are slot 0, offset 0 and length 2. DecodeString fills
				// slot 0, so the second call takes the hit path. The next slice starts at 0 + 2 =
				// 2, which is the offset GetString1 passes.
				result = (StringTable.DecodeString(0, 0, 2));
			}
			return result;
		}

		public static string GetString1()
		{
			string result;
			if ((result = StringTable.Cache[1]) == null)
			{
				// Reads 21 bytes from offset 2, which is bytes 2 through 22. Since 2 + 21 = 23,
				// GetString2's slice starts on the very next byte.
				result = (StringTable.DecodeString(1, 2, 21));
			}
			return result;
		}

		public static string GetString2()
		{
			string result;
			if ((result = StringTable.Cache[2]) == null)
			{
				// Has the same length as GetString1 but reads a separate slice, bytes 23 through
				// 43. Equal lengths imply nothing about equal content, and the two strings go into
				// separate slots.
				result = (StringTable.DecodeString(2, 23, 21));
			}
			return result;
		}

		public static string GetString3()
		{
			string result;
			if ((result = StringTable.Cache[3]) == null)
			{
				// Two bytes at 44 and 45, ending where GetString4's 28-byte slice begins at 46.
				result = (StringTable.DecodeString(3, 44, 2));
			}
			return result;
		}

		public static string GetString4()
		{
			string result;
			if ((result = StringTable.Cache[4]) == null)
			{
				// GetString4 and GetString5 each read 28 bytes, from 46 and from 74. Since 46 + 28
				// = 74 and 74 + 28 = 102, the two slices touch with no gap and no overlap.
				result = (StringTable.DecodeString(4, 46, 28));
			}
			return result;
		}

		public static string GetString5()
		{
			string result;
			if ((result = StringTable.Cache[5]) == null)
			{
				result = (StringTable.DecodeString(5, 74, 28));
			}
			return result;
		}

		public static string GetString6()
		{
			string result;
			if ((result = StringTable.Cache[6]) == null)
			{
				// Six bytes, 102 through 107. GetString7 continues at 108.
				result = (StringTable.DecodeString(6, 102, 6));
			}
			return result;
		}

		public static string GetString7()
		{
			string result;
			if ((result = StringTable.Cache[7]) == null)
			{
				// GetString7 and GetString8 read four bytes each, at 108 and 112, so the pair
				// spans bytes 108 to 115.
				result = (StringTable.DecodeString(7, 108, 4));
			}
			return result;
		}

		public static string GetString8()
		{
			string result;
			if ((result = StringTable.Cache[8]) == null)
			{
				result = (StringTable.DecodeString(8, 112, 4));
			}
			return result;
		}

		public static string GetString9()
		{
			string result;
			if ((result = StringTable.Cache[9]) == null)
			{
				// Eleven bytes from 116 end at byte 126. GetString10 starts at 127, the next byte.
				result = (StringTable.DecodeString(9, 116, 11));
			}
			return result;
		}

		public static string GetString10()
		{
			string result;
			if ((result = StringTable.Cache[10]) == null)
			{
				result = (StringTable.DecodeString(10, 127, 12));
			}
			return result;
		}

		public static string GetString11()
		{
			string result;
			if ((result = StringTable.Cache[11]) == null)
			{
				// 18 bytes from 139; 139 + 18 = 157, which is GetString12's offset.
				result = (StringTable.DecodeString(11, 139, 18));
			}
			return result;
		}

		public static string GetString12()
		{
			string result;
			if ((result = StringTable.Cache[12]) == null)
			{
				// 32 bytes, 157 through 188. Up to 32 characters come back if every byte is
				// single-byte UTF-8.
				result = (StringTable.DecodeString(12, 157, 32));
			}
			return result;
		}

		public static string GetString13()
		{
			string result;
			if ((result = StringTable.Cache[13]) == null)
			{
				// 31 bytes from 189; 189 + 31 = 220, which is where GetString14 reads from.
				result = (StringTable.DecodeString(13, 189, 31));
			}
			return result;
		}

		public static string GetString14()
		{
			string result;
			if ((result = StringTable.Cache[14]) == null)
			{
				// Another 32-byte slice, 220 through 251, ending just before the two one-byte
				// slices at 252 and 253.
				result = (StringTable.DecodeString(14, 220, 32));
			}
			return result;
		}

		public static string GetString15()
		{
			string result;
			if ((result = StringTable.Cache[15]) == null)
			{
				// A one-byte slice decodes to at most one character. A lone byte of 128 or more is
				// not a complete UTF-8 sequence and comes back as U+FFFD rather than throwing.
				result = (StringTable.DecodeString(15, 252, 1));
			}
			return result;
		}

		public static string GetString16()
		{
			string result;
			if ((result = StringTable.Cache[16]) == null)
			{
				// The single byte at 253, followed directly by GetString17's 32 bytes starting at
				// 254.
				result = (StringTable.DecodeString(16, 253, 1));
			}
			return result;
		}

		public static string GetString17()
		{
			string result;
			if ((result = StringTable.Cache[17]) == null)
			{
				result = (StringTable.DecodeString(17, 254, 32));
			}
			return result;
		}

		public static string GetString18()
		{
			string result;
			if ((result = StringTable.Cache[18]) == null)
			{
				// 31 bytes from 286 end at 316; GetString19 continues at 317.
				result = (StringTable.DecodeString(18, 286, 31));
			}
			return result;
		}

		public static string GetString19()
		{
			string result;
			if ((result = StringTable.Cache[19]) == null)
			{
				result = (StringTable.DecodeString(19, 317, 28));
			}
			return result;
		}

		public static string GetString20()
		{
			string result;
			if ((result = StringTable.Cache[20]) == null)
			{
				// 40 bytes from 345, the longest slice so far, ending at 384. GetString21 starts
				// at 385.
				result = (StringTable.DecodeString(20, 345, 40));
			}
			return result;
		}

		public static string GetString21()
		{
			string result;
			if ((result = StringTable.Cache[21]) == null)
			{
				result = (StringTable.DecodeString(21, 385, 33));
			}
			return result;
		}

		public static string GetString22()
		{
			string result;
			if ((result = StringTable.Cache[22]) == null)
			{
				result = (StringTable.DecodeString(22, 418, 32));
			}
			return result;
		}

		public static string GetString23()
		{
			string result;
			if ((result = StringTable.Cache[23]) == null)
			{
				// 44 bytes, 450 through 493. Because the length counts bytes, the string may hold
				// fewer than 44 characters.
				result = (StringTable.DecodeString(23, 450, 44));
			}
			return result;
		}

		public static string GetString24()
		{
			string result;
			if ((result = StringTable.Cache[24]) == null)
			{
				result = (StringTable.DecodeString(24, 494, 28));
			}
			return result;
		}

		public static string GetString25()
		{
			string result;
			if ((result = StringTable.Cache[25]) == null)
			{
				result = (StringTable.DecodeString(25, 522, 31));
			}
			return result;
		}

		public static string GetString26()
		{
			string result;
			if ((result = StringTable.Cache[26]) == null)
			{
				// 28 bytes from 553; 553 + 28 = 581, the start of GetString27's 34 bytes.
				result = (StringTable.DecodeString(26, 553, 28));
			}
			return result;
		}

		public static string GetString27()
		{
			string result;
			if ((result = StringTable.Cache[27]) == null)
			{
				result = (StringTable.DecodeString(27, 581, 34));
			}
			return result;
		}

		public static string GetString28()
		{
			string result;
			if ((result = StringTable.Cache[28]) == null)
			{
				result = (StringTable.DecodeString(28, 615, 20));
			}
			return result;
		}

		public static string GetString29()
		{
			string result;
			if ((result = StringTable.Cache[29]) == null)
			{
				// One byte at 635, between GetString28's slice, which ends at 634, and
				// GetString30's, which starts at 636.
				result = (StringTable.DecodeString(29, 635, 1));
			}
			return result;
		}

		public static string GetString30()
		{
			string result;
			if ((result = StringTable.Cache[30]) == null)
			{
				result = (StringTable.DecodeString(30, 636, 22));
			}
			return result;
		}

		public static string GetString31()
		{
			string result;
			if ((result = StringTable.Cache[31]) == null)
			{
				result = (StringTable.DecodeString(31, 658, 27));
			}
			return result;
		}

		public static string GetString32()
		{
			string result;
			if ((result = StringTable.Cache[32]) == null)
			{
				// Three bytes, 685 through 687.
				result = (StringTable.DecodeString(32, 685, 3));
			}
			return result;
		}

		public static string GetString33()
		{
			string result;
			if ((result = StringTable.Cache[33]) == null)
			{
				result = (StringTable.DecodeString(33, 688, 23));
			}
			return result;
		}

		public static string GetString34()
		{
			string result;
			if ((result = StringTable.Cache[34]) == null)
			{
				// 36 bytes from 711; 711 + 36 = 747, where GetString35's five bytes begin.
				result = (StringTable.DecodeString(34, 711, 36));
			}
			return result;
		}

		public static string GetString35()
		{
			string result;
			if ((result = StringTable.Cache[35]) == null)
			{
				result = (StringTable.DecodeString(35, 747, 5));
			}
			return result;
		}

		public static string GetString36()
		{
			string result;
			if ((result = StringTable.Cache[36]) == null)
			{
				result = (StringTable.DecodeString(36, 752, 16));
			}
			return result;
		}

		public static string GetString37()
		{
			string result;
			if ((result = StringTable.Cache[37]) == null)
			{
				// 20 bytes from 768, ending at 787.
				result = (StringTable.DecodeString(37, 768, 20));
			}
			return result;
		}

		public static string GetString38()
		{
			string result;
			if ((result = StringTable.Cache[38]) == null)
			{
				result = (StringTable.DecodeString(38, 788, 27));
			}
			return result;
		}

		public static string GetString39()
		{
			string result;
			if ((result = StringTable.Cache[39]) == null)
			{
				result = (StringTable.DecodeString(39, 815, 20));
			}
			return result;
		}

		public static string GetString40()
		{
			string result;
			if ((result = StringTable.Cache[40]) == null)
			{
				result = (StringTable.DecodeString(40, 835, 27));
			}
			return result;
		}

		public static string GetString41()
		{
			string result;
			if ((result = StringTable.Cache[41]) == null)
			{
				// Three bytes from 862, which follows 835 + 27 = 862 from GetString40.
				result = (StringTable.DecodeString(41, 862, 3));
			}
			return result;
		}

		public static string GetString42()
		{
			string result;
			if ((result = StringTable.Cache[42]) == null)
			{
				result = (StringTable.DecodeString(42, 865, 30));
			}
			return result;
		}

		public static string GetString43()
		{
			string result;
			if ((result = StringTable.Cache[43]) == null)
			{
				// Four bytes at 895, continuing straight from GetString42's 30 bytes starting at
				// 865 (865 + 30 = 895).
				result = (StringTable.DecodeString(43, 895, 4));
			}
			return result;
		}

		public static string GetString44()
		{
			string result;
			if ((result = StringTable.Cache[44]) == null)
			{
				result = (StringTable.DecodeString(44, 899, 27));
			}
			return result;
		}

		public static string GetString45()
		{
			string result;
			if ((result = StringTable.Cache[45]) == null)
			{
				result = (StringTable.DecodeString(45, 926, 32));
			}
			return result;
		}

		public static string GetString46()
		{
			string result;
			if ((result = StringTable.Cache[46]) == null)
			{
				// 35 bytes from 958, sitting between two 32-byte slices at 926 and 993.
				result = (StringTable.DecodeString(46, 958, 35));
			}
			return result;
		}

		public static string GetString47()
		{
			string result;
			if ((result = StringTable.Cache[47]) == null)
			{
				result = (StringTable.DecodeString(47, 993, 32));
			}
			return result;
		}

		public static string GetString48()
		{
			string result;
			if ((result = StringTable.Cache[48]) == null)
			{
				// The first slice past byte 1024, at 1025. Offsets are plain int positions, so
				// nothing changes at that boundary.
				result = (StringTable.DecodeString(48, 1025, 20));
			}
			return result;
		}

		public static string GetString49()
		{
			string result;
			if ((result = StringTable.Cache[49]) == null)
			{
				result = (StringTable.DecodeString(49, 1045, 17));
			}
			return result;
		}

		public static string GetString50()
		{
			string result;
			if ((result = StringTable.Cache[50]) == null)
			{
				result = (StringTable.DecodeString(50, 1062, 23));
			}
			return result;
		}

		public static string GetString51()
		{
			string result;
			if ((result = StringTable.Cache[51]) == null)
			{
				// Two bytes at 1085 and 1086.
				result = (StringTable.DecodeString(51, 1085, 2));
			}
			return result;
		}

		public static string GetString52()
		{
			string result;
			if ((result = StringTable.Cache[52]) == null)
			{
				result = (StringTable.DecodeString(52, 1087, 20));
			}
			return result;
		}

		public static string GetString53()
		{
			string result;
			if ((result = StringTable.Cache[53]) == null)
			{
				// Two bytes at 1107, right after GetString52's 20 bytes from 1087.
				result = (StringTable.DecodeString(53, 1107, 2));
			}
			return result;
		}

		public static string GetString54()
		{
			string result;
			if ((result = StringTable.Cache[54]) == null)
			{
				result = (StringTable.DecodeString(54, 1109, 4));
			}
			return result;
		}

		public static string GetString55()
		{
			string result;
			if ((result = StringTable.Cache[55]) == null)
			{
				// 22 bytes from 1113, ending at 1134; GetString56's five bytes follow at 1135.
				result = (StringTable.DecodeString(55, 1113, 22));
			}
			return result;
		}

		public static string GetString56()
		{
			string result;
			if ((result = StringTable.Cache[56]) == null)
			{
				result = (StringTable.DecodeString(56, 1135, 5));
			}
			return result;
		}

		public static string GetString57()
		{
			string result;
			if ((result = StringTable.Cache[57]) == null)
			{
				// Two bytes at 1140 and 1141.
				result = (StringTable.DecodeString(57, 1140, 2));
			}
			return result;
		}

		public static string GetString58()
		{
			string result;
			if ((result = StringTable.Cache[58]) == null)
			{
				result = (StringTable.DecodeString(58, 1142, 23));
			}
			return result;
		}

		public static string GetString59()
		{
			string result;
			if ((result = StringTable.Cache[59]) == null)
			{
				result = (StringTable.DecodeString(59, 1165, 24));
			}
			return result;
		}

		public static string GetString60()
		{
			string result;
			if ((result = StringTable.Cache[60]) == null)
			{
				// 26 bytes from 1189, ending at 1214.
				result = (StringTable.DecodeString(60, 1189, 26));
			}
			return result;
		}

		public static string GetString61()
		{
			string result;
			if ((result = StringTable.Cache[61]) == null)
			{
				result = (StringTable.DecodeString(61, 1215, 21));
			}
			return result;
		}

		public static string GetString62()
		{
			string result;
			if ((result = StringTable.Cache[62]) == null)
			{
				result = (StringTable.DecodeString(62, 1236, 23));
			}
			return result;
		}

		public static string GetString63()
		{
			string result;
			if ((result = StringTable.Cache[63]) == null)
			{
				// 16 bytes, 1259 through 1274.
				result = (StringTable.DecodeString(63, 1259, 16));
			}
			return result;
		}

		public static string GetString64()
		{
			string result;
			if ((result = StringTable.Cache[64]) == null)
			{
				result = (StringTable.DecodeString(64, 1275, 24));
			}
			return result;
		}

		public static string GetString65()
		{
			string result;
			if ((result = StringTable.Cache[65]) == null)
			{
				result = (StringTable.DecodeString(65, 1299, 20));
			}
			return result;
		}

		public static string GetString66()
		{
			string result;
			if ((result = StringTable.Cache[66]) == null)
			{
				result = (StringTable.DecodeString(66, 1319, 26));
			}
			return result;
		}

		public static string GetString67()
		{
			string result;
			if ((result = StringTable.Cache[67]) == null)
			{
				// 19 bytes from 1345; 1345 + 19 = 1364, GetString68's offset.
				result = (StringTable.DecodeString(67, 1345, 19));
			}
			return result;
		}

		public static string GetString68()
		{
			string result;
			if ((result = StringTable.Cache[68]) == null)
			{
				result = (StringTable.DecodeString(68, 1364, 23));
			}
			return result;
		}

		public static string GetString69()
		{
			string result;
			if ((result = StringTable.Cache[69]) == null)
			{
				result = (StringTable.DecodeString(69, 1387, 25));
			}
			return result;
		}

		public static string GetString70()
		{
			string result;
			if ((result = StringTable.Cache[70]) == null)
			{
				// 18 bytes from 1412. GetString71's 25 bytes follow from 1430.
				result = (StringTable.DecodeString(70, 1412, 18));
			}
			return result;
		}

		public static string GetString71()
		{
			string result;
			if ((result = StringTable.Cache[71]) == null)
			{
				result = (StringTable.DecodeString(71, 1430, 25));
			}
			return result;
		}

		public static string GetString72()
		{
			string result;
			if ((result = StringTable.Cache[72]) == null)
			{
				// 21 bytes from 1455 end at 1475; GetString73 starts at 1476.
				result = (StringTable.DecodeString(72, 1455, 21));
			}
			return result;
		}

		public static string GetString73()
		{
			string result;
			if ((result = StringTable.Cache[73]) == null)
			{
				result = (StringTable.DecodeString(73, 1476, 22));
			}
			return result;
		}

		public static string GetString74()
		{
			string result;
			if ((result = StringTable.Cache[74]) == null)
			{
				result = (StringTable.DecodeString(74, 1498, 24));
			}
			return result;
		}

		public static string GetString75()
		{
			string result;
			if ((result = StringTable.Cache[75]) == null)
			{
				result = (StringTable.DecodeString(75, 1522, 20));
			}
			return result;
		}

		public static string GetString76()
		{
			string result;
			if ((result = StringTable.Cache[76]) == null)
			{
				// GetString75 and GetString76 each take 20 bytes: 1522 to 1541 and 1542 to 1561.
				result = (StringTable.DecodeString(76, 1542, 20));
			}
			return result;
		}

		public static string GetString77()
		{
			string result;
			if ((result = StringTable.Cache[77]) == null)
			{
				// GetString77, GetString78 and GetString79 read four bytes each, at 1562, 1566 and
				// 1570, a run that ends at 1573.
				result = (StringTable.DecodeString(77, 1562, 4));
			}
			return result;
		}

		public static string GetString78()
		{
			string result;
			if ((result = StringTable.Cache[78]) == null)
			{
				result = (StringTable.DecodeString(78, 1566, 4));
			}
			return result;
		}

		public static string GetString79()
		{
			string result;
			if ((result = StringTable.Cache[79]) == null)
			{
				result = (StringTable.DecodeString(79, 1570, 4));
			}
			return result;
		}

		/// <summary>
		/// Reads a zero-length slice at 1574. Encoding.UTF8.GetString with a count of 0 reads no
		/// byte. It still needs offset 1574 to be no greater than the array length.
		/// </summary>
		public static string GetString80()
		{
			string result;
			if ((result = StringTable.Cache[80]) == null)
			{
				// The result is stored in slot 80 like any other. It is not null, so later calls
				// take the cache path and do not decode again.
				result = (StringTable.DecodeString(80, 1574, 0));
			}
			return result;
		}

		public static string GetString81()
		{
			string result;
			if ((result = StringTable.Cache[81]) == null)
			{
				// Starts at the same offset, 1574, as GetString80 because that slice has zero
				// length. The two getters share an offset but no bytes; this one reads 1574
				// through 1585.
				result = (StringTable.DecodeString(81, 1574, 12));
			}
			return result;
		}

		public static string GetString82()
		{
			string result;
			if ((result = StringTable.Cache[82]) == null)
			{
				// 31 bytes from 1586; 1586 + 31 = 1617, the offset of GetString83.
				result = (StringTable.DecodeString(82, 1586, 31));
			}
			return result;
		}

		public static string GetString83()
		{
			string result;
			if ((result = StringTable.Cache[83]) == null)
			{
				result = (StringTable.DecodeString(83, 1617, 19));
			}
			return result;
		}

		public static string GetString84()
		{
			string result;
			if ((result = StringTable.Cache[84]) == null)
			{
				result = (StringTable.DecodeString(84, 1636, 24));
			}
			return result;
		}

		public static string GetString85()
		{
			string result;
			if ((result = StringTable.Cache[85]) == null)
			{
				// 33 bytes, 1660 through 1692.
				result = (StringTable.DecodeString(85, 1660, 33));
			}
			return result;
		}

		public static string GetString86()
		{
			string result;
			if ((result = StringTable.Cache[86]) == null)
			{
				result = (StringTable.DecodeString(86, 1693, 17));
			}
			return result;
		}

		public static string GetString87()
		{
			string result;
			if ((result = StringTable.Cache[87]) == null)
			{
				result = (StringTable.DecodeString(87, 1710, 21));
			}
			return result;
		}

		public static string GetString88()
		{
			string result;
			if ((result = StringTable.Cache[88]) == null)
			{
				// 23 bytes from 1731, ending at 1753.
				result = (StringTable.DecodeString(88, 1731, 23));
			}
			return result;
		}

		public static string GetString89()
		{
			string result;
			if ((result = StringTable.Cache[89]) == null)
			{
				result = (StringTable.DecodeString(89, 1754, 22));
			}
			return result;
		}

		public static string GetString90()
		{
			string result;
			if ((result = StringTable.Cache[90]) == null)
			{
				result = (StringTable.DecodeString(90, 1776, 19));
			}
			return result;
		}

		public static string GetString91()
		{
			string result;
			if ((result = StringTable.Cache[91]) == null)
			{
				// 16 bytes from 1795, ending at 1810.
				result = (StringTable.DecodeString(91, 1795, 16));
			}
			return result;
		}

		public static string GetString92()
		{
			string result;
			if ((result = StringTable.Cache[92]) == null)
			{
				result = (StringTable.DecodeString(92, 1811, 23));
			}
			return result;
		}

		public static string GetString93()
		{
			string result;
			if ((result = StringTable.Cache[93]) == null)
			{
				// 31 bytes ending at 1864. GetString94 then takes two bytes and GetString95 one,
				// which places GetString96 at 1868.
				result = (StringTable.DecodeString(93, 1834, 31));
			}
			return result;
		}

		public static string GetString94()
		{
			string result;
			if ((result = StringTable.Cache[94]) == null)
			{
				result = (StringTable.DecodeString(94, 1865, 2));
			}
			return result;
		}

		public static string GetString95()
		{
			string result;
			if ((result = StringTable.Cache[95]) == null)
			{
				result = (StringTable.DecodeString(95, 1867, 1));
			}
			return result;
		}

		public static string GetString96()
		{
			string result;
			if ((result = StringTable.Cache[96]) == null)
			{
				// 64 bytes, 1868 through 1931, the longest slice up to here. Decoding cost grows
				// with length, but the cache means it is paid once per slot.
				result = (StringTable.DecodeString(96, 1868, 64));
			}
			return result;
		}

		public static string GetString97()
		{
			string result;
			if ((result = StringTable.Cache[97]) == null)
			{
				// 39 bytes from 1932, ending at 1970.
				result = (StringTable.DecodeString(97, 1932, 39));
			}
			return result;
		}

		public static string GetString98()
		{
			string result;
			if ((result = StringTable.Cache[98]) == null)
			{
				result = (StringTable.DecodeString(98, 1971, 35));
			}
			return result;
		}

		public static string GetString99()
		{
			string result;
			if ((result = StringTable.Cache[99]) == null)
			{
				result = (StringTable.DecodeString(99, 2006, 23));
			}
			return result;
		}

		public static string GetString100()
		{
			string result;
			if ((result = StringTable.Cache[100]) == null)
			{
				result = (StringTable.DecodeString(100, 2029, 28));
			}
			return result;
		}

		public static string GetString101()
		{
			string result;
			if ((result = StringTable.Cache[101]) == null)
			{
				// Two bytes at 2057 and 2058, between slices of 28 and 25 bytes.
				result = (StringTable.DecodeString(101, 2057, 2));
			}
			return result;
		}

		public static string GetString102()
		{
			string result;
			if ((result = StringTable.Cache[102]) == null)
			{
				result = (StringTable.DecodeString(102, 2059, 25));
			}
			return result;
		}

		public static string GetString103()
		{
			string result;
			if ((result = StringTable.Cache[103]) == null)
			{
				// 36 bytes, 2084 through 2119.
				result = (StringTable.DecodeString(103, 2084, 36));
			}
			return result;
		}

		public static string GetString104()
		{
			string result;
			if ((result = StringTable.Cache[104]) == null)
			{
				result = (StringTable.DecodeString(104, 2120, 22));
			}
			return result;
		}

		public static string GetString105()
		{
			string result;
			if ((result = StringTable.Cache[105]) == null)
			{
				result = (StringTable.DecodeString(105, 2142, 25));
			}
			return result;
		}

		public static string GetString106()
		{
			string result;
			if ((result = StringTable.Cache[106]) == null)
			{
				result = (StringTable.DecodeString(106, 2167, 30));
			}
			return result;
		}

		public static string GetString107()
		{
			string result;
			if ((result = StringTable.Cache[107]) == null)
			{
				// 35 bytes from 2197 reach 2231. GetString108 follows with one byte at 2232.
				result = (StringTable.DecodeString(107, 2197, 35));
			}
			return result;
		}

		public static string GetString108()
		{
			string result;
			if ((result = StringTable.Cache[108]) == null)
			{
				result = (StringTable.DecodeString(108, 2232, 1));
			}
			return result;
		}

		public static string GetString109()
		{
			string result;
			if ((result = StringTable.Cache[109]) == null)
			{
				// Two bytes at 2233 and 2234.
				result = (StringTable.DecodeString(109, 2233, 2));
			}
			return result;
		}

		public static string GetString110()
		{
			string result;
			if ((result = StringTable.Cache[110]) == null)
			{
				result = (StringTable.DecodeString(110, 2235, 20));
			}
			return result;
		}

		public static string GetString111()
		{
			string result;
			if ((result = StringTable.Cache[111]) == null)
			{
				result = (StringTable.DecodeString(111, 2255, 31));
			}
			return result;
		}

		public static string GetString112()
		{
			string result;
			if ((result = StringTable.Cache[112]) == null)
			{
				// Two bytes, 2286 and 2287, between two 31-byte slices.
				result = (StringTable.DecodeString(112, 2286, 2));
			}
			return result;
		}

		public static string GetString113()
		{
			string result;
			if ((result = StringTable.Cache[113]) == null)
			{
				result = (StringTable.DecodeString(113, 2288, 31));
			}
			return result;
		}

		public static string GetString114()
		{
			string result;
			if ((result = StringTable.Cache[114]) == null)
			{
				result = (StringTable.DecodeString(114, 2319, 21));
			}
			return result;
		}

		public static string GetString115()
		{
			string result;
			if ((result = StringTable.Cache[115]) == null)
			{
				// 24 bytes from 2340; 2340 + 24 = 2364, where GetString116's 30 bytes start.
				result = (StringTable.DecodeString(115, 2340, 24));
			}
			return result;
		}

		public static string GetString116()
		{
			string result;
			if ((result = StringTable.Cache[116]) == null)
			{
				result = (StringTable.DecodeString(116, 2364, 30));
			}
			return result;
		}

		public static string GetString117()
		{
			string result;
			if ((result = StringTable.Cache[117]) == null)
			{
				result = (StringTable.DecodeString(117, 2394, 24));
			}
			return result;
		}

		public static string GetString118()
		{
			string result;
			if ((result = StringTable.Cache[118]) == null)
			{
				// 38 bytes from 2418; 2418 + 38 = 2456, the one-byte slot read by GetString119.
				result = (StringTable.DecodeString(118, 2418, 38));
			}
			return result;
		}

		public static string GetString119()
		{
			string result;
			if ((result = StringTable.Cache[119]) == null)
			{
				result = (StringTable.DecodeString(119, 2456, 1));
			}
			return result;
		}

		public static string GetString120()
		{
			string result;
			if ((result = StringTable.Cache[120]) == null)
			{
				result = (StringTable.DecodeString(120, 2457, 19));
			}
			return result;
		}

		public static string GetString121()
		{
			string result;
			if ((result = StringTable.Cache[121]) == null)
			{
				// One byte at 2476, sandwiched between two 19-byte slices at 2457 and 2477.
				result = (StringTable.DecodeString(121, 2476, 1));
			}
			return result;
		}

		public static string GetString122()
		{
			string result;
			if ((result = StringTable.Cache[122]) == null)
			{
				result = (StringTable.DecodeString(122, 2477, 19));
			}
			return result;
		}

		public static string GetString123()
		{
			string result;
			if ((result = StringTable.Cache[123]) == null)
			{
				result = (StringTable.DecodeString(123, 2496, 13));
			}
			return result;
		}

		public static string GetString124()
		{
			string result;
			if ((result = StringTable.Cache[124]) == null)
			{
				// Four bytes from 2509, between two 13-byte slices at 2496 and 2513.
				result = (StringTable.DecodeString(124, 2509, 4));
			}
			return result;
		}

		public static string GetString125()
		{
			string result;
			if ((result = StringTable.Cache[125]) == null)
			{
				result = (StringTable.DecodeString(125, 2513, 13));
			}
			return result;
		}

		public static string GetString126()
		{
			string result;
			if ((result = StringTable.Cache[126]) == null)
			{
				// Eight bytes from 2526.
				result = (StringTable.DecodeString(126, 2526, 8));
			}
			return result;
		}

		public static string GetString127()
		{
			string result;
			if ((result = StringTable.Cache[127]) == null)
			{
				result = (StringTable.DecodeString(127, 2534, 15));
			}
			return result;
		}

		public static string GetString128()
		{
			string result;
			if ((result = StringTable.Cache[128]) == null)
			{
				result = (StringTable.DecodeString(128, 2549, 11));
			}
			return result;
		}

		public static string GetString129()
		{
			string result;
			if ((result = StringTable.Cache[129]) == null)
			{
				result = (StringTable.DecodeString(129, 2560, 14));
			}
			return result;
		}

		public static string GetString130()
		{
			string result;
			if ((result = StringTable.Cache[130]) == null)
			{
				// Ten bytes, 2574 through 2583.
				result = (StringTable.DecodeString(130, 2574, 10));
			}
			return result;
		}

		public static string GetString131()
		{
			string result;
			if ((result = StringTable.Cache[131]) == null)
			{
				result = (StringTable.DecodeString(131, 2584, 14));
			}
			return result;
		}

		public static string GetString132()
		{
			string result;
			if ((result = StringTable.Cache[132]) == null)
			{
				// 14 bytes from 2598, the same length as GetString131's slice just before it at
				// 2584.
				result = (StringTable.DecodeString(132, 2598, 14));
			}
			return result;
		}

		public static string GetString133()
		{
			string result;
			if ((result = StringTable.Cache[133]) == null)
			{
				result = (StringTable.DecodeString(133, 2612, 8));
			}
			return result;
		}

		public static string GetString134()
		{
			string result;
			if ((result = StringTable.Cache[134]) == null)
			{
				result = (StringTable.DecodeString(134, 2620, 10));
			}
			return result;
		}

		public static string GetString135()
		{
			string result;
			if ((result = StringTable.Cache[135]) == null)
			{
				result = (StringTable.DecodeString(135, 2630, 14));
			}
			return result;
		}

		public static string GetString136()
		{
			string result;
			if ((result = StringTable.Cache[136]) == null)
			{
				result = (StringTable.DecodeString(136, 2644, 15));
			}
			return result;
		}

		public static string GetString137()
		{
			string result;
			if ((result = StringTable.Cache[137]) == null)
			{
				// Two bytes at 2659 and 2660.
				result = (StringTable.DecodeString(137, 2659, 2));
			}
			return result;
		}

		public static string GetString138()
		{
			string result;
			if ((result = StringTable.Cache[138]) == null)
			{
				result = (StringTable.DecodeString(138, 2661, 10));
			}
			return result;
		}

		public static string GetString139()
		{
			string result;
			if ((result = StringTable.Cache[139]) == null)
			{
				result = (StringTable.DecodeString(139, 2671, 21));
			}
			return result;
		}

		public static string GetString140()
		{
			string result;
			if ((result = StringTable.Cache[140]) == null)
			{
				// 27 bytes from 2692, ending at 2718.
				result = (StringTable.DecodeString(140, 2692, 27));
			}
			return result;
		}

		public static string GetString141()
		{
			string result;
			if ((result = StringTable.Cache[141]) == null)
			{
				result = (StringTable.DecodeString(141, 2719, 18));
			}
			return result;
		}

		public static string GetString142()
		{
			string result;
			if ((result = StringTable.Cache[142]) == null)
			{
				result = (StringTable.DecodeString(142, 2737, 14));
			}
			return result;
		}

		public static string GetString143()
		{
			string result;
			if ((result = StringTable.Cache[143]) == null)
			{
				// 18 bytes from 2751; 2751 + 18 = 2769, GetString144's offset.
				result = (StringTable.DecodeString(143, 2751, 18));
			}
			return result;
		}

		public static string GetString144()
		{
			string result;
			if ((result = StringTable.Cache[144]) == null)
			{
				result = (StringTable.DecodeString(144, 2769, 12));
			}
			return result;
		}

		public static string GetString145()
		{
			string result;
			if ((result = StringTable.Cache[145]) == null)
			{
				result = (StringTable.DecodeString(145, 2781, 16));
			}
			return result;
		}

		public static string GetString146()
		{
			string result;
			if ((result = StringTable.Cache[146]) == null)
			{
				// 16 bytes from 2797. GetString145 before it has the same length at 2781.
				result = (StringTable.DecodeString(146, 2797, 16));
			}
			return result;
		}

		public static string GetString147()
		{
			string result;
			if ((result = StringTable.Cache[147]) == null)
			{
				result = (StringTable.DecodeString(147, 2813, 22));
			}
			return result;
		}

		public static string GetString148()
		{
			string result;
			if ((result = StringTable.Cache[148]) == null)
			{
				result = (StringTable.DecodeString(148, 2835, 24));
			}
			return result;
		}

		public static string GetString149()
		{
			string result;
			if ((result = StringTable.Cache[149]) == null)
			{
				result = (StringTable.DecodeString(149, 2859, 21));
			}
			return result;
		}

		public static string GetString150()
		{
			string result;
			if ((result = StringTable.Cache[150]) == null)
			{
				// 18 bytes, 2880 through 2897.
				result = (StringTable.DecodeString(150, 2880, 18));
			}
			return result;
		}

		public static string GetString151()
		{
			string result;
			if ((result = StringTable.Cache[151]) == null)
			{
				result = (StringTable.DecodeString(151, 2898, 20));
			}
			return result;
		}

		public static string GetString152()
		{
			string result;
			if ((result = StringTable.Cache[152]) == null)
			{
				result = (StringTable.DecodeString(152, 2918, 17));
			}
			return result;
		}

		public static string GetString153()
		{
			string result;
			if ((result = StringTable.Cache[153]) == null)
			{
				result = (StringTable.DecodeString(153, 2935, 13));
			}
			return result;
		}

		public static string GetString154()
		{
			string result;
			if ((result = StringTable.Cache[154]) == null)
			{
				result = (StringTable.DecodeString(154, 2948, 26));
			}
			return result;
		}

		public static string GetString155()
		{
			string result;
			if ((result = StringTable.Cache[155]) == null)
			{
				// GetString154 and GetString155 both read 26 bytes, at 2948 and 2974, so this one
				// ends at 2999.
				result = (StringTable.DecodeString(155, 2974, 26));
			}
			return result;
		}

		public static string GetString156()
		{
			string result;
			if ((result = StringTable.Cache[156]) == null)
			{
				result = (StringTable.DecodeString(156, 3000, 9));
			}
			return result;
		}

		public static string GetString157()
		{
			string result;
			if ((result = StringTable.Cache[157]) == null)
			{
				result = (StringTable.DecodeString(157, 3009, 20));
			}
			return result;
		}

		public static string GetString158()
		{
			string result;
			if ((result = StringTable.Cache[158]) == null)
			{
				// 16 bytes from 3029; GetString159's 15 bytes follow from 3045.
				result = (StringTable.DecodeString(158, 3029, 16));
			}
			return result;
		}

		public static string GetString159()
		{
			string result;
			if ((result = StringTable.Cache[159]) == null)
			{
				result = (StringTable.DecodeString(159, 3045, 15));
			}
			return result;
		}

		public static string GetString160()
		{
			string result;
			if ((result = StringTable.Cache[160]) == null)
			{
				result = (StringTable.DecodeString(160, 3060, 19));
			}
			return result;
		}

		public static string GetString161()
		{
			string result;
			if ((result = StringTable.Cache[161]) == null)
			{
				// Four bytes, 3079 through 3082.
				result = (StringTable.DecodeString(161, 3079, 4));
			}
			return result;
		}

		public static string GetString162()
		{
			string result;
			if ((result = StringTable.Cache[162]) == null)
			{
				result = (StringTable.DecodeString(162, 3083, 10));
			}
			return result;
		}

		public static string GetString163()
		{
			string result;
			if ((result = StringTable.Cache[163]) == null)
			{
				result = (StringTable.DecodeString(163, 3093, 11));
			}
			return result;
		}

		public static string GetString164()
		{
			string result;
			if ((result = StringTable.Cache[164]) == null)
			{
				// 21 bytes from 3104, ending at 3124.
				result = (StringTable.DecodeString(164, 3104, 21));
			}
			return result;
		}

		public static string GetString165()
		{
			string result;
			if ((result = StringTable.Cache[165]) == null)
			{
				result = (StringTable.DecodeString(165, 3125, 18));
			}
			return result;
		}

		public static string GetString166()
		{
			string result;
			if ((result = StringTable.Cache[166]) == null)
			{
				result = (StringTable.DecodeString(166, 3143, 15));
			}
			return result;
		}

		public static string GetString167()
		{
			string result;
			if ((result = StringTable.Cache[167]) == null)
			{
				result = (StringTable.DecodeString(167, 3158, 11));
			}
			return result;
		}

		public static string GetString168()
		{
			string result;
			if ((result = StringTable.Cache[168]) == null)
			{
				result = (StringTable.DecodeString(168, 3169, 10));
			}
			return result;
		}

		public static string GetString169()
		{
			string result;
			if ((result = StringTable.Cache[169]) == null)
			{
				// Ten bytes from 3179, matching GetString168's ten bytes from 3169.
				result = (StringTable.DecodeString(169, 3179, 10));
			}
			return result;
		}

		public static string GetString170()
		{
			string result;
			if ((result = StringTable.Cache[170]) == null)
			{
				result = (StringTable.DecodeString(170, 3189, 6));
			}
			return result;
		}

		public static string GetString171()
		{
			string result;
			if ((result = StringTable.Cache[171]) == null)
			{
				result = (StringTable.DecodeString(171, 3195, 9));
			}
			return result;
		}

		public static string GetString172()
		{
			string result;
			if ((result = StringTable.Cache[172]) == null)
			{
				// Five bytes at 3204, between nine-byte slices at 3195 and 3209.
				result = (StringTable.DecodeString(172, 3204, 5));
			}
			return result;
		}

		public static string GetString173()
		{
			string result;
			if ((result = StringTable.Cache[173]) == null)
			{
				result = (StringTable.DecodeString(173, 3209, 9));
			}
			return result;
		}

		public static string GetString174()
		{
			string result;
			if ((result = StringTable.Cache[174]) == null)
			{
				result = (StringTable.DecodeString(174, 3218, 23));
			}
			return result;
		}

		public static string GetString175()
		{
			string result;
			if ((result = StringTable.Cache[175]) == null)
			{
				// 21 bytes from 3241, ending at 3261; GetString176 continues at 3262.
				result = (StringTable.DecodeString(175, 3241, 21));
			}
			return result;
		}

		public static string GetString176()
		{
			string result;
			if ((result = StringTable.Cache[176]) == null)
			{
				result = (StringTable.DecodeString(176, 3262, 9));
			}
			return result;
		}

		public static string GetString177()
		{
			string result;
			if ((result = StringTable.Cache[177]) == null)
			{
				result = (StringTable.DecodeString(177, 3271, 17));
			}
			return result;
		}

		public static string GetString178()
		{
			string result;
			if ((result = StringTable.Cache[178]) == null)
			{
				result = (StringTable.DecodeString(178, 3288, 18));
			}
			return result;
		}

		public static string GetString179()
		{
			string result;
			if ((result = StringTable.Cache[179]) == null)
			{
				result = (StringTable.DecodeString(179, 3306, 12));
			}
			return result;
		}

		public static string GetString180()
		{
			string result;
			if ((result = StringTable.Cache[180]) == null)
			{
				// 23 bytes from 3318, ending at 3340.
				result = (StringTable.DecodeString(180, 3318, 23));
			}
			return result;
		}

		public static string GetString181()
		{
			string result;
			if ((result = StringTable.Cache[181]) == null)
			{
				result = (StringTable.DecodeString(181, 3341, 13));
			}
			return result;
		}

		public static string GetString182()
		{
			string result;
			if ((result = StringTable.Cache[182]) == null)
			{
				result = (StringTable.DecodeString(182, 3354, 20));
			}
			return result;
		}

		public static string GetString183()
		{
			string result;
			if ((result = StringTable.Cache[183]) == null)
			{
				result = (StringTable.DecodeString(183, 3374, 15));
			}
			return result;
		}

		public static string GetString184()
		{
			string result;
			if ((result = StringTable.Cache[184]) == null)
			{
				result = (StringTable.DecodeString(184, 3389, 9));
			}
			return result;
		}

		public static string GetString185()
		{
			string result;
			if ((result = StringTable.Cache[185]) == null)
			{
				// Seven bytes from 3398.
				result = (StringTable.DecodeString(185, 3398, 7));
			}
			return result;
		}

		public static string GetString186()
		{
			string result;
			if ((result = StringTable.Cache[186]) == null)
			{
				result = (StringTable.DecodeString(186, 3405, 12));
			}
			return result;
		}

		public static string GetString187()
		{
			string result;
			if ((result = StringTable.Cache[187]) == null)
			{
				result = (StringTable.DecodeString(187, 3417, 13));
			}
			return result;
		}

		public static string GetString188()
		{
			string result;
			if ((result = StringTable.Cache[188]) == null)
			{
				result = (StringTable.DecodeString(188, 3430, 17));
			}
			return result;
		}

		public static string GetString189()
		{
			string result;
			if ((result = StringTable.Cache[189]) == null)
			{
				// Six bytes, 3447 through 3452.
				result = (StringTable.DecodeString(189, 3447, 6));
			}
			return result;
		}

		public static string GetString190()
		{
			string result;
			if ((result = StringTable.Cache[190]) == null)
			{
				result = (StringTable.DecodeString(190, 3453, 19));
			}
			return result;
		}

		public static string GetString191()
		{
			string result;
			if ((result = StringTable.Cache[191]) == null)
			{
				result = (StringTable.DecodeString(191, 3472, 11));
			}
			return result;
		}

		public static string GetString192()
		{
			string result;
			if ((result = StringTable.Cache[192]) == null)
			{
				result = (StringTable.DecodeString(192, 3483, 9));
			}
			return result;
		}

		public static string GetString193()
		{
			string result;
			if ((result = StringTable.Cache[193]) == null)
			{
				// 26 bytes from 3492; 3492 + 26 = 3518, GetString194's offset.
				result = (StringTable.DecodeString(193, 3492, 26));
			}
			return result;
		}

		public static string GetString194()
		{
			string result;
			if ((result = StringTable.Cache[194]) == null)
			{
				result = (StringTable.DecodeString(194, 3518, 22));
			}
			return result;
		}

		public static string GetString195()
		{
			string result;
			if ((result = StringTable.Cache[195]) == null)
			{
				result = (StringTable.DecodeString(195, 3540, 26));
			}
			return result;
		}

		public static string GetString196()
		{
			string result;
			if ((result = StringTable.Cache[196]) == null)
			{
				// Three bytes at 3566 to 3568.
				result = (StringTable.DecodeString(196, 3566, 3));
			}
			return result;
		}

		public static string GetString197()
		{
			string result;
			if ((result = StringTable.Cache[197]) == null)
			{
				result = (StringTable.DecodeString(197, 3569, 9));
			}
			return result;
		}

		public static string GetString198()
		{
			string result;
			if ((result = StringTable.Cache[198]) == null)
			{
				result = (StringTable.DecodeString(198, 3578, 14));
			}
			return result;
		}

		public static string GetString199()
		{
			string result;
			if ((result = StringTable.Cache[199]) == null)
			{
				// 36 bytes from 3592; 3592 + 36 = 3628, GetString200's offset.
				result = (StringTable.DecodeString(199, 3592, 36));
			}
			return result;
		}

		public static string GetString200()
		{
			string result;
			if ((result = StringTable.Cache[200]) == null)
			{
				result = (StringTable.DecodeString(200, 3628, 24));
			}
			return result;
		}

		public static string GetString201()
		{
			string result;
			if ((result = StringTable.Cache[201]) == null)
			{
				result = (StringTable.DecodeString(201, 3652, 22));
			}
			return result;
		}

		public static string GetString202()
		{
			string result;
			if ((result = StringTable.Cache[202]) == null)
			{
				result = (StringTable.DecodeString(202, 3674, 12));
			}
			return result;
		}

		public static string GetString203()
		{
			string result;
			if ((result = StringTable.Cache[203]) == null)
			{
				// 23 bytes, 3686 through 3708.
				result = (StringTable.DecodeString(203, 3686, 23));
			}
			return result;
		}

		public static string GetString204()
		{
			string result;
			if ((result = StringTable.Cache[204]) == null)
			{
				result = (StringTable.DecodeString(204, 3709, 13));
			}
			return result;
		}

		public static string GetString205()
		{
			string result;
			if ((result = StringTable.Cache[205]) == null)
			{
				result = (StringTable.DecodeString(205, 3722, 4));
			}
			return result;
		}

		public static string GetString206()
		{
			string result;
			if ((result = StringTable.Cache[206]) == null)
			{
				// Six bytes from 3726, right after GetString205's four bytes at 3722.
				result = (StringTable.DecodeString(206, 3726, 6));
			}
			return result;
		}

		public static string GetString207()
		{
			string result;
			if ((result = StringTable.Cache[207]) == null)
			{
				result = (StringTable.DecodeString(207, 3732, 10));
			}
			return result;
		}

		public static string GetString208()
		{
			string result;
			if ((result = StringTable.Cache[208]) == null)
			{
				// A single byte at 3742.
				result = (StringTable.DecodeString(208, 3742, 1));
			}
			return result;
		}

		public static string GetString209()
		{
			string result;
			if ((result = StringTable.Cache[209]) == null)
			{
				result = (StringTable.DecodeString(209, 3743, 10));
			}
			return result;
		}

		public static string GetString210()
		{
			string result;
			if ((result = StringTable.Cache[210]) == null)
			{
				result = (StringTable.DecodeString(210, 3753, 12));
			}
			return result;
		}

		public static string GetString211()
		{
			string result;
			if ((result = StringTable.Cache[211]) == null)
			{
				result = (StringTable.DecodeString(211, 3765, 8));
			}
			return result;
		}

		public static string GetString212()
		{
			string result;
			if ((result = StringTable.Cache[212]) == null)
			{
				result = (StringTable.DecodeString(212, 3773, 13));
			}
			return result;
		}

		public static string GetString213()
		{
			string result;
			if ((result = StringTable.Cache[213]) == null)
			{
				// Three bytes at 3786, just before the long slice that begins at 3789.
				result = (StringTable.DecodeString(213, 3786, 3));
			}
			return result;
		}

		public static string GetString214()
		{
			string result;
			if ((result = StringTable.Cache[214]) == null)
			{
				// 79 bytes, 3789 through 3867, one of the longest slices. After the first call the
				// cache keeps this decode from running again.
				result = (StringTable.DecodeString(214, 3789, 79));
			}
			return result;
		}

		public static string GetString215()
		{
			string result;
			if ((result = StringTable.Cache[215]) == null)
			{
				result = (StringTable.DecodeString(215, 3868, 19));
			}
			return result;
		}

		public static string GetString216()
		{
			string result;
			if ((result = StringTable.Cache[216]) == null)
			{
				result = (StringTable.DecodeString(216, 3887, 10));
			}
			return result;
		}

		public static string GetString217()
		{
			string result;
			if ((result = StringTable.Cache[217]) == null)
			{
				result = (StringTable.DecodeString(217, 3897, 19));
			}
			return result;
		}

		public static string GetString218()
		{
			string result;
			if ((result = StringTable.Cache[218]) == null)
			{
				// 24 bytes from 3916, ending at 3939.
				result = (StringTable.DecodeString(218, 3916, 24));
			}
			return result;
		}

		public static string GetString219()
		{
			string result;
			if ((result = StringTable.Cache[219]) == null)
			{
				result = (StringTable.DecodeString(219, 3940, 21));
			}
			return result;
		}

		public static string GetString220()
		{
			string result;
			if ((result = StringTable.Cache[220]) == null)
			{
				result = (StringTable.DecodeString(220, 3961, 11));
			}
			return result;
		}

		public static string GetString221()
		{
			string result;
			if ((result = StringTable.Cache[221]) == null)
			{
				// Seven bytes from 3972, between an 11-byte slice and a 10-byte slice.
				result = (StringTable.DecodeString(221, 3972, 7));
			}
			return result;
		}

		public static string GetString222()
		{
			string result;
			if ((result = StringTable.Cache[222]) == null)
			{
				result = (StringTable.DecodeString(222, 3979, 10));
			}
			return result;
		}

		public static string GetString223()
		{
			string result;
			if ((result = StringTable.Cache[223]) == null)
			{
				result = (StringTable.DecodeString(223, 3989, 11));
			}
			return result;
		}

		public static string GetString224()
		{
			string result;
			if ((result = StringTable.Cache[224]) == null)
			{
				// Nine bytes from 4000.
				result = (StringTable.DecodeString(224, 4000, 9));
			}
			return result;
		}

		public static string GetString225()
		{
			string result;
			if ((result = StringTable.Cache[225]) == null)
			{
				result = (StringTable.DecodeString(225, 4009, 10));
			}
			return result;
		}

		public static string GetString226()
		{
			string result;
			if ((result = StringTable.Cache[226]) == null)
			{
				result = (StringTable.DecodeString(226, 4019, 10));
			}
			return result;
		}

		public static string GetString227()
		{
			string result;
			if ((result = StringTable.Cache[227]) == null)
			{
				result = (StringTable.DecodeString(227, 4029, 13));
			}
			return result;
		}

		public static string GetString228()
		{
			string result;
			if ((result = StringTable.Cache[228]) == null)
			{
				result = (StringTable.DecodeString(228, 4042, 5));
			}
			return result;
		}

		public static string GetString229()
		{
			string result;
			if ((result = StringTable.Cache[229]) == null)
			{
				// Two bytes at 4047 and 4048.
				result = (StringTable.DecodeString(229, 4047, 2));
			}
			return result;
		}

		public static string GetString230()
		{
			string result;
			if ((result = StringTable.Cache[230]) == null)
			{
				result = (StringTable.DecodeString(230, 4049, 34));
			}
			return result;
		}

		public static string GetString231()
		{
			string result;
			if ((result = StringTable.Cache[231]) == null)
			{
				// 36 bytes from 4083, ending at 4118.
				result = (StringTable.DecodeString(231, 4083, 36));
			}
			return result;
		}

		public static string GetString232()
		{
			string result;
			if ((result = StringTable.Cache[232]) == null)
			{
				result = (StringTable.DecodeString(232, 4119, 28));
			}
			return result;
		}

		public static string GetString233()
		{
			string result;
			if ((result = StringTable.Cache[233]) == null)
			{
				result = (StringTable.DecodeString(233, 4147, 28));
			}
			return result;
		}

		public static string GetString234()
		{
			string result;
			if ((result = StringTable.Cache[234]) == null)
			{
				result = (StringTable.DecodeString(234, 4175, 28));
			}
			return result;
		}

		public static string GetString235()
		{
			string result;
			if ((result = StringTable.Cache[235]) == null)
			{
				// GetString232 through GetString235 each read 28 bytes, at 4119, 4147, 4175 and
				// 4203, a block that ends at 4230.
				result = (StringTable.DecodeString(235, 4203, 28));
			}
			return result;
		}

		public static string GetString236()
		{
			string result;
			if ((result = StringTable.Cache[236]) == null)
			{
				result = (StringTable.DecodeString(236, 4231, 33));
			}
			return result;
		}

		public static string GetString237()
		{
			string result;
			if ((result = StringTable.Cache[237]) == null)
			{
				// 36 bytes from 4264.
				result = (StringTable.DecodeString(237, 4264, 36));
			}
			return result;
		}

		public static string GetString238()
		{
			string result;
			if ((result = StringTable.Cache[238]) == null)
			{
				result = (StringTable.DecodeString(238, 4300, 32));
			}
			return result;
		}

		public static string GetString239()
		{
			string result;
			if ((result = StringTable.Cache[239]) == null)
			{
				// 38 bytes, 4332 through 4369.
				result = (StringTable.DecodeString(239, 4332, 38));
			}
			return result;
		}

		public static string GetString240()
		{
			string result;
			if ((result = StringTable.Cache[240]) == null)
			{
				result = (StringTable.DecodeString(240, 4370, 34));
			}
			return result;
		}

		public static string GetString241()
		{
			string result;
			if ((result = StringTable.Cache[241]) == null)
			{
				result = (StringTable.DecodeString(241, 4404, 28));
			}
			return result;
		}

		public static string GetString242()
		{
			string result;
			if ((result = StringTable.Cache[242]) == null)
			{
				result = (StringTable.DecodeString(242, 4432, 31));
			}
			return result;
		}

		public static string GetString243()
		{
			string result;
			if ((result = StringTable.Cache[243]) == null)
			{
				// 28 bytes from 4463; 4463 + 28 = 4491, GetString244's offset.
				result = (StringTable.DecodeString(243, 4463, 28));
			}
			return result;
		}

		public static string GetString244()
		{
			string result;
			if ((result = StringTable.Cache[244]) == null)
			{
				result = (StringTable.DecodeString(244, 4491, 13));
			}
			return result;
		}

		public static string GetString245()
		{
			string result;
			if ((result = StringTable.Cache[245]) == null)
			{
				result = (StringTable.DecodeString(245, 4504, 8));
			}
			return result;
		}

		public static string GetString246()
		{
			string result;
			if ((result = StringTable.Cache[246]) == null)
			{
				// One byte at 4512.
				result = (StringTable.DecodeString(246, 4512, 1));
			}
			return result;
		}

		public static string GetString247()
		{
			string result;
			if ((result = StringTable.Cache[247]) == null)
			{
				// 29 bytes from 4513, ending at 4541.
				result = (StringTable.DecodeString(247, 4513, 29));
			}
			return result;
		}

		public static string GetString248()
		{
			string result;
			if ((result = StringTable.Cache[248]) == null)
			{
				result = (StringTable.DecodeString(248, 4542, 16));
			}
			return result;
		}

		public static string GetString249()
		{
			string result;
			if ((result = StringTable.Cache[249]) == null)
			{
				result = (StringTable.DecodeString(249, 4558, 26));
			}
			return result;
		}

		public static string GetString250()
		{
			string result;
			if ((result = StringTable.Cache[250]) == null)
			{
				// 11 bytes from 4584, ending at 4594.
				result = (StringTable.DecodeString(250, 4584, 11));
			}
			return result;
		}

		public static string GetString251()
		{
			string result;
			if ((result = StringTable.Cache[251]) == null)
			{
				result = (StringTable.DecodeString(251, 4595, 10));
			}
			return result;
		}

		public static string GetString252()
		{
			string result;
			if ((result = StringTable.Cache[252]) == null)
			{
				result = (StringTable.DecodeString(252, 4605, 11));
			}
			return result;
		}

		public static string GetString253()
		{
			string result;
			if ((result = StringTable.Cache[253]) == null)
			{
				// Six bytes from 4616.
				result = (StringTable.DecodeString(253, 4616, 6));
			}
			return result;
		}

		public static string GetString254()
		{
			string result;
			if ((result = StringTable.Cache[254]) == null)
			{
				result = (StringTable.DecodeString(254, 4622, 10));
			}
			return result;
		}

		public static string GetString255()
		{
			string result;
			if ((result = StringTable.Cache[255]) == null)
			{
				result = (StringTable.DecodeString(255, 4632, 10));
			}
			return result;
		}

		public static string GetString256()
		{
			string result;
			if ((result = StringTable.Cache[256]) == null)
			{
				result = (StringTable.DecodeString(256, 4642, 12));
			}
			return result;
		}

		public static string GetString257()
		{
			string result;
			if ((result = StringTable.Cache[257]) == null)
			{
				// 19 bytes from 4654, ending at 4672.
				result = (StringTable.DecodeString(257, 4654, 19));
			}
			return result;
		}

		public static string GetString258()
		{
			string result;
			if ((result = StringTable.Cache[258]) == null)
			{
				result = (StringTable.DecodeString(258, 4673, 11));
			}
			return result;
		}

		public static string GetString259()
		{
			string result;
			if ((result = StringTable.Cache[259]) == null)
			{
				result = (StringTable.DecodeString(259, 4684, 6));
			}
			return result;
		}

		public static string GetString260()
		{
			string result;
			if ((result = StringTable.Cache[260]) == null)
			{
				result = (StringTable.DecodeString(260, 4690, 11));
			}
			return result;
		}

		public static string GetString261()
		{
			string result;
			if ((result = StringTable.Cache[261]) == null)
			{
				// Six bytes at 4701, the same length as GetString259's slice at 4684.
				result = (StringTable.DecodeString(261, 4701, 6));
			}
			return result;
		}

		public static string GetString262()
		{
			string result;
			if ((result = StringTable.Cache[262]) == null)
			{
				result = (StringTable.DecodeString(262, 4707, 10));
			}
			return result;
		}

		public static string GetString263()
		{
			string result;
			if ((result = StringTable.Cache[263]) == null)
			{
				result = (StringTable.DecodeString(263, 4717, 14));
			}
			return result;
		}

		public static string GetString264()
		{
			string result;
			if ((result = StringTable.Cache[264]) == null)
			{
				// 28 bytes from 4731; 4731 + 28 = 4759.
				result = (StringTable.DecodeString(264, 4731, 28));
			}
			return result;
		}

		public static string GetString265()
		{
			string result;
			if ((result = StringTable.Cache[265]) == null)
			{
				result = (StringTable.DecodeString(265, 4759, 11));
			}
			return result;
		}

		public static string GetString266()
		{
			string result;
			if ((result = StringTable.Cache[266]) == null)
			{
				result = (StringTable.DecodeString(266, 4770, 6));
			}
			return result;
		}

		public static string GetString267()
		{
			string result;
			if ((result = StringTable.Cache[267]) == null)
			{
				result = (StringTable.DecodeString(267, 4776, 12));
			}
			return result;
		}

		public static string GetString268()
		{
			string result;
			if ((result = StringTable.Cache[268]) == null)
			{
				result = (StringTable.DecodeString(268, 4788, 12));
			}
			return result;
		}

		public static string GetString269()
		{
			string result;
			if ((result = StringTable.Cache[269]) == null)
			{
				result = (StringTable.DecodeString(269, 4800, 12));
			}
			return result;
		}

		public static string GetString270()
		{
			string result;
			if ((result = StringTable.Cache[270]) == null)
			{
				// GetString267 through GetString270 read 12 bytes each, at 4776, 4788, 4800 and
				// 4812, a run that ends at 4823.
				result = (StringTable.DecodeString(270, 4812, 12));
			}
			return result;
		}

		public static string GetString271()
		{
			string result;
			if ((result = StringTable.Cache[271]) == null)
			{
				result = (StringTable.DecodeString(271, 4824, 11));
			}
			return result;
		}

		public static string GetString272()
		{
			string result;
			if ((result = StringTable.Cache[272]) == null)
			{
				// 24 bytes, 4835 through 4858.
				result = (StringTable.DecodeString(272, 4835, 24));
			}
			return result;
		}

		public static string GetString273()
		{
			string result;
			if ((result = StringTable.Cache[273]) == null)
			{
				result = (StringTable.DecodeString(273, 4859, 9));
			}
			return result;
		}

		public static string GetString274()
		{
			string result;
			if ((result = StringTable.Cache[274]) == null)
			{
				// Four bytes from 4868.
				result = (StringTable.DecodeString(274, 4868, 4));
			}
			return result;
		}

		public static string GetString275()
		{
			string result;
			if ((result = StringTable.Cache[275]) == null)
			{
				result = (StringTable.DecodeString(275, 4872, 10));
			}
			return result;
		}

		public static string GetString276()
		{
			string result;
			if ((result = StringTable.Cache[276]) == null)
			{
				result = (StringTable.DecodeString(276, 4882, 11));
			}
			return result;
		}

		public static string GetString277()
		{
			string result;
			if ((result = StringTable.Cache[277]) == null)
			{
				result = (StringTable.DecodeString(277, 4893, 12));
			}
			return result;
		}

		public static string GetString278()
		{
			string result;
			if ((result = StringTable.Cache[278]) == null)
			{
				result = (StringTable.DecodeString(278, 4905, 8));
			}
			return result;
		}

		public static string GetString279()
		{
			string result;
			if ((result = StringTable.Cache[279]) == null)
			{
				result = (StringTable.DecodeString(279, 4913, 13));
			}
			return result;
		}

		public static string GetString280()
		{
			string result;
			if ((result = StringTable.Cache[280]) == null)
			{
				// 15 bytes from 4926, ending at 4940.
				result = (StringTable.DecodeString(280, 4926, 15));
			}
			return result;
		}

		public static string GetString281()
		{
			string result;
			if ((result = StringTable.Cache[281]) == null)
			{
				result = (StringTable.DecodeString(281, 4941, 9));
			}
			return result;
		}

		public static string GetString282()
		{
			string result;
			if ((result = StringTable.Cache[282]) == null)
			{
				// 39 bytes from 4950, ending at 4988.
				result = (StringTable.DecodeString(282, 4950, 39));
			}
			return result;
		}

		public static string GetString283()
		{
			string result;
			if ((result = StringTable.Cache[283]) == null)
			{
				result = (StringTable.DecodeString(283, 4989, 15));
			}
			return result;
		}

		public static string GetString284()
		{
			string result;
			if ((result = StringTable.Cache[284]) == null)
			{
				// 29 bytes from 5004 to 5032.
				result = (StringTable.DecodeString(284, 5004, 29));
			}
			return result;
		}

		public static string GetString285()
		{
			string result;
			if ((result = StringTable.Cache[285]) == null)
			{
				result = (StringTable.DecodeString(285, 5033, 8));
			}
			return result;
		}

		public static string GetString286()
		{
			string result;
			if ((result = StringTable.Cache[286]) == null)
			{
				result = (StringTable.DecodeString(286, 5041, 6));
			}
			return result;
		}

		public static string GetString287()
		{
			string result;
			if ((result = StringTable.Cache[287]) == null)
			{
				result = (StringTable.DecodeString(287, 5047, 13));
			}
			return result;
		}

		public static string GetString288()
		{
			string result;
			if ((result = StringTable.Cache[288]) == null)
			{
				result = (StringTable.DecodeString(288, 5060, 7));
			}
			return result;
		}

		public static string GetString289()
		{
			string result;
			if ((result = StringTable.Cache[289]) == null)
			{
				// Seven bytes at 5067, like GetString288's seven bytes at 5060.
				result = (StringTable.DecodeString(289, 5067, 7));
			}
			return result;
		}

		public static string GetString290()
		{
			string result;
			if ((result = StringTable.Cache[290]) == null)
			{
				result = (StringTable.DecodeString(290, 5074, 5));
			}
			return result;
		}

		public static string GetString291()
		{
			string result;
			if ((result = StringTable.Cache[291]) == null)
			{
				result = (StringTable.DecodeString(291, 5079, 5));
			}
			return result;
		}

		public static string GetString292()
		{
			string result;
			if ((result = StringTable.Cache[292]) == null)
			{
				// GetString290, GetString291 and GetString292 take five bytes each, from 5074,
				// 5079 and 5084.
				result = (StringTable.DecodeString(292, 5084, 5));
			}
			return result;
		}

		public static string GetString293()
		{
			string result;
			if ((result = StringTable.Cache[293]) == null)
			{
				result = (StringTable.DecodeString(293, 5089, 18));
			}
			return result;
		}

		public static string GetString294()
		{
			string result;
			if ((result = StringTable.Cache[294]) == null)
			{
				result = (StringTable.DecodeString(294, 5107, 15));
			}
			return result;
		}

		public static string GetString295()
		{
			string result;
			if ((result = StringTable.Cache[295]) == null)
			{
				result = (StringTable.DecodeString(295, 5122, 11));
			}
			return result;
		}

		public static string GetString296()
		{
			string result;
			if ((result = StringTable.Cache[296]) == null)
			{
				// 16 bytes from 5133; 5133 + 16 = 5149.
				result = (StringTable.DecodeString(296, 5133, 16));
			}
			return result;
		}

		public static string GetString297()
		{
			string result;
			if ((result = StringTable.Cache[297]) == null)
			{
				result = (StringTable.DecodeString(297, 5149, 13));
			}
			return result;
		}

		public static string GetString298()
		{
			string result;
			if ((result = StringTable.Cache[298]) == null)
			{
				result = (StringTable.DecodeString(298, 5162, 10));
			}
			return result;
		}

		public static string GetString299()
		{
			string result;
			if ((result = StringTable.Cache[299]) == null)
			{
				result = (StringTable.DecodeString(299, 5172, 9));
			}
			return result;
		}

		public static string GetString300()
		{
			string result;
			if ((result = StringTable.Cache[300]) == null)
			{
				// Two bytes at 5181 and 5182.
				result = (StringTable.DecodeString(300, 5181, 2));
			}
			return result;
		}

		public static string GetString301()
		{
			string result;
			if ((result = StringTable.Cache[301]) == null)
			{
				result = (StringTable.DecodeString(301, 5183, 15));
			}
			return result;
		}

		public static string GetString302()
		{
			string result;
			if ((result = StringTable.Cache[302]) == null)
			{
				result = (StringTable.DecodeString(302, 5198, 16));
			}
			return result;
		}

		public static string GetString303()
		{
			string result;
			if ((result = StringTable.Cache[303]) == null)
			{
				result = (StringTable.DecodeString(303, 5214, 6));
			}
			return result;
		}

		public static string GetString304()
		{
			string result;
			if ((result = StringTable.Cache[304]) == null)
			{
				// 19 bytes from 5220, ending at 5238.
				result = (StringTable.DecodeString(304, 5220, 19));
			}
			return result;
		}

		public static string GetString305()
		{
			string result;
			if ((result = StringTable.Cache[305]) == null)
			{
				result = (StringTable.DecodeString(305, 5239, 6));
			}
			return result;
		}

		public static string GetString306()
		{
			string result;
			if ((result = StringTable.Cache[306]) == null)
			{
				// 33 bytes, 5245 through 5277.
				result = (StringTable.DecodeString(306, 5245, 33));
			}
			return result;
		}

		public static string GetString307()
		{
			string result;
			if ((result = StringTable.Cache[307]) == null)
			{
				result = (StringTable.DecodeString(307, 5278, 15));
			}
			return result;
		}

		public static string GetString308()
		{
			string result;
			if ((result = StringTable.Cache[308]) == null)
			{
				result = (StringTable.DecodeString(308, 5293, 6));
			}
			return result;
		}

		public static string GetString309()
		{
			string result;
			if ((result = StringTable.Cache[309]) == null)
			{
				result = (StringTable.DecodeString(309, 5299, 15));
			}
			return result;
		}

		public static string GetString310()
		{
			string result;
			if ((result = StringTable.Cache[310]) == null)
			{
				// 19 bytes from 5314; GetString311 continues at 5333.
				result = (StringTable.DecodeString(310, 5314, 19));
			}
			return result;
		}

		public static string GetString311()
		{
			string result;
			if ((result = StringTable.Cache[311]) == null)
			{
				result = (StringTable.DecodeString(311, 5333, 13));
			}
			return result;
		}

		public static string GetString312()
		{
			string result;
			if ((result = StringTable.Cache[312]) == null)
			{
				result = (StringTable.DecodeString(312, 5346, 18));
			}
			return result;
		}

		public static string GetString313()
		{
			string result;
			if ((result = StringTable.Cache[313]) == null)
			{
				// Five bytes from 5364.
				result = (StringTable.DecodeString(313, 5364, 5));
			}
			return result;
		}

		public static string GetString314()
		{
			string result;
			if ((result = StringTable.Cache[314]) == null)
			{
				result = (StringTable.DecodeString(314, 5369, 21));
			}
			return result;
		}

		public static string GetString315()
		{
			string result;
			if ((result = StringTable.Cache[315]) == null)
			{
				result = (StringTable.DecodeString(315, 5390, 19));
			}
			return result;
		}

		public static string GetString316()
		{
			string result;
			if ((result = StringTable.Cache[316]) == null)
			{
				result = (StringTable.DecodeString(316, 5409, 14));
			}
			return result;
		}

		public static string GetString317()
		{
			string result;
			if ((result = StringTable.Cache[317]) == null)
			{
				// 134 bytes from 5423 to 5556, the longest slice in the table. Because the length
				// is in bytes, the string holds at most 134 characters, and fewer if any are
				// multi-byte.
				result = (StringTable.DecodeString(317, 5423, 134));
			}
			return result;
		}

		public static string GetString318()
		{
			string result;
			if ((result = StringTable.Cache[318]) == null)
			{
				result = (StringTable.DecodeString(318, 5557, 22));
			}
			return result;
		}

		public static string GetString319()
		{
			string result;
			if ((result = StringTable.Cache[319]) == null)
			{
				result = (StringTable.DecodeString(319, 5579, 23));
			}
			return result;
		}

		public static string GetString320()
		{
			string result;
			if ((result = StringTable.Cache[320]) == null)
			{
				// Seven bytes from 5602, between GetString319's slice, which ends at 5601, and
				// GetString321's at 5609.
				result = (StringTable.DecodeString(320, 5602, 7));
			}
			return result;
		}

		public static string GetString321()
		{
			string result;
			if ((result = StringTable.Cache[321]) == null)
			{
				// 67 bytes, 5609 through 5675.
				result = (StringTable.DecodeString(321, 5609, 67));
			}
			return result;
		}

		public static string GetString322()
		{
			string result;
			if ((result = StringTable.Cache[322]) == null)
			{
				result = (StringTable.DecodeString(322, 5676, 5));
			}
			return result;
		}

		public static string GetString323()
		{
			string result;
			if ((result = StringTable.Cache[323]) == null)
			{
				result = (StringTable.DecodeString(323, 5681, 26));
			}
			return result;
		}

		public static string GetString324()
		{
			string result;
			if ((result = StringTable.Cache[324]) == null)
			{
				// 30 bytes from 5707, ending at 5736.
				result = (StringTable.DecodeString(324, 5707, 30));
			}
			return result;
		}

		public static string GetString325()
		{
			string result;
			if ((result = StringTable.Cache[325]) == null)
			{
				result = (StringTable.DecodeString(325, 5737, 8));
			}
			return result;
		}

		public static string GetString326()
		{
			string result;
			if ((result = StringTable.Cache[326]) == null)
			{
				result = (StringTable.DecodeString(326, 5745, 23));
			}
			return result;
		}

		public static string GetString327()
		{
			string result;
			if ((result = StringTable.Cache[327]) == null)
			{
				result = (StringTable.DecodeString(327, 5768, 11));
			}
			return result;
		}

		public static string GetString328()
		{
			string result;
			if ((result = StringTable.Cache[328]) == null)
			{
				// 18 bytes from 5779; 5779 + 18 = 5797.
				result = (StringTable.DecodeString(328, 5779, 18));
			}
			return result;
		}

		public static string GetString329()
		{
			string result;
			if ((result = StringTable.Cache[329]) == null)
			{
				result = (StringTable.DecodeString(329, 5797, 11));
			}
			return result;
		}

		public static string GetString330()
		{
			string result;
			if ((result = StringTable.Cache[330]) == null)
			{
				result = (StringTable.DecodeString(330, 5808, 7));
			}
			return result;
		}

		public static string GetString331()
		{
			string result;
			if ((result = StringTable.Cache[331]) == null)
			{
				// Starts a run of fourteen one-byte slices, GetString331 through GetString344, at
				// offsets 5815 through 5828, one byte apart. Each one is decoded and cached on its
				// own.
				result = (StringTable.DecodeString(331, 5815, 1));
			}
			return result;
		}

		public static string GetString332()
		{
			string result;
			if ((result = StringTable.Cache[332]) == null)
			{
				result = (StringTable.DecodeString(332, 5816, 1));
			}
			return result;
		}

		public static string GetString333()
		{
			string result;
			if ((result = StringTable.Cache[333]) == null)
			{
				result = (StringTable.DecodeString(333, 5817, 1));
			}
			return result;
		}

		public static string GetString334()
		{
			string result;
			if ((result = StringTable.Cache[334]) == null)
			{
				result = (StringTable.DecodeString(334, 5818, 1));
			}
			return result;
		}

		public static string GetString335()
		{
			string result;
			if ((result = StringTable.Cache[335]) == null)
			{
				result = (StringTable.DecodeString(335, 5819, 1));
			}
			return result;
		}

		public static string GetString336()
		{
			string result;
			if ((result = StringTable.Cache[336]) == null)
			{
				result = (StringTable.DecodeString(336, 5820, 1));
			}
			return result;
		}

		public static string GetString337()
		{
			string result;
			if ((result = StringTable.Cache[337]) == null)
			{
				result = (StringTable.DecodeString(337, 5821, 1));
			}
			return result;
		}

		public static string GetString338()
		{
			string result;
			if ((result = StringTable.Cache[338]) == null)
			{
				// Byte 5822, the eighth of the fourteen single bytes.
				result = (StringTable.DecodeString(338, 5822, 1));
			}
			return result;
		}

		public static string GetString339()
		{
			string result;
			if ((result = StringTable.Cache[339]) == null)
			{
				result = (StringTable.DecodeString(339, 5823, 1));
			}
			return result;
		}

		public static string GetString340()
		{
			string result;
			if ((result = StringTable.Cache[340]) == null)
			{
				result = (StringTable.DecodeString(340, 5824, 1));
			}
			return result;
		}

		public static string GetString341()
		{
			string result;
			if ((result = StringTable.Cache[341]) == null)
			{
				result = (StringTable.DecodeString(341, 5825, 1));
			}
			return result;
		}

		public static string GetString342()
		{
			string result;
			if ((result = StringTable.Cache[342]) == null)
			{
				result = (StringTable.DecodeString(342, 5826, 1));
			}
			return result;
		}

		public static string GetString343()
		{
			string result;
			if ((result = StringTable.Cache[343]) == null)
			{
				result = (StringTable.DecodeString(343, 5827, 1));
			}
			return result;
		}

		public static string GetString344()
		{
			string result;
			if ((result = StringTable.Cache[344]) == null)
			{
				// 5828 is the last byte of the single-byte run. GetString345 starts right after
				// it, at 5829.
				result = (StringTable.DecodeString(344, 5828, 1));
			}
			return result;
		}

		public static string GetString345()
		{
			string result;
			if ((result = StringTable.Cache[345]) == null)
			{
				// 30 bytes from 5829 to 5858.
				result = (StringTable.DecodeString(345, 5829, 30));
			}
			return result;
		}

		public static string GetString346()
		{
			string result;
			if ((result = StringTable.Cache[346]) == null)
			{
				result = (StringTable.DecodeString(346, 5859, 2));
			}
			return result;
		}

		public static string GetString347()
		{
			string result;
			if ((result = StringTable.Cache[347]) == null)
			{
				// Two bytes at 5861, just after GetString346's two bytes at 5859.
				result = (StringTable.DecodeString(347, 5861, 2));
			}
			return result;
		}

		public static string GetString348()
		{
			string result;
			if ((result = StringTable.Cache[348]) == null)
			{
				result = (StringTable.DecodeString(348, 5863, 10));
			}
			return result;
		}

		public static string GetString349()
		{
			string result;
			if ((result = StringTable.Cache[349]) == null)
			{
				result = (StringTable.DecodeString(349, 5873, 7));
			}
			return result;
		}

		public static string GetString350()
		{
			string result;
			if ((result = StringTable.Cache[350]) == null)
			{
				// Three bytes from 5880.
				result = (StringTable.DecodeString(350, 5880, 3));
			}
			return result;
		}

		public static string GetString351()
		{
			string result;
			if ((result = StringTable.Cache[351]) == null)
			{
				result = (StringTable.DecodeString(351, 5883, 19));
			}
			return result;
		}

		public static string GetString352()
		{
			string result;
			if ((result = StringTable.Cache[352]) == null)
			{
				// 35 bytes from 5902, ending at 5936.
				result = (StringTable.DecodeString(352, 5902, 35));
			}
			return result;
		}

		public static string GetString353()
		{
			string result;
			if ((result = StringTable.Cache[353]) == null)
			{
				result = (StringTable.DecodeString(353, 5937, 26));
			}
			return result;
		}

		public static string GetString354()
		{
			string result;
			if ((result = StringTable.Cache[354]) == null)
			{
				result = (StringTable.DecodeString(354, 5963, 34));
			}
			return result;
		}

		public static string GetString355()
		{
			string result;
			if ((result = StringTable.Cache[355]) == null)
			{
				// 41 bytes from 5997, ending at 6037.
				result = (StringTable.DecodeString(355, 5997, 41));
			}
			return result;
		}

		public static string GetString356()
		{
			string result;
			if ((result = StringTable.Cache[356]) == null)
			{
				// 48 bytes, 6038 through 6085.
				result = (StringTable.DecodeString(356, 6038, 48));
			}
			return result;
		}

		public static string GetString357()
		{
			string result;
			if ((result = StringTable.Cache[357]) == null)
			{
				// 47 bytes from 6086; 6086 + 47 = 6133, GetString358's offset.
				result = (StringTable.DecodeString(357, 6086, 47));
			}
			return result;
		}

		public static string GetString358()
		{
			string result;
			if ((result = StringTable.Cache[358]) == null)
			{
				result = (StringTable.DecodeString(358, 6133, 40));
			}
			return result;
		}

		public static string GetString359()
		{
			string result;
			if ((result = StringTable.Cache[359]) == null)
			{
				result = (StringTable.DecodeString(359, 6173, 25));
			}
			return result;
		}

		public static string GetString360()
		{
			string result;
			if ((result = StringTable.Cache[360]) == null)
			{
				result = (StringTable.DecodeString(360, 6198, 37));
			}
			return result;
		}

		public static string GetString361()
		{
			string result;
			if ((result = StringTable.Cache[361]) == null)
			{
				// 37 bytes from 6235, the same length as GetString360's slice at 6198.
				result = (StringTable.DecodeString(361, 6235, 37));
			}
			return result;
		}

		public static string GetString362()
		{
			string result;
			if ((result = StringTable.Cache[362]) == null)
			{
				// 42 bytes from 6272.
				result = (StringTable.DecodeString(362, 6272, 42));
			}
			return result;
		}

		public static string GetString363()
		{
			string result;
			if ((result = StringTable.Cache[363]) == null)
			{
				result = (StringTable.DecodeString(363, 6314, 19));
			}
			return result;
		}

		public static string GetString364()
		{
			string result;
			if ((result = StringTable.Cache[364]) == null)
			{
				result = (StringTable.DecodeString(364, 6333, 21));
			}
			return result;
		}

		public static string GetString365()
		{
			string result;
			if ((result = StringTable.Cache[365]) == null)
			{
				result = (StringTable.DecodeString(365, 6354, 20));
			}
			return result;
		}

		public static string GetString366()
		{
			string result;
			if ((result = StringTable.Cache[366]) == null)
			{
				result = (StringTable.DecodeString(366, 6374, 30));
			}
			return result;
		}

		public static string GetString367()
		{
			string result;
			if ((result = StringTable.Cache[367]) == null)
			{
				// 52 bytes, 6404 through 6455.
				result = (StringTable.DecodeString(367, 6404, 52));
			}
			return result;
		}

		public static string GetString368()
		{
			string result;
			if ((result = StringTable.Cache[368]) == null)
			{
				result = (StringTable.DecodeString(368, 6456, 19));
			}
			return result;
		}

		public static string GetString369()
		{
			string result;
			if ((result = StringTable.Cache[369]) == null)
			{
				result = (StringTable.DecodeString(369, 6475, 15));
			}
			return result;
		}

		public static string GetString370()
		{
			string result;
			if ((result = StringTable.Cache[370]) == null)
			{
				result = (StringTable.DecodeString(370, 6490, 21));
			}
			return result;
		}

		public static string GetString371()
		{
			string result;
			if ((result = StringTable.Cache[371]) == null)
			{
				// 12 bytes from 6511, ending at 6522.
				result = (StringTable.DecodeString(371, 6511, 12));
			}
			return result;
		}

		public static string GetString372()
		{
			string result;
			if ((result = StringTable.Cache[372]) == null)
			{
				result = (StringTable.DecodeString(372, 6523, 16));
			}
			return result;
		}

		public static string GetString373()
		{
			string result;
			if ((result = StringTable.Cache[373]) == null)
			{
				result = (StringTable.DecodeString(373, 6539, 22));
			}
			return result;
		}

		public static string GetString374()
		{
			string result;
			if ((result = StringTable.Cache[374]) == null)
			{
				result = (StringTable.DecodeString(374, 6561, 14));
			}
			return result;
		}

		public static string GetString375()
		{
			string result;
			if ((result = StringTable.Cache[375]) == null)
			{
				result = (StringTable.DecodeString(375, 6575, 11));
			}
			return result;
		}

		public static string GetString376()
		{
			string result;
			if ((result = StringTable.Cache[376]) == null)
			{
				result = (StringTable.DecodeString(376, 6586, 17));
			}
			return result;
		}

		public static string GetString377()
		{
			string result;
			if ((result = StringTable.Cache[377]) == null)
			{
				// 17 bytes from 6603, matching GetString376's 17 bytes from 6586.
				result = (StringTable.DecodeString(377, 6603, 17));
			}
			return result;
		}

		public static string GetString378()
		{
			string result;
			if ((result = StringTable.Cache[378]) == null)
			{
				result = (StringTable.DecodeString(378, 6620, 20));
			}
			return result;
		}

		public static string GetString379()
		{
			string result;
			if ((result = StringTable.Cache[379]) == null)
			{
				result = (StringTable.DecodeString(379, 6640, 18));
			}
			return result;
		}

		public static string GetString380()
		{
			string result;
			if ((result = StringTable.Cache[380]) == null)
			{
				// 29 bytes from 6658; GetString381's 30 bytes follow at 6687.
				result = (StringTable.DecodeString(380, 6658, 29));
			}
			return result;
		}

		public static string GetString381()
		{
			string result;
			if ((result = StringTable.Cache[381]) == null)
			{
				result = (StringTable.DecodeString(381, 6687, 30));
			}
			return result;
		}

		public static string GetString382()
		{
			string result;
			if ((result = StringTable.Cache[382]) == null)
			{
				result = (StringTable.DecodeString(382, 6717, 28));
			}
			return result;
		}

		public static string GetString383()
		{
			string result;
			if ((result = StringTable.Cache[383]) == null)
			{
				result = (StringTable.DecodeString(383, 6745, 25));
			}
			return result;
		}

		public static string GetString384()
		{
			string result;
			if ((result = StringTable.Cache[384]) == null)
			{
				result = (StringTable.DecodeString(384, 6770, 3));
			}
			return result;
		}

		public static string GetString385()
		{
			string result;
			if ((result = StringTable.Cache[385]) == null)
			{
				// GetString385, GetString386 and GetString387 read two bytes each, at 6773, 6775
				// and 6777. They come after GetString384's three bytes at 6770 and before
				// GetString388's single byte at 6779.
				result = (StringTable.DecodeString(385, 6773, 2));
			}
			return result;
		}

		public static string GetString386()
		{
			string result;
			if ((result = StringTable.Cache[386]) == null)
			{
				result = (StringTable.DecodeString(386, 6775, 2));
			}
			return result;
		}

		public static string GetString387()
		{
			string result;
			if ((result = StringTable.Cache[387]) == null)
			{
				result = (StringTable.DecodeString(387, 6777, 2));
			}
			return result;
		}

		public static string GetString388()
		{
			string result;
			if ((result = StringTable.Cache[388]) == null)
			{
				result = (StringTable.DecodeString(388, 6779, 1));
			}
			return result;
		}

		public static string GetString389()
		{
			string result;
			if ((result = StringTable.Cache[389]) == null)
			{
				result = (StringTable.DecodeString(389, 6780, 17));
			}
			return result;
		}

		public static string GetString390()
		{
			string result;
			if ((result = StringTable.Cache[390]) == null)
			{
				// 17 bytes from 6797, matching GetString389's 17 bytes from 6780.
				result = (StringTable.DecodeString(390, 6797, 17));
			}
			return result;
		}

		public static string GetString391()
		{
			string result;
			if ((result = StringTable.Cache[391]) == null)
			{
				result = (StringTable.DecodeString(391, 6814, 3));
			}
			return result;
		}

		public static string GetString392()
		{
			string result;
			if ((result = StringTable.Cache[392]) == null)
			{
				result = (StringTable.DecodeString(392, 6817, 11));
			}
			return result;
		}

		public static string GetString393()
		{
			string result;
			if ((result = StringTable.Cache[393]) == null)
			{
				result = (StringTable.DecodeString(393, 6828, 12));
			}
			return result;
		}

		public static string GetString394()
		{
			string result;
			if ((result = StringTable.Cache[394]) == null)
			{
				// Nine bytes from 6840.
				result = (StringTable.DecodeString(394, 6840, 9));
			}
			return result;
		}

		public static string GetString395()
		{
			string result;
			if ((result = StringTable.Cache[395]) == null)
			{
				result = (StringTable.DecodeString(395, 6849, 17));
			}
			return result;
		}

		public static string GetString396()
		{
			string result;
			if ((result = StringTable.Cache[396]) == null)
			{
				result = (StringTable.DecodeString(396, 6866, 7));
			}
			return result;
		}

		public static string GetString397()
		{
			string result;
			if ((result = StringTable.Cache[397]) == null)
			{
				result = (StringTable.DecodeString(397, 6873, 9));
			}
			return result;
		}

		public static string GetString398()
		{
			string result;
			if ((result = StringTable.Cache[398]) == null)
			{
				result = (StringTable.DecodeString(398, 6882, 15));
			}
			return result;
		}

		public static string GetString399()
		{
			string result;
			if ((result = StringTable.Cache[399]) == null)
			{
				result = (StringTable.DecodeString(399, 6897, 11));
			}
			return result;
		}

		public static string GetString400()
		{
			string result;
			if ((result = StringTable.Cache[400]) == null)
			{
				result = (StringTable.DecodeString(400, 6908, 19));
			}
			return result;
		}

		public static string GetString401()
		{
			string result;
			if ((result = StringTable.Cache[401]) == null)
			{
				// Three bytes at 6927.
				result = (StringTable.DecodeString(401, 6927, 3));
			}
			return result;
		}

		public static string GetString402()
		{
			string result;
			if ((result = StringTable.Cache[402]) == null)
			{
				result = (StringTable.DecodeString(402, 6930, 22));
			}
			return result;
		}

		public static string GetString403()
		{
			string result;
			if ((result = StringTable.Cache[403]) == null)
			{
				result = (StringTable.DecodeString(403, 6952, 10));
			}
			return result;
		}

		public static string GetString404()
		{
			string result;
			if ((result = StringTable.Cache[404]) == null)
			{
				// 37 bytes from 6962, ending at 6998.
				result = (StringTable.DecodeString(404, 6962, 37));
			}
			return result;
		}

		public static string GetString405()
		{
			string result;
			if ((result = StringTable.Cache[405]) == null)
			{
				result = (StringTable.DecodeString(405, 6999, 14));
			}
			return result;
		}

		public static string GetString406()
		{
			string result;
			if ((result = StringTable.Cache[406]) == null)
			{
				result = (StringTable.DecodeString(406, 7013, 13));
			}
			return result;
		}

		public static string GetString407()
		{
			string result;
			if ((result = StringTable.Cache[407]) == null)
			{
				result = (StringTable.DecodeString(407, 7026, 10));
			}
			return result;
		}

		public static string GetString408()
		{
			string result;
			if ((result = StringTable.Cache[408]) == null)
			{
				result = (StringTable.DecodeString(408, 7036, 8));
			}
			return result;
		}

		public static string GetString409()
		{
			string result;
			if ((result = StringTable.Cache[409]) == null)
			{
				result = (StringTable.DecodeString(409, 7044, 12));
			}
			return result;
		}

		public static string GetString410()
		{
			string result;
			if ((result = StringTable.Cache[410]) == null)
			{
				// 19 bytes from 7056; 7056 + 19 = 7075.
				result = (StringTable.DecodeString(410, 7056, 19));
			}
			return result;
		}

		public static string GetString411()
		{
			string result;
			if ((result = StringTable.Cache[411]) == null)
			{
				result = (StringTable.DecodeString(411, 7075, 14));
			}
			return result;
		}

		public static string GetString412()
		{
			string result;
			if ((result = StringTable.Cache[412]) == null)
			{
				result = (StringTable.DecodeString(412, 7089, 3));
			}
			return result;
		}

		public static string GetString413()
		{
			string result;
			if ((result = StringTable.Cache[413]) == null)
			{
				// Two bytes at 7092, after GetString412's three bytes at 7089.
				result = (StringTable.DecodeString(413, 7092, 2));
			}
			return result;
		}

		public static string GetString414()
		{
			string result;
			if ((result = StringTable.Cache[414]) == null)
			{
				result = (StringTable.DecodeString(414, 7094, 11));
			}
			return result;
		}

		public static string GetString415()
		{
			string result;
			if ((result = StringTable.Cache[415]) == null)
			{
				result = (StringTable.DecodeString(415, 7105, 7));
			}
			return result;
		}

		public static string GetString416()
		{
			string result;
			if ((result = StringTable.Cache[416]) == null)
			{
				// 36 bytes, 7112 through 7147.
				result = (StringTable.DecodeString(416, 7112, 36));
			}
			return result;
		}

		public static string GetString417()
		{
			string result;
			if ((result = StringTable.Cache[417]) == null)
			{
				result = (StringTable.DecodeString(417, 7148, 9));
			}
			return result;
		}

		public static string GetString418()
		{
			string result;
			if ((result = StringTable.Cache[418]) == null)
			{
				result = (StringTable.DecodeString(418, 7157, 7));
			}
			return result;
		}

		public static string GetString419()
		{
			string result;
			if ((result = StringTable.Cache[419]) == null)
			{
				// 27 bytes from 7164.
				result = (StringTable.DecodeString(419, 7164, 27));
			}
			return result;
		}

		public static string GetString420()
		{
			string result;
			if ((result = StringTable.Cache[420]) == null)
			{
				result = (StringTable.DecodeString(420, 7191, 7));
			}
			return result;
		}

		public static string GetString421()
		{
			string result;
			if ((result = StringTable.Cache[421]) == null)
			{
				result = (StringTable.DecodeString(421, 7198, 9));
			}
			return result;
		}

		public static string GetString422()
		{
			string result;
			if ((result = StringTable.Cache[422]) == null)
			{
				result = (StringTable.DecodeString(422, 7207, 7));
			}
			return result;
		}

		public static string GetString423()
		{
			string result;
			if ((result = StringTable.Cache[423]) == null)
			{
				result = (StringTable.DecodeString(423, 7214, 7));
			}
			return result;
		}

		public static string GetString424()
		{
			string result;
			if ((result = StringTable.Cache[424]) == null)
			{
				// GetString422, GetString423 and GetString424 each read seven bytes, at 7207, 7214
				// and 7221.
				result = (StringTable.DecodeString(424, 7221, 7));
			}
			return result;
		}

		public static string GetString425()
		{
			string result;
			if ((result = StringTable.Cache[425]) == null)
			{
				result = (StringTable.DecodeString(425, 7228, 14));
			}
			return result;
		}

		public static string GetString426()
		{
			string result;
			if ((result = StringTable.Cache[426]) == null)
			{
				result = (StringTable.DecodeString(426, 7242, 9));
			}
			return result;
		}

		public static string GetString427()
		{
			string result;
			if ((result = StringTable.Cache[427]) == null)
			{
				result = (StringTable.DecodeString(427, 7251, 6));
			}
			return result;
		}

		public static string GetString428()
		{
			string result;
			if ((result = StringTable.Cache[428]) == null)
			{
				result = (StringTable.DecodeString(428, 7257, 10));
			}
			return result;
		}

		public static string GetString429()
		{
			string result;
			if ((result = StringTable.Cache[429]) == null)
			{
				result = (StringTable.DecodeString(429, 7267, 7));
			}
			return result;
		}

		public static string GetString430()
		{
			string result;
			if ((result = StringTable.Cache[430]) == null)
			{
				// 19 bytes from 7274, ending at 7292.
				result = (StringTable.DecodeString(430, 7274, 19));
			}
			return result;
		}

		public static string GetString431()
		{
			string result;
			if ((result = StringTable.Cache[431]) == null)
			{
				result = (StringTable.DecodeString(431, 7293, 12));
			}
			return result;
		}

		public static string GetString432()
		{
			string result;
			if ((result = StringTable.Cache[432]) == null)
			{
				result = (StringTable.DecodeString(432, 7305, 10));
			}
			return result;
		}

		public static string GetString433()
		{
			string result;
			if ((result = StringTable.Cache[433]) == null)
			{
				result = (StringTable.DecodeString(433, 7315, 11));
			}
			return result;
		}

		public static string GetString434()
		{
			string result;
			if ((result = StringTable.Cache[434]) == null)
			{
				result = (StringTable.DecodeString(434, 7326, 16));
			}
			return result;
		}

		public static string GetString435()
		{
			string result;
			if ((result = StringTable.Cache[435]) == null)
			{
				result = (StringTable.DecodeString(435, 7342, 8));
			}
			return result;
		}

		public static string GetString436()
		{
			string result;
			if ((result = StringTable.Cache[436]) == null)
			{
				// 31 bytes from 7350 to 7380.
				result = (StringTable.DecodeString(436, 7350, 31));
			}
			return result;
		}

		public static string GetString437()
		{
			string result;
			if ((result = StringTable.Cache[437]) == null)
			{
				result = (StringTable.DecodeString(437, 7381, 11));
			}
			return result;
		}

		public static string GetString438()
		{
			string result;
			if ((result = StringTable.Cache[438]) == null)
			{
				result = (StringTable.DecodeString(438, 7392, 7));
			}
			return result;
		}

		public static string GetString439()
		{
			string result;
			if ((result = StringTable.Cache[439]) == null)
			{
				result = (StringTable.DecodeString(439, 7399, 22));
			}
			return result;
		}

		public static string GetString440()
		{
			string result;
			if ((result = StringTable.Cache[440]) == null)
			{
				// 20 bytes from 7421, right after GetString439's 22 bytes from 7399.
				result = (StringTable.DecodeString(440, 7421, 20));
			}
			return result;
		}

		public static string GetString441()
		{
			string result;
			if ((result = StringTable.Cache[441]) == null)
			{
				result = (StringTable.DecodeString(441, 7441, 9));
			}
			return result;
		}

		public static string GetString442()
		{
			string result;
			if ((result = StringTable.Cache[442]) == null)
			{
				result = (StringTable.DecodeString(442, 7450, 3));
			}
			return result;
		}

		public static string GetString443()
		{
			string result;
			if ((result = StringTable.Cache[443]) == null)
			{
				// Three bytes at 7453, just after GetString442's three bytes at 7450.
				result = (StringTable.DecodeString(443, 7453, 3));
			}
			return result;
		}

		public static string GetString444()
		{
			string result;
			if ((result = StringTable.Cache[444]) == null)
			{
				result = (StringTable.DecodeString(444, 7456, 9));
			}
			return result;
		}

		public static string GetString445()
		{
			string result;
			if ((result = StringTable.Cache[445]) == null)
			{
				result = (StringTable.DecodeString(445, 7465, 4));
			}
			return result;
		}

		public static string GetString446()
		{
			string result;
			if ((result = StringTable.Cache[446]) == null)
			{
				// Two bytes at 7469 and 7470.
				result = (StringTable.DecodeString(446, 7469, 2));
			}
			return result;
		}

		/// <summary>
		/// The last getter: slot 447, bytes 7471 through 7480. This is why Cache needs 448 elements
		/// and EncodedData at least 7481 bytes. Another string would take slot 448 at offset 7481.
		/// </summary>
		public static string GetString447()
		{
			string result;
			if ((result = StringTable.Cache[447]) == null)
			{
				result = (StringTable.DecodeString(447, 7471, 10));
			}
			// Returns either the cached value or the one just decoded. Calling this getter never
			// changes any other slot.
			return result;
		}
	}
}
