/*
 * Supplies static string accessors numbered 1320 through 1354 as one part of the partial
 * StringTable class. Each accessor reads its own slot of Cache and, when that slot holds null,
 * falls back to DecodeString with its slot number and two further integers. The accessors share no
 * state beyond Cache and need no order among themselves, so any may be called first.
 */
using System.Security.Permissions;
using System.Runtime.CompilerServices;
namespace App.Text {
    internal partial class StringTable {
        /// <summary>
        /// The ?? operator returns the Cache entry when it is non-null and otherwise evaluates
        /// DecodeString, so whether later calls skip DecodeString depends on whether that slot gets
        /// filled; the first argument always matches both the slot index and the number in the
        /// method name.
        /// </summary>
        public static string GetString1320() => Cache[1320] ?? DecodeString(1320, 21305, 4);
        /// <summary>
        /// Each call's second argument equals the previous call's second plus its third, so the
        /// pairs tile one unbroken range: 21305 plus 4 gives 21309 here, and 21309 plus 9 gives
        /// 21318 on the next line.
        /// </summary>
        public static string GetString1321() => Cache[1321] ?? DecodeString(1321, 21309, 9);
        public static string GetString1322() => Cache[1322] ?? DecodeString(1322, 21318, 9);
        public static string GetString1323() => Cache[1323] ?? DecodeString(1323, 21327, 16);
        public static string GetString1324() => Cache[1324] ?? DecodeString(1324, 21343, 7);
        public static string GetString1325() => Cache[1325] ?? DecodeString(1325, 21350, 16);
        public static string GetString1326() => Cache[1326] ?? DecodeString(1326, 21366, 7);
        public static string GetString1327() => Cache[1327] ?? DecodeString(1327, 21373, 12);
        public static string GetString1328() => Cache[1328] ?? DecodeString(1328, 21385, 5);
        public static string GetString1329() => Cache[1329] ?? DecodeString(1329, 21390, 14);
        public static string GetString1330() => Cache[1330] ?? DecodeString(1330, 21404, 14);
        public static string GetString1331() => Cache[1331] ?? DecodeString(1331, 21418, 4);
        public static string GetString1332() => Cache[1332] ?? DecodeString(1332, 21422, 14);
        public static string GetString1333() => Cache[1333] ?? DecodeString(1333, 21436, 6);
        public static string GetString1334() => Cache[1334] ?? DecodeString(1334, 21442, 15);
        public static string GetString1335() => Cache[1335] ?? DecodeString(1335, 21457, 14);
        public static string GetString1336() => Cache[1336] ?? DecodeString(1336, 21471, 14);
        public static string GetString1337() => Cache[1337] ?? DecodeString(1337, 21485, 12);
        public static string GetString1338() => Cache[1338] ?? DecodeString(1338, 21497, 9);
        public static string GetString1339() => Cache[1339] ?? DecodeString(1339, 21506, 19);
        public static string GetString1340() => Cache[1340] ?? DecodeString(1340, 21525, 14);
        public static string GetString1341() => Cache[1341] ?? DecodeString(1341, 21539, 5);
        public static string GetString1342() => Cache[1342] ?? DecodeString(1342, 21544, 16);
        public static string GetString1343() => Cache[1343] ?? DecodeString(1343, 21560, 14);
        public static string GetString1344() => Cache[1344] ?? DecodeString(1344, 21574, 5);
        public static string GetString1345() => Cache[1345] ?? DecodeString(1345, 21579, 16);
        public static string GetString1346() => Cache[1346] ?? DecodeString(1346, 21595, 7);
        public static string GetString1347() => Cache[1347] ?? DecodeString(1347, 21602, 7);
        /// <summary>
        /// At 34, this is the largest third argument in this part, and the next accessor's second
        /// argument, 21643, is 21609 plus 34, which keeps the run contiguous.
        /// </summary>
        public static string GetString1348() => Cache[1348] ?? DecodeString(1348, 21609, 34);
        public static string GetString1349() => Cache[1349] ?? DecodeString(1349, 21643, 11);
        public static string GetString1350() => Cache[1350] ?? DecodeString(1350, 21654, 15);
        public static string GetString1351() => Cache[1351] ?? DecodeString(1351, 21669, 18);
        public static string GetString1352() => Cache[1352] ?? DecodeString(1352, 21687, 21);
        public static string GetString1353() => Cache[1353] ?? DecodeString(1353, 21708, 8);
        /// <summary>
        /// The run ends at 21716 plus 9, that is 21725, so an accessor appended here would start at
        /// 21725 to keep the tiling unbroken.
        /// </summary>
        public static string GetString1354() => Cache[1354] ?? DecodeString(1354, 21716, 9);
    }
}
