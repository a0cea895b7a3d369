/*
 * Returns numbered strings from the shared StringTable.Cache: each accessor reads its own slot and
 * calls StringTable.DecodeString only when that slot is null. DecodeString gets three arguments:
 * the slot number, a start offset and a length. The start offsets here form one unbroken run, each
 * equal to the previous offset plus the previous length, so the ranges neither overlap nor leave
 * gaps. The run starts at 7481 for slot 448 and ends after 14889 plus 19 for slot 894. No accessor
 * calls another, so within this code they can be called alone and in any order.
 */
namespace App.Text
{
	internal partial class StringTable
	{
		/// <summary>
		/// Slot 448 is the first accessor here and opens the run of ranges at 7481. Its length of 2
		/// covers 7481 and 7482, so slot 449 has to start at 7483.
		/// </summary>
		public static string GetString448()
		{
			// The slot read and the DecodeString call below both use 448. The two numbers must
			// stay equal, or a null slot here would be answered by a call made for a different
			// slot.
			string text = StringTable.Cache[448];
			// The ?? operator returns any non-null cached value unchanged, an empty string
			// included. Only a null slot leads to DecodeString, so a cache hit never reads the
			// range 7481 to 7482.
			return text ?? StringTable.DecodeString(448, 7481, 2);
		}

		/// <summary>
		/// Slot 449 starts at 7483, which is 7481 plus the length 2 of slot 448. With a length of
		/// 10 its range runs to 7492, and slot 450 starts at 7493.
		/// </summary>
		public static string GetString449()
		{
			string text = StringTable.Cache[449];
			// The offset is not computed at run time; it is written out. Changing any length above
			// this line means shifting every later offset by the same amount to keep the run
			// contiguous.
			return text ?? StringTable.DecodeString(449, 7483, 10);
		}

		/// <summary>
		/// Slot 450 starts at 7493, which is 7483 plus 10. Its length of 2 puts the start of slot
		/// 451 at 7495.
		/// </summary>
		public static string GetString450()
		{
			string text = StringTable.Cache[450];
			return text ?? StringTable.DecodeString(450, 7493, 2);
		}

		/// <summary>
		/// Slot 451 covers 7495 to 7504 (length 10), so slot 452 picks up at 7505.
		/// </summary>
		public static string GetString451()
		{
			string text = StringTable.Cache[451];
			return text ?? StringTable.DecodeString(451, 7495, 10);
		}

		/// <summary>
		/// Slot 452 checks Cache[452] before anything else. A non-null value there means the range
		/// 7505 to 7514 is not passed to DecodeString on this call.
		/// </summary>
		public static string GetString452()
		{
			string text = StringTable.Cache[452];
			return text ?? StringTable.DecodeString(452, 7505, 10);
		}

		/// <summary>
		/// Slot 453 starts at 7515, which is 7505 plus 10, and its own 10 put slot 454 at 7525.
		/// </summary>
		public static string GetString453()
		{
			string text = StringTable.Cache[453];
			return text ?? StringTable.DecodeString(453, 7515, 10);
		}

		/// <summary>
		/// Slot 454 is another short range of length 2: 7525 plus 2 gives 7527 for slot 455.
		/// </summary>
		public static string GetString454()
		{
			string text = StringTable.Cache[454];
			return text ?? StringTable.DecodeString(454, 7525, 2);
		}

		/// <summary>
		/// Slots 455 through 459 all have length 10, so their offsets step evenly: 7527, 7537,
		/// 7547, 7557 and 7567.
		/// </summary>
		public static string GetString455()
		{
			string text = StringTable.Cache[455];
			return text ?? StringTable.DecodeString(455, 7527, 10);
		}

		public static string GetString456()
		{
			string text = StringTable.Cache[456];
			return text ?? StringTable.DecodeString(456, 7537, 10);
		}

		/// <summary>
		/// Slot 457 starts at 7547. That is two steps of 10 after slot 455's 7527, because slot 456
		/// also has length 10.
		/// </summary>
		public static string GetString457()
		{
			string text = StringTable.Cache[457];
			return text ?? StringTable.DecodeString(457, 7547, 10);
		}

		public static string GetString458()
		{
			string text = StringTable.Cache[458];
			return text ?? StringTable.DecodeString(458, 7557, 10);
		}

		/// <summary>
		/// Slot 459 starts at 7567. Its 10 end the even run at 7576, and slot 460 starts at 7577.
		/// </summary>
		public static string GetString459()
		{
			string text = StringTable.Cache[459];
			return text ?? StringTable.DecodeString(459, 7567, 10);
		}

		/// <summary>
		/// Slot 460 has length 2, from 7577 to 7578. Slot 461 therefore starts at 7579, not at
		/// 7587.
		/// </summary>
		public static string GetString460()
		{
			string text = StringTable.Cache[460];
			return text ?? StringTable.DecodeString(460, 7577, 2);
		}

		/// <summary>
		/// Slot 461 starts at 7579, and its length 10 brings slot 462 to 7589.
		/// </summary>
		public static string GetString461()
		{
			string text = StringTable.Cache[461];
			return text ?? StringTable.DecodeString(461, 7579, 10);
		}

		/// <summary>
		/// Slot 462 breaks the step of 10 with a length of 3. 7589 plus 3 gives 7592, so slot 463
		/// starts at 7592 and not at 7599.
		/// </summary>
		public static string GetString462()
		{
			string text = StringTable.Cache[462];
			return text ?? StringTable.DecodeString(462, 7589, 3);
		}

		/// <summary>
		/// Slot 463 starts at 7592 because of slot 462's length 3. From here slots 463 to 473 step
		/// by 10, reaching 7692 at slot 473.
		/// </summary>
		public static string GetString463()
		{
			string text = StringTable.Cache[463];
			return text ?? StringTable.DecodeString(463, 7592, 10);
		}

		/// <summary>
		/// Slot 464 starts at 7602, which is 7592 plus 10.
		/// </summary>
		public static string GetString464()
		{
			string text = StringTable.Cache[464];
			return text ?? StringTable.DecodeString(464, 7602, 10);
		}

		public static string GetString465()
		{
			string text = StringTable.Cache[465];
			return text ?? StringTable.DecodeString(465, 7612, 10);
		}

		public static string GetString466()
		{
			string text = StringTable.Cache[466];
			return text ?? StringTable.DecodeString(466, 7622, 10);
		}

		/// <summary>
		/// Slot 467 starts at 7632, three steps of 10 after slot 464's 7602.
		/// </summary>
		public static string GetString467()
		{
			string text = StringTable.Cache[467];
			return text ?? StringTable.DecodeString(467, 7632, 10);
		}

		public static string GetString468()
		{
			string text = StringTable.Cache[468];
			return text ?? StringTable.DecodeString(468, 7642, 10);
		}

		public static string GetString469()
		{
			string text = StringTable.Cache[469];
			return text ?? StringTable.DecodeString(469, 7652, 10);
		}

		/// <summary>
		/// Slot 470 starts at 7662, which is 7632 plus three lengths of 10.
		/// </summary>
		public static string GetString470()
		{
			string text = StringTable.Cache[470];
			return text ?? StringTable.DecodeString(470, 7662, 10);
		}

		public static string GetString471()
		{
			string text = StringTable.Cache[471];
			return text ?? StringTable.DecodeString(471, 7672, 10);
		}

		public static string GetString472()
		{
			string text = StringTable.Cache[472];
			return text ?? StringTable.DecodeString(472, 7682, 10);
		}

		/// <summary>
		/// Slot 473 starts at 7692, the last of this run of tens. Its range ends at 7701.
		/// </summary>
		public static string GetString473()
		{
			string text = StringTable.Cache[473];
			return text ?? StringTable.DecodeString(473, 7692, 10);
		}

		/// <summary>
		/// Slot 474 has length 3, from 7702 to 7704. Slot 475 has to start at 7705.
		/// </summary>
		public static string GetString474()
		{
			string text = StringTable.Cache[474];
			return text ?? StringTable.DecodeString(474, 7702, 3);
		}

		/// <summary>
		/// Slot 475 starts at 7705. Slots 475 to 491 then all have length 10, ending at 7874.
		/// </summary>
		public static string GetString475()
		{
			string text = StringTable.Cache[475];
			return text ?? StringTable.DecodeString(475, 7705, 10);
		}

		public static string GetString476()
		{
			string text = StringTable.Cache[476];
			return text ?? StringTable.DecodeString(476, 7715, 10);
		}

		public static string GetString477()
		{
			string text = StringTable.Cache[477];
			return text ?? StringTable.DecodeString(477, 7725, 10);
		}

		public static string GetString478()
		{
			string text = StringTable.Cache[478];
			return text ?? StringTable.DecodeString(478, 7735, 10);
		}

		public static string GetString479()
		{
			string text = StringTable.Cache[479];
			return text ?? StringTable.DecodeString(479, 7745, 10);
		}

		/// <summary>
		/// Slot 480 starts at 7755, which is 7705 plus five lengths of 10.
		/// </summary>
		public static string GetString480()
		{
			string text = StringTable.Cache[480];
			return text ?? StringTable.DecodeString(480, 7755, 10);
		}

		public static string GetString481()
		{
			string text = StringTable.Cache[481];
			return text ?? StringTable.DecodeString(481, 7765, 10);
		}

		public static string GetString482()
		{
			string text = StringTable.Cache[482];
			return text ?? StringTable.DecodeString(482, 7775, 10);
		}

		public static string GetString483()
		{
			string text = StringTable.Cache[483];
			return text ?? StringTable.DecodeString(483, 7785, 10);
		}

		public static string GetString484()
		{
			string text = StringTable.Cache[484];
			return text ?? StringTable.DecodeString(484, 7795, 10);
		}

		/// <summary>
		/// Slot 485 starts at 7805, which is 7755 plus 50 for slots 480 to 484.
		/// </summary>
		public static string GetString485()
		{
			string text = StringTable.Cache[485];
			return text ?? StringTable.DecodeString(485, 7805, 10);
		}

		public static string GetString486()
		{
			string text = StringTable.Cache[486];
			return text ?? StringTable.DecodeString(486, 7815, 10);
		}

		public static string GetString487()
		{
			string text = StringTable.Cache[487];
			return text ?? StringTable.DecodeString(487, 7825, 10);
		}

		public static string GetString488()
		{
			string text = StringTable.Cache[488];
			return text ?? StringTable.DecodeString(488, 7835, 10);
		}

		public static string GetString489()
		{
			string text = StringTable.Cache[489];
			return text ?? StringTable.DecodeString(489, 7845, 10);
		}

		public static string GetString490()
		{
			string text = StringTable.Cache[490];
			return text ?? StringTable.DecodeString(490, 7855, 10);
		}

		/// <summary>
		/// Slot 491 starts at 7865, the last length-10 entry before the two length-9 slots.
		/// </summary>
		public static string GetString491()
		{
			string text = StringTable.Cache[491];
			return text ?? StringTable.DecodeString(491, 7865, 10);
		}

		/// <summary>
		/// Slot 492 has length 9. 7875 plus 9 is 7884, where slot 493 begins.
		/// </summary>
		public static string GetString492()
		{
			string text = StringTable.Cache[492];
			return text ?? StringTable.DecodeString(492, 7875, 9);
		}

		/// <summary>
		/// Slot 493 also has length 9. 7884 plus 9 is 7893, where slot 494 begins and the length
		/// returns to 10.
		/// </summary>
		public static string GetString493()
		{
			string text = StringTable.Cache[493];
			return text ?? StringTable.DecodeString(493, 7884, 9);
		}

		/// <summary>
		/// Slot 494 starts at 7893. Slots 494 to 514 all have length 10, so slot 514 starts at
		/// 8093, which is 7893 plus 200.
		/// </summary>
		public static string GetString494()
		{
			string text = StringTable.Cache[494];
			return text ?? StringTable.DecodeString(494, 7893, 10);
		}

		public static string GetString495()
		{
			string text = StringTable.Cache[495];
			return text ?? StringTable.DecodeString(495, 7903, 10);
		}

		public static string GetString496()
		{
			string text = StringTable.Cache[496];
			return text ?? StringTable.DecodeString(496, 7913, 10);
		}

		public static string GetString497()
		{
			string text = StringTable.Cache[497];
			return text ?? StringTable.DecodeString(497, 7923, 10);
		}

		public static string GetString498()
		{
			string text = StringTable.Cache[498];
			return text ?? StringTable.DecodeString(498, 7933, 10);
		}

		public static string GetString499()
		{
			string text = StringTable.Cache[499];
			return text ?? StringTable.DecodeString(499, 7943, 10);
		}

		/// <summary>
		/// Slot 500 starts at 7953, which is 7893 plus six lengths of 10.
		/// </summary>
		public static string GetString500()
		{
			string text = StringTable.Cache[500];
			return text ?? StringTable.DecodeString(500, 7953, 10);
		}

		public static string GetString501()
		{
			string text = StringTable.Cache[501];
			return text ?? StringTable.DecodeString(501, 7963, 10);
		}

		public static string GetString502()
		{
			string text = StringTable.Cache[502];
			return text ?? StringTable.DecodeString(502, 7973, 10);
		}

		public static string GetString503()
		{
			string text = StringTable.Cache[503];
			return text ?? StringTable.DecodeString(503, 7983, 10);
		}

		public static string GetString504()
		{
			string text = StringTable.Cache[504];
			return text ?? StringTable.DecodeString(504, 7993, 10);
		}

		/// <summary>
		/// Slot 505 starts at 8003, the first offset in this file above 8000. It is 7953 plus five
		/// lengths of 10.
		/// </summary>
		public static string GetString505()
		{
			string text = StringTable.Cache[505];
			return text ?? StringTable.DecodeString(505, 8003, 10);
		}

		public static string GetString506()
		{
			string text = StringTable.Cache[506];
			return text ?? StringTable.DecodeString(506, 8013, 10);
		}

		public static string GetString507()
		{
			string text = StringTable.Cache[507];
			return text ?? StringTable.DecodeString(507, 8023, 10);
		}

		public static string GetString508()
		{
			string text = StringTable.Cache[508];
			return text ?? StringTable.DecodeString(508, 8033, 10);
		}

		public static string GetString509()
		{
			string text = StringTable.Cache[509];
			return text ?? StringTable.DecodeString(509, 8043, 10);
		}

		/// <summary>
		/// Slot 510 starts at 8053, which is 8003 plus 50.
		/// </summary>
		public static string GetString510()
		{
			string text = StringTable.Cache[510];
			return text ?? StringTable.DecodeString(510, 8053, 10);
		}

		public static string GetString511()
		{
			string text = StringTable.Cache[511];
			return text ?? StringTable.DecodeString(511, 8063, 10);
		}

		public static string GetString512()
		{
			string text = StringTable.Cache[512];
			return text ?? StringTable.DecodeString(512, 8073, 10);
		}

		public static string GetString513()
		{
			string text = StringTable.Cache[513];
			return text ?? StringTable.DecodeString(513, 8083, 10);
		}

		/// <summary>
		/// Slot 514 starts at 8093 with length 10, so slot 515 starts at 8103.
		/// </summary>
		public static string GetString514()
		{
			string text = StringTable.Cache[514];
			return text ?? StringTable.DecodeString(514, 8093, 10);
		}

		/// <summary>
		/// Slot 515 starts at 8103 and has length 11. Slots 515 to 526 all use 11, stepping 8103,
		/// 8114, 8125 and on to 8224.
		/// </summary>
		public static string GetString515()
		{
			string text = StringTable.Cache[515];
			return text ?? StringTable.DecodeString(515, 8103, 11);
		}

		public static string GetString516()
		{
			string text = StringTable.Cache[516];
			return text ?? StringTable.DecodeString(516, 8114, 11);
		}

		public static string GetString517()
		{
			string text = StringTable.Cache[517];
			return text ?? StringTable.DecodeString(517, 8125, 11);
		}

		public static string GetString518()
		{
			string text = StringTable.Cache[518];
			return text ?? StringTable.DecodeString(518, 8136, 11);
		}

		/// <summary>
		/// Slot 519 starts at 8147, which is 8103 plus four lengths of 11.
		/// </summary>
		public static string GetString519()
		{
			string text = StringTable.Cache[519];
			return text ?? StringTable.DecodeString(519, 8147, 11);
		}

		public static string GetString520()
		{
			string text = StringTable.Cache[520];
			return text ?? StringTable.DecodeString(520, 8158, 11);
		}

		public static string GetString521()
		{
			string text = StringTable.Cache[521];
			return text ?? StringTable.DecodeString(521, 8169, 11);
		}

		public static string GetString522()
		{
			string text = StringTable.Cache[522];
			return text ?? StringTable.DecodeString(522, 8180, 11);
		}

		/// <summary>
		/// Slot 523 starts at 8191, which is 8147 plus 44 for slots 519 to 522.
		/// </summary>
		public static string GetString523()
		{
			string text = StringTable.Cache[523];
			return text ?? StringTable.DecodeString(523, 8191, 11);
		}

		public static string GetString524()
		{
			string text = StringTable.Cache[524];
			return text ?? StringTable.DecodeString(524, 8202, 11);
		}

		public static string GetString525()
		{
			string text = StringTable.Cache[525];
			return text ?? StringTable.DecodeString(525, 8213, 11);
		}

		/// <summary>
		/// Slot 526 starts at 8224. Its 11 end at 8234, so slot 527 starts at 8235.
		/// </summary>
		public static string GetString526()
		{
			string text = StringTable.Cache[526];
			return text ?? StringTable.DecodeString(526, 8224, 11);
		}

		/// <summary>
		/// Slot 527 drops to length 10 in the middle of the elevens. 8235 plus 10 gives 8245 for
		/// slot 528.
		/// </summary>
		public static string GetString527()
		{
			string text = StringTable.Cache[527];
			return text ?? StringTable.DecodeString(527, 8235, 10);
		}

		/// <summary>
		/// Slot 528 starts at 8245, back to length 11. Slots 528 to 530 reach 8267.
		/// </summary>
		public static string GetString528()
		{
			string text = StringTable.Cache[528];
			return text ?? StringTable.DecodeString(528, 8245, 11);
		}

		public static string GetString529()
		{
			string text = StringTable.Cache[529];
			return text ?? StringTable.DecodeString(529, 8256, 11);
		}

		/// <summary>
		/// Slot 530 starts at 8267. Its 11 bring slot 531 to 8278.
		/// </summary>
		public static string GetString530()
		{
			string text = StringTable.Cache[530];
			return text ?? StringTable.DecodeString(530, 8267, 11);
		}

		/// <summary>
		/// Slot 531 starts at 8278 and returns to length 10. Slots 531 to 536 run through 8328.
		/// </summary>
		public static string GetString531()
		{
			string text = StringTable.Cache[531];
			return text ?? StringTable.DecodeString(531, 8278, 10);
		}

		public static string GetString532()
		{
			string text = StringTable.Cache[532];
			return text ?? StringTable.DecodeString(532, 8288, 10);
		}

		public static string GetString533()
		{
			string text = StringTable.Cache[533];
			return text ?? StringTable.DecodeString(533, 8298, 10);
		}

		public static string GetString534()
		{
			string text = StringTable.Cache[534];
			return text ?? StringTable.DecodeString(534, 8308, 10);
		}

		public static string GetString535()
		{
			string text = StringTable.Cache[535];
			return text ?? StringTable.DecodeString(535, 8318, 10);
		}

		/// <summary>
		/// Slot 536 starts at 8328. Its 10 put slot 537 at 8338.
		/// </summary>
		public static string GetString536()
		{
			string text = StringTable.Cache[536];
			return text ?? StringTable.DecodeString(536, 8328, 10);
		}

		/// <summary>
		/// Slot 537 has length 4, from 8338 to 8341. Slot 538 starts at 8342.
		/// </summary>
		public static string GetString537()
		{
			string text = StringTable.Cache[537];
			return text ?? StringTable.DecodeString(537, 8338, 4);
		}

		/// <summary>
		/// Slot 538 starts at 8342. Slots 538 to 543 each take 10, reaching 8392.
		/// </summary>
		public static string GetString538()
		{
			string text = StringTable.Cache[538];
			return text ?? StringTable.DecodeString(538, 8342, 10);
		}

		public static string GetString539()
		{
			string text = StringTable.Cache[539];
			return text ?? StringTable.DecodeString(539, 8352, 10);
		}

		public static string GetString540()
		{
			string text = StringTable.Cache[540];
			return text ?? StringTable.DecodeString(540, 8362, 10);
		}

		public static string GetString541()
		{
			string text = StringTable.Cache[541];
			return text ?? StringTable.DecodeString(541, 8372, 10);
		}

		public static string GetString542()
		{
			string text = StringTable.Cache[542];
			return text ?? StringTable.DecodeString(542, 8382, 10);
		}

		/// <summary>
		/// Slot 543 starts at 8392, and its 10 lead to 8402 for slot 544.
		/// </summary>
		public static string GetString543()
		{
			string text = StringTable.Cache[543];
			return text ?? StringTable.DecodeString(543, 8392, 10);
		}

		/// <summary>
		/// Slots 544 to 550 all have length 9: 8402, 8411, 8420, 8429, 8438, 8447 and 8456.
		/// </summary>
		public static string GetString544()
		{
			string text = StringTable.Cache[544];
			return text ?? StringTable.DecodeString(544, 8402, 9);
		}

		public static string GetString545()
		{
			string text = StringTable.Cache[545];
			return text ?? StringTable.DecodeString(545, 8411, 9);
		}

		public static string GetString546()
		{
			string text = StringTable.Cache[546];
			return text ?? StringTable.DecodeString(546, 8420, 9);
		}

		/// <summary>
		/// Slot 547 starts at 8429, three lengths of 9 after 8402.
		/// </summary>
		public static string GetString547()
		{
			string text = StringTable.Cache[547];
			return text ?? StringTable.DecodeString(547, 8429, 9);
		}

		public static string GetString548()
		{
			string text = StringTable.Cache[548];
			return text ?? StringTable.DecodeString(548, 8438, 9);
		}

		public static string GetString549()
		{
			string text = StringTable.Cache[549];
			return text ?? StringTable.DecodeString(549, 8447, 9);
		}

		/// <summary>
		/// Slot 550 starts at 8456, the last of the nines. 8456 plus 9 gives 8465 for slot 551.
		/// </summary>
		public static string GetString550()
		{
			string text = StringTable.Cache[550];
			return text ?? StringTable.DecodeString(550, 8456, 9);
		}

		/// <summary>
		/// Slot 551 starts at 8465 and returns to length 10. Slots 551 to 555 end at 8514.
		/// </summary>
		public static string GetString551()
		{
			string text = StringTable.Cache[551];
			return text ?? StringTable.DecodeString(551, 8465, 10);
		}

		public static string GetString552()
		{
			string text = StringTable.Cache[552];
			return text ?? StringTable.DecodeString(552, 8475, 10);
		}

		public static string GetString553()
		{
			string text = StringTable.Cache[553];
			return text ?? StringTable.DecodeString(553, 8485, 10);
		}

		public static string GetString554()
		{
			string text = StringTable.Cache[554];
			return text ?? StringTable.DecodeString(554, 8495, 10);
		}

		public static string GetString555()
		{
			string text = StringTable.Cache[555];
			return text ?? StringTable.DecodeString(555, 8505, 10);
		}

		/// <summary>
		/// Slot 556 has length 3, from 8515 to 8517.
		/// </summary>
		public static string GetString556()
		{
			string text = StringTable.Cache[556];
			return text ?? StringTable.DecodeString(556, 8515, 3);
		}

		/// <summary>
		/// Slot 557 starts at 8518 (8515 plus 3) and has length 2, so slot 558 starts at 8520.
		/// </summary>
		public static string GetString557()
		{
			string text = StringTable.Cache[557];
			return text ?? StringTable.DecodeString(557, 8518, 2);
		}

		/// <summary>
		/// Slot 558 starts at 8520 with length 6, bringing slot 559 to 8526.
		/// </summary>
		public static string GetString558()
		{
			string text = StringTable.Cache[558];
			return text ?? StringTable.DecodeString(558, 8520, 6);
		}

		/// <summary>
		/// Slots 559 and 560 each have length 5: 8526 and 8531. Slot 561 therefore starts at 8536.
		/// </summary>
		public static string GetString559()
		{
			string text = StringTable.Cache[559];
			return text ?? StringTable.DecodeString(559, 8526, 5);
		}

		public static string GetString560()
		{
			string text = StringTable.Cache[560];
			return text ?? StringTable.DecodeString(560, 8531, 5);
		}

		/// <summary>
		/// Slots 561 and 562 have length 11: 8536 and 8547. Slot 563 starts at 8558.
		/// </summary>
		public static string GetString561()
		{
			string text = StringTable.Cache[561];
			return text ?? StringTable.DecodeString(561, 8536, 11);
		}

		public static string GetString562()
		{
			string text = StringTable.Cache[562];
			return text ?? StringTable.DecodeString(562, 8547, 11);
		}

		/// <summary>
		/// Slot 563 starts at 8558 with length 16, so slot 564 starts at 8574.
		/// </summary>
		public static string GetString563()
		{
			string text = StringTable.Cache[563];
			return text ?? StringTable.DecodeString(563, 8558, 16);
		}

		/// <summary>
		/// Slot 564 starts at 8574 with length 13, so slot 565 starts at 8587.
		/// </summary>
		public static string GetString564()
		{
			string text = StringTable.Cache[564];
			return text ?? StringTable.DecodeString(564, 8574, 13);
		}

		/// <summary>
		/// Slot 565 starts at 8587 with length 20, which brings slot 566 to 8607.
		/// </summary>
		public static string GetString565()
		{
			string text = StringTable.Cache[565];
			return text ?? StringTable.DecodeString(565, 8587, 20);
		}

		/// <summary>
		/// Slot 566 starts at 8607. Its length of 9 gives 8616 for slot 567.
		/// </summary>
		public static string GetString566()
		{
			string text = StringTable.Cache[566];
			return text ?? StringTable.DecodeString(566, 8607, 9);
		}

		/// <summary>
		/// Slot 567 starts at 8616 with length 29, so slot 568 starts at 8645.
		/// </summary>
		public static string GetString567()
		{
			string text = StringTable.Cache[567];
			return text ?? StringTable.DecodeString(567, 8616, 29);
		}

		/// <summary>
		/// Slot 568 starts at 8645 with length 38, so slot 569 starts at 8683.
		/// </summary>
		public static string GetString568()
		{
			string text = StringTable.Cache[568];
			return text ?? StringTable.DecodeString(568, 8645, 38);
		}

		public static string GetString569()
		{
			string text = StringTable.Cache[569];
			return text ?? StringTable.DecodeString(569, 8683, 21);
		}

		public static string GetString570()
		{
			string text = StringTable.Cache[570];
			return text ?? StringTable.DecodeString(570, 8704, 14);
		}

		/// <summary>
		/// Slot 571 starts at 8718, which is 8704 plus slot 570's length 14. Its own 26 lead to
		/// 8744.
		/// </summary>
		public static string GetString571()
		{
			string text = StringTable.Cache[571];
			return text ?? StringTable.DecodeString(571, 8718, 26);
		}

		public static string GetString572()
		{
			string text = StringTable.Cache[572];
			return text ?? StringTable.DecodeString(572, 8744, 40);
		}

		/// <summary>
		/// Slot 573 has length 77, one of the longer ranges here. It starts at 8784 (8744 plus 40),
		/// and 8784 plus 77 gives 8861 for slot 574.
		/// </summary>
		public static string GetString573()
		{
			string text = StringTable.Cache[573];
			return text ?? StringTable.DecodeString(573, 8784, 77);
		}

		/// <summary>
		/// Slot 574 starts at 8861. Its length of 14 gives 8875 for slot 575.
		/// </summary>
		public static string GetString574()
		{
			string text = StringTable.Cache[574];
			return text ?? StringTable.DecodeString(574, 8861, 14);
		}

		/// <summary>
		/// Slot 575 is a two-unit range, 8875 to 8876. Slot 576 starts at 8877.
		/// </summary>
		public static string GetString575()
		{
			string text = StringTable.Cache[575];
			return text ?? StringTable.DecodeString(575, 8875, 2);
		}

		public static string GetString576()
		{
			string text = StringTable.Cache[576];
			return text ?? StringTable.DecodeString(576, 8877, 25);
		}

		/// <summary>
		/// Slot 577 starts at 8902, which is 8877 plus slot 576's length 25.
		/// </summary>
		public static string GetString577()
		{
			string text = StringTable.Cache[577];
			return text ?? StringTable.DecodeString(577, 8902, 20);
		}

		public static string GetString578()
		{
			string text = StringTable.Cache[578];
			return text ?? StringTable.DecodeString(578, 8922, 27);
		}

		public static string GetString579()
		{
			string text = StringTable.Cache[579];
			return text ?? StringTable.DecodeString(579, 8949, 11);
		}

		/// <summary>
		/// Slot 580 starts at 8960, which is 8949 plus 11. Its length of 37 brings slot 581 to
		/// 8997.
		/// </summary>
		public static string GetString580()
		{
			string text = StringTable.Cache[580];
			return text ?? StringTable.DecodeString(580, 8960, 37);
		}

		public static string GetString581()
		{
			string text = StringTable.Cache[581];
			return text ?? StringTable.DecodeString(581, 8997, 17);
		}

		public static string GetString582()
		{
			string text = StringTable.Cache[582];
			return text ?? StringTable.DecodeString(582, 9014, 14);
		}

		/// <summary>
		/// Slot 583 starts at 9028, which is 9014 plus 14. Its length of 8 gives 9036 for slot 584.
		/// </summary>
		public static string GetString583()
		{
			string text = StringTable.Cache[583];
			return text ?? StringTable.DecodeString(583, 9028, 8);
		}

		public static string GetString584()
		{
			string text = StringTable.Cache[584];
			return text ?? StringTable.DecodeString(584, 9036, 13);
		}

		public static string GetString585()
		{
			string text = StringTable.Cache[585];
			return text ?? StringTable.DecodeString(585, 9049, 7);
		}

		/// <summary>
		/// Slot 586 starts at 9056, which is 9049 plus slot 585's length 7.
		/// </summary>
		public static string GetString586()
		{
			string text = StringTable.Cache[586];
			return text ?? StringTable.DecodeString(586, 9056, 14);
		}

		public static string GetString587()
		{
			string text = StringTable.Cache[587];
			return text ?? StringTable.DecodeString(587, 9070, 10);
		}

		public static string GetString588()
		{
			string text = StringTable.Cache[588];
			return text ?? StringTable.DecodeString(588, 9080, 10);
		}

		/// <summary>
		/// Slots 589 and 590 both have length 12: 9090 and 9102. Slot 591 starts at 9114.
		/// </summary>
		public static string GetString589()
		{
			string text = StringTable.Cache[589];
			return text ?? StringTable.DecodeString(589, 9090, 12);
		}

		public static string GetString590()
		{
			string text = StringTable.Cache[590];
			return text ?? StringTable.DecodeString(590, 9102, 12);
		}

		public static string GetString591()
		{
			string text = StringTable.Cache[591];
			return text ?? StringTable.DecodeString(591, 9114, 9);
		}

		public static string GetString592()
		{
			string text = StringTable.Cache[592];
			return text ?? StringTable.DecodeString(592, 9123, 8);
		}

		/// <summary>
		/// Slot 593 starts at 9131, which is 9123 plus 8. Its 14 give 9145 for slot 594.
		/// </summary>
		public static string GetString593()
		{
			string text = StringTable.Cache[593];
			return text ?? StringTable.DecodeString(593, 9131, 14);
		}

		public static string GetString594()
		{
			string text = StringTable.Cache[594];
			return text ?? StringTable.DecodeString(594, 9145, 15);
		}

		/// <summary>
		/// Slot 595 starts at 9160 (9145 plus 15) and has length 37, so slot 596 starts at 9197.
		/// </summary>
		public static string GetString595()
		{
			string text = StringTable.Cache[595];
			return text ?? StringTable.DecodeString(595, 9160, 37);
		}

		public static string GetString596()
		{
			string text = StringTable.Cache[596];
			return text ?? StringTable.DecodeString(596, 9197, 17);
		}

		public static string GetString597()
		{
			string text = StringTable.Cache[597];
			return text ?? StringTable.DecodeString(597, 9214, 12);
		}

		public static string GetString598()
		{
			string text = StringTable.Cache[598];
			return text ?? StringTable.DecodeString(598, 9226, 8);
		}

		/// <summary>
		/// Slot 599 starts at 9234, which is 9226 plus 8. Its 19 give 9253 for slot 600.
		/// </summary>
		public static string GetString599()
		{
			string text = StringTable.Cache[599];
			return text ?? StringTable.DecodeString(599, 9234, 19);
		}

		/// <summary>
		/// Slot 600 has length 3, from 9253 to 9255. Slot 601 starts at 9256.
		/// </summary>
		public static string GetString600()
		{
			string text = StringTable.Cache[600];
			return text ?? StringTable.DecodeString(600, 9253, 3);
		}

		public static string GetString601()
		{
			string text = StringTable.Cache[601];
			return text ?? StringTable.DecodeString(601, 9256, 22);
		}

		/// <summary>
		/// Slot 602 starts at 9278 (9256 plus 22). Its length of 59 puts slot 603 at 9337.
		/// </summary>
		public static string GetString602()
		{
			string text = StringTable.Cache[602];
			return text ?? StringTable.DecodeString(602, 9278, 59);
		}

		public static string GetString603()
		{
			string text = StringTable.Cache[603];
			return text ?? StringTable.DecodeString(603, 9337, 21);
		}

		public static string GetString604()
		{
			string text = StringTable.Cache[604];
			return text ?? StringTable.DecodeString(604, 9358, 11);
		}

		public static string GetString605()
		{
			string text = StringTable.Cache[605];
			return text ?? StringTable.DecodeString(605, 9369, 15);
		}

		/// <summary>
		/// Slot 606 starts at 9384, which is 9369 plus 15.
		/// </summary>
		public static string GetString606()
		{
			string text = StringTable.Cache[606];
			return text ?? StringTable.DecodeString(606, 9384, 14);
		}

		public static string GetString607()
		{
			string text = StringTable.Cache[607];
			return text ?? StringTable.DecodeString(607, 9398, 10);
		}

		public static string GetString608()
		{
			string text = StringTable.Cache[608];
			return text ?? StringTable.DecodeString(608, 9408, 21);
		}

		public static string GetString609()
		{
			string text = StringTable.Cache[609];
			return text ?? StringTable.DecodeString(609, 9429, 10);
		}

		public static string GetString610()
		{
			string text = StringTable.Cache[610];
			return text ?? StringTable.DecodeString(610, 9439, 11);
		}

		/// <summary>
		/// Slot 611 starts at 9450, which is 9439 plus 11. Its 18 lead to 9468.
		/// </summary>
		public static string GetString611()
		{
			string text = StringTable.Cache[611];
			return text ?? StringTable.DecodeString(611, 9450, 18);
		}

		public static string GetString612()
		{
			string text = StringTable.Cache[612];
			return text ?? StringTable.DecodeString(612, 9468, 10);
		}

		public static string GetString613()
		{
			string text = StringTable.Cache[613];
			return text ?? StringTable.DecodeString(613, 9478, 21);
		}

		public static string GetString614()
		{
			string text = StringTable.Cache[614];
			return text ?? StringTable.DecodeString(614, 9499, 15);
		}

		public static string GetString615()
		{
			string text = StringTable.Cache[615];
			return text ?? StringTable.DecodeString(615, 9514, 21);
		}

		/// <summary>
		/// Slot 616 starts at 9535, which is 9514 plus 21.
		/// </summary>
		public static string GetString616()
		{
			string text = StringTable.Cache[616];
			return text ?? StringTable.DecodeString(616, 9535, 13);
		}

		/// <summary>
		/// Slot 617 starts at 9548 (9535 plus 13). Its length of 44 places slot 618 at 9592.
		/// </summary>
		public static string GetString617()
		{
			string text = StringTable.Cache[617];
			return text ?? StringTable.DecodeString(617, 9548, 44);
		}

		/// <summary>
		/// Slot 618 starts at 9592 with length 5, so slot 619 starts at 9597.
		/// </summary>
		public static string GetString618()
		{
			string text = StringTable.Cache[618];
			return text ?? StringTable.DecodeString(618, 9592, 5);
		}

		public static string GetString619()
		{
			string text = StringTable.Cache[619];
			return text ?? StringTable.DecodeString(619, 9597, 11);
		}

		public static string GetString620()
		{
			string text = StringTable.Cache[620];
			return text ?? StringTable.DecodeString(620, 9608, 18);
		}

		public static string GetString621()
		{
			string text = StringTable.Cache[621];
			return text ?? StringTable.DecodeString(621, 9626, 14);
		}

		public static string GetString622()
		{
			string text = StringTable.Cache[622];
			return text ?? StringTable.DecodeString(622, 9640, 15);
		}

		public static string GetString623()
		{
			string text = StringTable.Cache[623];
			return text ?? StringTable.DecodeString(623, 9655, 17);
		}

		/// <summary>
		/// Slot 624 starts at 9672 (9655 plus 17) and has length 5, giving 9677.
		/// </summary>
		public static string GetString624()
		{
			string text = StringTable.Cache[624];
			return text ?? StringTable.DecodeString(624, 9672, 5);
		}

		/// <summary>
		/// Slot 625 starts at 9677 with length 4, so slot 626 starts at 9681.
		/// </summary>
		public static string GetString625()
		{
			string text = StringTable.Cache[625];
			return text ?? StringTable.DecodeString(625, 9677, 4);
		}

		public static string GetString626()
		{
			string text = StringTable.Cache[626];
			return text ?? StringTable.DecodeString(626, 9681, 22);
		}

		/// <summary>
		/// Slots 627 and 628 each have length 3: 9703 and 9706. Slot 629 starts at 9709.
		/// </summary>
		public static string GetString627()
		{
			string text = StringTable.Cache[627];
			return text ?? StringTable.DecodeString(627, 9703, 3);
		}

		public static string GetString628()
		{
			string text = StringTable.Cache[628];
			return text ?? StringTable.DecodeString(628, 9706, 3);
		}

		public static string GetString629()
		{
			string text = StringTable.Cache[629];
			return text ?? StringTable.DecodeString(629, 9709, 5);
		}

		/// <summary>
		/// Slot 630 starts at 9714, which is 9709 plus slot 629's length 5.
		/// </summary>
		public static string GetString630()
		{
			string text = StringTable.Cache[630];
			return text ?? StringTable.DecodeString(630, 9714, 7);
		}

		public static string GetString631()
		{
			string text = StringTable.Cache[631];
			return text ?? StringTable.DecodeString(631, 9721, 22);
		}

		public static string GetString632()
		{
			string text = StringTable.Cache[632];
			return text ?? StringTable.DecodeString(632, 9743, 26);
		}

		public static string GetString633()
		{
			string text = StringTable.Cache[633];
			return text ?? StringTable.DecodeString(633, 9769, 18);
		}

		public static string GetString634()
		{
			string text = StringTable.Cache[634];
			return text ?? StringTable.DecodeString(634, 9787, 9);
		}

		/// <summary>
		/// Slot 635 starts at 9796, which is 9787 plus 9.
		/// </summary>
		public static string GetString635()
		{
			string text = StringTable.Cache[635];
			return text ?? StringTable.DecodeString(635, 9796, 13);
		}

		public static string GetString636()
		{
			string text = StringTable.Cache[636];
			return text ?? StringTable.DecodeString(636, 9809, 8);
		}

		public static string GetString637()
		{
			string text = StringTable.Cache[637];
			return text ?? StringTable.DecodeString(637, 9817, 22);
		}

		public static string GetString638()
		{
			string text = StringTable.Cache[638];
			return text ?? StringTable.DecodeString(638, 9839, 21);
		}

		public static string GetString639()
		{
			string text = StringTable.Cache[639];
			return text ?? StringTable.DecodeString(639, 9860, 19);
		}

		public static string GetString640()
		{
			string text = StringTable.Cache[640];
			return text ?? StringTable.DecodeString(640, 9879, 21);
		}

		/// <summary>
		/// Slot 641 starts at 9900, which is 9879 plus 21.
		/// </summary>
		public static string GetString641()
		{
			string text = StringTable.Cache[641];
			return text ?? StringTable.DecodeString(641, 9900, 23);
		}

		public static string GetString642()
		{
			string text = StringTable.Cache[642];
			return text ?? StringTable.DecodeString(642, 9923, 27);
		}

		public static string GetString643()
		{
			string text = StringTable.Cache[643];
			return text ?? StringTable.DecodeString(643, 9950, 28);
		}

		public static string GetString644()
		{
			string text = StringTable.Cache[644];
			return text ?? StringTable.DecodeString(644, 9978, 26);
		}

		/// <summary>
		/// Slot 645 is the first here with an offset above 10000: 10004 is 9978 plus slot 644's
		/// length 26.
		/// </summary>
		public static string GetString645()
		{
			string text = StringTable.Cache[645];
			return text ?? StringTable.DecodeString(645, 10004, 24);
		}

		public static string GetString646()
		{
			string text = StringTable.Cache[646];
			return text ?? StringTable.DecodeString(646, 10028, 21);
		}

		public static string GetString647()
		{
			string text = StringTable.Cache[647];
			return text ?? StringTable.DecodeString(647, 10049, 22);
		}

		/// <summary>
		/// Slot 648 starts at 10071 with length 34, so slot 649 starts at 10105.
		/// </summary>
		public static string GetString648()
		{
			string text = StringTable.Cache[648];
			return text ?? StringTable.DecodeString(648, 10071, 34);
		}

		public static string GetString649()
		{
			string text = StringTable.Cache[649];
			return text ?? StringTable.DecodeString(649, 10105, 35);
		}

		/// <summary>
		/// Slot 650 starts at 10140 (10105 plus 35) with length 38, so slot 651 starts at 10178.
		/// </summary>
		public static string GetString650()
		{
			string text = StringTable.Cache[650];
			return text ?? StringTable.DecodeString(650, 10140, 38);
		}

		public static string GetString651()
		{
			string text = StringTable.Cache[651];
			return text ?? StringTable.DecodeString(651, 10178, 36);
		}

		/// <summary>
		/// Slot 652 starts at 10214 (10178 plus 36) and is short at 8, giving 10222.
		/// </summary>
		public static string GetString652()
		{
			string text = StringTable.Cache[652];
			return text ?? StringTable.DecodeString(652, 10214, 8);
		}

		public static string GetString653()
		{
			string text = StringTable.Cache[653];
			return text ?? StringTable.DecodeString(653, 10222, 28);
		}

		public static string GetString654()
		{
			string text = StringTable.Cache[654];
			return text ?? StringTable.DecodeString(654, 10250, 5);
		}

		public static string GetString655()
		{
			string text = StringTable.Cache[655];
			return text ?? StringTable.DecodeString(655, 10255, 16);
		}

		/// <summary>
		/// Slots 656 and 657 each have length 3: 10271 and 10274. Slot 658 starts at 10277.
		/// </summary>
		public static string GetString656()
		{
			string text = StringTable.Cache[656];
			return text ?? StringTable.DecodeString(656, 10271, 3);
		}

		public static string GetString657()
		{
			string text = StringTable.Cache[657];
			return text ?? StringTable.DecodeString(657, 10274, 3);
		}

		public static string GetString658()
		{
			string text = StringTable.Cache[658];
			return text ?? StringTable.DecodeString(658, 10277, 21);
		}

		public static string GetString659()
		{
			string text = StringTable.Cache[659];
			return text ?? StringTable.DecodeString(659, 10298, 9);
		}

		public static string GetString660()
		{
			string text = StringTable.Cache[660];
			return text ?? StringTable.DecodeString(660, 10307, 18);
		}

		/// <summary>
		/// Slots 661 and 662 repeat the pattern of two three-unit ranges: 10325 and 10328. Slot 663
		/// starts at 10331.
		/// </summary>
		public static string GetString661()
		{
			string text = StringTable.Cache[661];
			return text ?? StringTable.DecodeString(661, 10325, 3);
		}

		public static string GetString662()
		{
			string text = StringTable.Cache[662];
			return text ?? StringTable.DecodeString(662, 10328, 3);
		}

		public static string GetString663()
		{
			string text = StringTable.Cache[663];
			return text ?? StringTable.DecodeString(663, 10331, 5);
		}

		public static string GetString664()
		{
			string text = StringTable.Cache[664];
			return text ?? StringTable.DecodeString(664, 10336, 11);
		}

		/// <summary>
		/// Slot 665 starts at 10347 (10336 plus 11) with length 4, so slot 666 starts at 10351.
		/// </summary>
		public static string GetString665()
		{
			string text = StringTable.Cache[665];
			return text ?? StringTable.DecodeString(665, 10347, 4);
		}

		public static string GetString666()
		{
			string text = StringTable.Cache[666];
			return text ?? StringTable.DecodeString(666, 10351, 19);
		}

		public static string GetString667()
		{
			string text = StringTable.Cache[667];
			return text ?? StringTable.DecodeString(667, 10370, 19);
		}

		public static string GetString668()
		{
			string text = StringTable.Cache[668];
			return text ?? StringTable.DecodeString(668, 10389, 23);
		}

		public static string GetString669()
		{
			string text = StringTable.Cache[669];
			return text ?? StringTable.DecodeString(669, 10412, 27);
		}

		/// <summary>
		/// Slot 670 starts at 10439 (10412 plus 27) with length 29, so slot 671 starts at 10468.
		/// </summary>
		public static string GetString670()
		{
			string text = StringTable.Cache[670];
			return text ?? StringTable.DecodeString(670, 10439, 29);
		}

		public static string GetString671()
		{
			string text = StringTable.Cache[671];
			return text ?? StringTable.DecodeString(671, 10468, 19);
		}

		public static string GetString672()
		{
			string text = StringTable.Cache[672];
			return text ?? StringTable.DecodeString(672, 10487, 20);
		}

		public static string GetString673()
		{
			string text = StringTable.Cache[673];
			return text ?? StringTable.DecodeString(673, 10507, 15);
		}

		public static string GetString674()
		{
			string text = StringTable.Cache[674];
			return text ?? StringTable.DecodeString(674, 10522, 18);
		}

		public static string GetString675()
		{
			string text = StringTable.Cache[675];
			return text ?? StringTable.DecodeString(675, 10540, 5);
		}

		/// <summary>
		/// Slot 676 starts at 10545, which is 10540 plus slot 675's length 5.
		/// </summary>
		public static string GetString676()
		{
			string text = StringTable.Cache[676];
			return text ?? StringTable.DecodeString(676, 10545, 21);
		}

		public static string GetString677()
		{
			string text = StringTable.Cache[677];
			return text ?? StringTable.DecodeString(677, 10566, 16);
		}

		public static string GetString678()
		{
			string text = StringTable.Cache[678];
			return text ?? StringTable.DecodeString(678, 10582, 12);
		}

		public static string GetString679()
		{
			string text = StringTable.Cache[679];
			return text ?? StringTable.DecodeString(679, 10594, 18);
		}

		public static string GetString680()
		{
			string text = StringTable.Cache[680];
			return text ?? StringTable.DecodeString(680, 10612, 17);
		}

		public static string GetString681()
		{
			string text = StringTable.Cache[681];
			return text ?? StringTable.DecodeString(681, 10629, 20);
		}

		public static string GetString682()
		{
			string text = StringTable.Cache[682];
			return text ?? StringTable.DecodeString(682, 10649, 22);
		}

		/// <summary>
		/// Slot 683 starts at 10671 (10649 plus 22) with length 29, so slot 684 starts at 10700.
		/// </summary>
		public static string GetString683()
		{
			string text = StringTable.Cache[683];
			return text ?? StringTable.DecodeString(683, 10671, 29);
		}

		public static string GetString684()
		{
			string text = StringTable.Cache[684];
			return text ?? StringTable.DecodeString(684, 10700, 26);
		}

		public static string GetString685()
		{
			string text = StringTable.Cache[685];
			return text ?? StringTable.DecodeString(685, 10726, 16);
		}

		public static string GetString686()
		{
			string text = StringTable.Cache[686];
			return text ?? StringTable.DecodeString(686, 10742, 11);
		}

		/// <summary>
		/// Slot 687 starts at 10753, which is 10742 plus 11.
		/// </summary>
		public static string GetString687()
		{
			string text = StringTable.Cache[687];
			return text ?? StringTable.DecodeString(687, 10753, 26);
		}

		public static string GetString688()
		{
			string text = StringTable.Cache[688];
			return text ?? StringTable.DecodeString(688, 10779, 25);
		}

		public static string GetString689()
		{
			string text = StringTable.Cache[689];
			return text ?? StringTable.DecodeString(689, 10804, 14);
		}

		/// <summary>
		/// Slot 690 is a two-unit range, 10818 to 10819, after 10804 plus 14 for slot 689.
		/// </summary>
		public static string GetString690()
		{
			string text = StringTable.Cache[690];
			return text ?? StringTable.DecodeString(690, 10818, 2);
		}

		/// <summary>
		/// Slot 691 starts at 10820 with length 32, so slot 692 starts at 10852.
		/// </summary>
		public static string GetString691()
		{
			string text = StringTable.Cache[691];
			return text ?? StringTable.DecodeString(691, 10820, 32);
		}

		public static string GetString692()
		{
			string text = StringTable.Cache[692];
			return text ?? StringTable.DecodeString(692, 10852, 28);
		}

		public static string GetString693()
		{
			string text = StringTable.Cache[693];
			return text ?? StringTable.DecodeString(693, 10880, 31);
		}

		public static string GetString694()
		{
			string text = StringTable.Cache[694];
			return text ?? StringTable.DecodeString(694, 10911, 31);
		}

		public static string GetString695()
		{
			string text = StringTable.Cache[695];
			return text ?? StringTable.DecodeString(695, 10942, 30);
		}

		public static string GetString696()
		{
			string text = StringTable.Cache[696];
			return text ?? StringTable.DecodeString(696, 10972, 15);
		}

		public static string GetString697()
		{
			string text = StringTable.Cache[697];
			return text ?? StringTable.DecodeString(697, 10987, 29);
		}

		/// <summary>
		/// Slot 698 starts at 11016 (10987 plus 29). Its 45 units bring slot 699 to 11061.
		/// </summary>
		public static string GetString698()
		{
			string text = StringTable.Cache[698];
			return text ?? StringTable.DecodeString(698, 11016, 45);
		}

		public static string GetString699()
		{
			string text = StringTable.Cache[699];
			return text ?? StringTable.DecodeString(699, 11061, 35);
		}

		/// <summary>
		/// Slot 700 starts at 11096, which is 11061 plus 35.
		/// </summary>
		public static string GetString700()
		{
			string text = StringTable.Cache[700];
			return text ?? StringTable.DecodeString(700, 11096, 10);
		}

		public static string GetString701()
		{
			string text = StringTable.Cache[701];
			return text ?? StringTable.DecodeString(701, 11106, 26);
		}

		public static string GetString702()
		{
			string text = StringTable.Cache[702];
			return text ?? StringTable.DecodeString(702, 11132, 25);
		}

		public static string GetString703()
		{
			string text = StringTable.Cache[703];
			return text ?? StringTable.DecodeString(703, 11157, 22);
		}

		/// <summary>
		/// Slot 704 starts at 11179 (11157 plus 22) with length 3, so slot 705 starts at 11182.
		/// </summary>
		public static string GetString704()
		{
			string text = StringTable.Cache[704];
			return text ?? StringTable.DecodeString(704, 11179, 3);
		}

		public static string GetString705()
		{
			string text = StringTable.Cache[705];
			return text ?? StringTable.DecodeString(705, 11182, 7);
		}

		public static string GetString706()
		{
			string text = StringTable.Cache[706];
			return text ?? StringTable.DecodeString(706, 11189, 19);
		}

		public static string GetString707()
		{
			string text = StringTable.Cache[707];
			return text ?? StringTable.DecodeString(707, 11208, 10);
		}

		public static string GetString708()
		{
			string text = StringTable.Cache[708];
			return text ?? StringTable.DecodeString(708, 11218, 21);
		}

		public static string GetString709()
		{
			string text = StringTable.Cache[709];
			return text ?? StringTable.DecodeString(709, 11239, 10);
		}

		public static string GetString710()
		{
			string text = StringTable.Cache[710];
			return text ?? StringTable.DecodeString(710, 11249, 20);
		}

		public static string GetString711()
		{
			string text = StringTable.Cache[711];
			return text ?? StringTable.DecodeString(711, 11269, 22);
		}

		public static string GetString712()
		{
			string text = StringTable.Cache[712];
			return text ?? StringTable.DecodeString(712, 11291, 9);
		}

		/// <summary>
		/// Slot 713 starts at 11300 (11291 plus 9) with length 3, so slot 714 starts at 11303.
		/// </summary>
		public static string GetString713()
		{
			string text = StringTable.Cache[713];
			return text ?? StringTable.DecodeString(713, 11300, 3);
		}

		public static string GetString714()
		{
			string text = StringTable.Cache[714];
			return text ?? StringTable.DecodeString(714, 11303, 13);
		}

		public static string GetString715()
		{
			string text = StringTable.Cache[715];
			return text ?? StringTable.DecodeString(715, 11316, 16);
		}

		/// <summary>
		/// Slot 716 starts at 11332 with length 2, so slot 717 starts at 11334.
		/// </summary>
		public static string GetString716()
		{
			string text = StringTable.Cache[716];
			return text ?? StringTable.DecodeString(716, 11332, 2);
		}

		/// <summary>
		/// Slot 717 has length 1, the smallest length used here. It covers only 11334, and slot 718
		/// starts at 11335.
		/// </summary>
		public static string GetString717()
		{
			string text = StringTable.Cache[717];
			return text ?? StringTable.DecodeString(717, 11334, 1);
		}

		public static string GetString718()
		{
			string text = StringTable.Cache[718];
			return text ?? StringTable.DecodeString(718, 11335, 27);
		}

		public static string GetString719()
		{
			string text = StringTable.Cache[719];
			return text ?? StringTable.DecodeString(719, 11362, 27);
		}

		public static string GetString720()
		{
			string text = StringTable.Cache[720];
			return text ?? StringTable.DecodeString(720, 11389, 25);
		}

		/// <summary>
		/// Slot 721 starts at 11414 (11389 plus 25) with length 6, so slot 722 starts at 11420.
		/// </summary>
		public static string GetString721()
		{
			string text = StringTable.Cache[721];
			return text ?? StringTable.DecodeString(721, 11414, 6);
		}

		public static string GetString722()
		{
			string text = StringTable.Cache[722];
			return text ?? StringTable.DecodeString(722, 11420, 26);
		}

		public static string GetString723()
		{
			string text = StringTable.Cache[723];
			return text ?? StringTable.DecodeString(723, 11446, 32);
		}

		/// <summary>
		/// Slot 724 is another one-unit range at 11478, after 11446 plus 32. Slot 725 starts at
		/// 11479.
		/// </summary>
		public static string GetString724()
		{
			string text = StringTable.Cache[724];
			return text ?? StringTable.DecodeString(724, 11478, 1);
		}

		public static string GetString725()
		{
			string text = StringTable.Cache[725];
			return text ?? StringTable.DecodeString(725, 11479, 9);
		}

		public static string GetString726()
		{
			string text = StringTable.Cache[726];
			return text ?? StringTable.DecodeString(726, 11488, 8);
		}

		/// <summary>
		/// Slots 727 to 738 all have length 10, stepping from 11496 to 11606.
		/// </summary>
		public static string GetString727()
		{
			string text = StringTable.Cache[727];
			return text ?? StringTable.DecodeString(727, 11496, 10);
		}

		public static string GetString728()
		{
			string text = StringTable.Cache[728];
			return text ?? StringTable.DecodeString(728, 11506, 10);
		}

		public static string GetString729()
		{
			string text = StringTable.Cache[729];
			return text ?? StringTable.DecodeString(729, 11516, 10);
		}

		public static string GetString730()
		{
			string text = StringTable.Cache[730];
			return text ?? StringTable.DecodeString(730, 11526, 10);
		}

		public static string GetString731()
		{
			string text = StringTable.Cache[731];
			return text ?? StringTable.DecodeString(731, 11536, 10);
		}

		/// <summary>
		/// Slot 732 starts at 11546, which is 11496 plus 50.
		/// </summary>
		public static string GetString732()
		{
			string text = StringTable.Cache[732];
			return text ?? StringTable.DecodeString(732, 11546, 10);
		}

		public static string GetString733()
		{
			string text = StringTable.Cache[733];
			return text ?? StringTable.DecodeString(733, 11556, 10);
		}

		public static string GetString734()
		{
			string text = StringTable.Cache[734];
			return text ?? StringTable.DecodeString(734, 11566, 10);
		}

		public static string GetString735()
		{
			string text = StringTable.Cache[735];
			return text ?? StringTable.DecodeString(735, 11576, 10);
		}

		public static string GetString736()
		{
			string text = StringTable.Cache[736];
			return text ?? StringTable.DecodeString(736, 11586, 10);
		}

		public static string GetString737()
		{
			string text = StringTable.Cache[737];
			return text ?? StringTable.DecodeString(737, 11596, 10);
		}

		/// <summary>
		/// Slot 738 starts at 11606. Its 10 end at 11615.
		/// </summary>
		public static string GetString738()
		{
			string text = StringTable.Cache[738];
			return text ?? StringTable.DecodeString(738, 11606, 10);
		}

		/// <summary>
		/// Slot 739 is a one-unit range at 11616, between two runs of tens. Slot 740 starts at
		/// 11617.
		/// </summary>
		public static string GetString739()
		{
			string text = StringTable.Cache[739];
			return text ?? StringTable.DecodeString(739, 11616, 1);
		}

		/// <summary>
		/// Slot 740 starts at 11617. Slots 740 to 742 each take 10, reaching 11647 for slot 743.
		/// </summary>
		public static string GetString740()
		{
			string text = StringTable.Cache[740];
			return text ?? StringTable.DecodeString(740, 11617, 10);
		}

		public static string GetString741()
		{
			string text = StringTable.Cache[741];
			return text ?? StringTable.DecodeString(741, 11627, 10);
		}

		public static string GetString742()
		{
			string text = StringTable.Cache[742];
			return text ?? StringTable.DecodeString(742, 11637, 10);
		}

		/// <summary>
		/// Slot 743 starts at 11647 with length 16, so slot 744 starts at 11663.
		/// </summary>
		public static string GetString743()
		{
			string text = StringTable.Cache[743];
			return text ?? StringTable.DecodeString(743, 11647, 16);
		}

		/// <summary>
		/// Slot 744 has length 2 and slot 745 has length 4: 11663, then 11665, then 11669 for slot
		/// 746.
		/// </summary>
		public static string GetString744()
		{
			string text = StringTable.Cache[744];
			return text ?? StringTable.DecodeString(744, 11663, 2);
		}

		public static string GetString745()
		{
			string text = StringTable.Cache[745];
			return text ?? StringTable.DecodeString(745, 11665, 4);
		}

		public static string GetString746()
		{
			string text = StringTable.Cache[746];
			return text ?? StringTable.DecodeString(746, 11669, 19);
		}

		public static string GetString747()
		{
			string text = StringTable.Cache[747];
			return text ?? StringTable.DecodeString(747, 11688, 27);
		}

		public static string GetString748()
		{
			string text = StringTable.Cache[748];
			return text ?? StringTable.DecodeString(748, 11715, 9);
		}

		/// <summary>
		/// Slots 749 to 752 all have length 7: 11724, 11731, 11738 and 11745. Slot 753 starts at
		/// 11752.
		/// </summary>
		public static string GetString749()
		{
			string text = StringTable.Cache[749];
			return text ?? StringTable.DecodeString(749, 11724, 7);
		}

		public static string GetString750()
		{
			string text = StringTable.Cache[750];
			return text ?? StringTable.DecodeString(750, 11731, 7);
		}

		public static string GetString751()
		{
			string text = StringTable.Cache[751];
			return text ?? StringTable.DecodeString(751, 11738, 7);
		}

		public static string GetString752()
		{
			string text = StringTable.Cache[752];
			return text ?? StringTable.DecodeString(752, 11745, 7);
		}

		/// <summary>
		/// Slot 753 starts at 11752 with length 8, so slot 754 starts at 11760.
		/// </summary>
		public static string GetString753()
		{
			string text = StringTable.Cache[753];
			return text ?? StringTable.DecodeString(753, 11752, 8);
		}

		public static string GetString754()
		{
			string text = StringTable.Cache[754];
			return text ?? StringTable.DecodeString(754, 11760, 10);
		}

		public static string GetString755()
		{
			string text = StringTable.Cache[755];
			return text ?? StringTable.DecodeString(755, 11770, 26);
		}

		public static string GetString756()
		{
			string text = StringTable.Cache[756];
			return text ?? StringTable.DecodeString(756, 11796, 28);
		}

		public static string GetString757()
		{
			string text = StringTable.Cache[757];
			return text ?? StringTable.DecodeString(757, 11824, 27);
		}

		public static string GetString758()
		{
			string text = StringTable.Cache[758];
			return text ?? StringTable.DecodeString(758, 11851, 21);
		}

		/// <summary>
		/// Slot 759 starts at 11872 (11851 plus 21) with length 3, so slot 760 starts at 11875.
		/// </summary>
		public static string GetString759()
		{
			string text = StringTable.Cache[759];
			return text ?? StringTable.DecodeString(759, 11872, 3);
		}

		public static string GetString760()
		{
			string text = StringTable.Cache[760];
			return text ?? StringTable.DecodeString(760, 11875, 24);
		}

		/// <summary>
		/// Slot 761 starts at 11899 (11875 plus 24) with length 4, so slot 762 starts at 11903.
		/// </summary>
		public static string GetString761()
		{
			string text = StringTable.Cache[761];
			return text ?? StringTable.DecodeString(761, 11899, 4);
		}

		public static string GetString762()
		{
			string text = StringTable.Cache[762];
			return text ?? StringTable.DecodeString(762, 11903, 14);
		}

		public static string GetString763()
		{
			string text = StringTable.Cache[763];
			return text ?? StringTable.DecodeString(763, 11917, 27);
		}

		public static string GetString764()
		{
			string text = StringTable.Cache[764];
			return text ?? StringTable.DecodeString(764, 11944, 31);
		}

		public static string GetString765()
		{
			string text = StringTable.Cache[765];
			return text ?? StringTable.DecodeString(765, 11975, 29);
		}

		public static string GetString766()
		{
			string text = StringTable.Cache[766];
			return text ?? StringTable.DecodeString(766, 12004, 22);
		}

		/// <summary>
		/// Slots 767 and 768 each have length 18: 12026 and 12044. Slot 769 starts at 12062.
		/// </summary>
		public static string GetString767()
		{
			string text = StringTable.Cache[767];
			return text ?? StringTable.DecodeString(767, 12026, 18);
		}

		public static string GetString768()
		{
			string text = StringTable.Cache[768];
			return text ?? StringTable.DecodeString(768, 12044, 18);
		}

		public static string GetString769()
		{
			string text = StringTable.Cache[769];
			return text ?? StringTable.DecodeString(769, 12062, 21);
		}

		public static string GetString770()
		{
			string text = StringTable.Cache[770];
			return text ?? StringTable.DecodeString(770, 12083, 21);
		}

		public static string GetString771()
		{
			string text = StringTable.Cache[771];
			return text ?? StringTable.DecodeString(771, 12104, 17);
		}

		public static string GetString772()
		{
			string text = StringTable.Cache[772];
			return text ?? StringTable.DecodeString(772, 12121, 17);
		}

		/// <summary>
		/// Slots 773 and 774 have length 16: 12138 and 12154. Slot 775 starts at 12170.
		/// </summary>
		public static string GetString773()
		{
			string text = StringTable.Cache[773];
			return text ?? StringTable.DecodeString(773, 12138, 16);
		}

		public static string GetString774()
		{
			string text = StringTable.Cache[774];
			return text ?? StringTable.DecodeString(774, 12154, 16);
		}

		/// <summary>
		/// Slots 775 to 777 each have length 20: 12170, 12190 and 12210. Slot 778 starts at 12230.
		/// </summary>
		public static string GetString775()
		{
			string text = StringTable.Cache[775];
			return text ?? StringTable.DecodeString(775, 12170, 20);
		}

		public static string GetString776()
		{
			string text = StringTable.Cache[776];
			return text ?? StringTable.DecodeString(776, 12190, 20);
		}

		public static string GetString777()
		{
			string text = StringTable.Cache[777];
			return text ?? StringTable.DecodeString(777, 12210, 20);
		}

		public static string GetString778()
		{
			string text = StringTable.Cache[778];
			return text ?? StringTable.DecodeString(778, 12230, 19);
		}

		public static string GetString779()
		{
			string text = StringTable.Cache[779];
			return text ?? StringTable.DecodeString(779, 12249, 19);
		}

		public static string GetString780()
		{
			string text = StringTable.Cache[780];
			return text ?? StringTable.DecodeString(780, 12268, 19);
		}

		/// <summary>
		/// Slots 781 to 783 have length 21: 12287, 12308 and 12329. Slot 784 starts at 12350.
		/// </summary>
		public static string GetString781()
		{
			string text = StringTable.Cache[781];
			return text ?? StringTable.DecodeString(781, 12287, 21);
		}

		public static string GetString782()
		{
			string text = StringTable.Cache[782];
			return text ?? StringTable.DecodeString(782, 12308, 21);
		}

		public static string GetString783()
		{
			string text = StringTable.Cache[783];
			return text ?? StringTable.DecodeString(783, 12329, 21);
		}

		public static string GetString784()
		{
			string text = StringTable.Cache[784];
			return text ?? StringTable.DecodeString(784, 12350, 19);
		}

		public static string GetString785()
		{
			string text = StringTable.Cache[785];
			return text ?? StringTable.DecodeString(785, 12369, 19);
		}

		public static string GetString786()
		{
			string text = StringTable.Cache[786];
			return text ?? StringTable.DecodeString(786, 12388, 19);
		}

		/// <summary>
		/// Slots 787 to 792 all have length 18, from 12407 to 12497. Slot 793 starts at 12515.
		/// </summary>
		public static string GetString787()
		{
			string text = StringTable.Cache[787];
			return text ?? StringTable.DecodeString(787, 12407, 18);
		}

		public static string GetString788()
		{
			string text = StringTable.Cache[788];
			return text ?? StringTable.DecodeString(788, 12425, 18);
		}

		public static string GetString789()
		{
			string text = StringTable.Cache[789];
			return text ?? StringTable.DecodeString(789, 12443, 18);
		}

		public static string GetString790()
		{
			string text = StringTable.Cache[790];
			return text ?? StringTable.DecodeString(790, 12461, 18);
		}

		public static string GetString791()
		{
			string text = StringTable.Cache[791];
			return text ?? StringTable.DecodeString(791, 12479, 18);
		}

		public static string GetString792()
		{
			string text = StringTable.Cache[792];
			return text ?? StringTable.DecodeString(792, 12497, 18);
		}

		/// <summary>
		/// Slots 793 to 795 each have length 20: 12515, 12535 and 12555. Slot 796 starts at 12575.
		/// </summary>
		public static string GetString793()
		{
			string text = StringTable.Cache[793];
			return text ?? StringTable.DecodeString(793, 12515, 20);
		}

		public static string GetString794()
		{
			string text = StringTable.Cache[794];
			return text ?? StringTable.DecodeString(794, 12535, 20);
		}

		public static string GetString795()
		{
			string text = StringTable.Cache[795];
			return text ?? StringTable.DecodeString(795, 12555, 20);
		}

		public static string GetString796()
		{
			string text = StringTable.Cache[796];
			return text ?? StringTable.DecodeString(796, 12575, 17);
		}

		public static string GetString797()
		{
			string text = StringTable.Cache[797];
			return text ?? StringTable.DecodeString(797, 12592, 17);
		}

		public static string GetString798()
		{
			string text = StringTable.Cache[798];
			return text ?? StringTable.DecodeString(798, 12609, 16);
		}

		public static string GetString799()
		{
			string text = StringTable.Cache[799];
			return text ?? StringTable.DecodeString(799, 12625, 18);
		}

		/// <summary>
		/// Slots 800 to 803 each have length 25: 12643, 12668, 12693 and 12718. Slot 804 starts at
		/// 12743.
		/// </summary>
		public static string GetString800()
		{
			string text = StringTable.Cache[800];
			return text ?? StringTable.DecodeString(800, 12643, 25);
		}

		public static string GetString801()
		{
			string text = StringTable.Cache[801];
			return text ?? StringTable.DecodeString(801, 12668, 25);
		}

		public static string GetString802()
		{
			string text = StringTable.Cache[802];
			return text ?? StringTable.DecodeString(802, 12693, 25);
		}

		public static string GetString803()
		{
			string text = StringTable.Cache[803];
			return text ?? StringTable.DecodeString(803, 12718, 25);
		}

		public static string GetString804()
		{
			string text = StringTable.Cache[804];
			return text ?? StringTable.DecodeString(804, 12743, 19);
		}

		public static string GetString805()
		{
			string text = StringTable.Cache[805];
			return text ?? StringTable.DecodeString(805, 12762, 19);
		}

		public static string GetString806()
		{
			string text = StringTable.Cache[806];
			return text ?? StringTable.DecodeString(806, 12781, 18);
		}

		public static string GetString807()
		{
			string text = StringTable.Cache[807];
			return text ?? StringTable.DecodeString(807, 12799, 18);
		}

		public static string GetString808()
		{
			string text = StringTable.Cache[808];
			return text ?? StringTable.DecodeString(808, 12817, 19);
		}

		public static string GetString809()
		{
			string text = StringTable.Cache[809];
			return text ?? StringTable.DecodeString(809, 12836, 19);
		}

		/// <summary>
		/// Slots 810 to 813 have length 20, from 12855 to 12915. Slot 814 starts at 12935.
		/// </summary>
		public static string GetString810()
		{
			string text = StringTable.Cache[810];
			return text ?? StringTable.DecodeString(810, 12855, 20);
		}

		public static string GetString811()
		{
			string text = StringTable.Cache[811];
			return text ?? StringTable.DecodeString(811, 12875, 20);
		}

		public static string GetString812()
		{
			string text = StringTable.Cache[812];
			return text ?? StringTable.DecodeString(812, 12895, 20);
		}

		public static string GetString813()
		{
			string text = StringTable.Cache[813];
			return text ?? StringTable.DecodeString(813, 12915, 20);
		}

		public static string GetString814()
		{
			string text = StringTable.Cache[814];
			return text ?? StringTable.DecodeString(814, 12935, 18);
		}

		public static string GetString815()
		{
			string text = StringTable.Cache[815];
			return text ?? StringTable.DecodeString(815, 12953, 17);
		}

		public static string GetString816()
		{
			string text = StringTable.Cache[816];
			return text ?? StringTable.DecodeString(816, 12970, 17);
		}

		public static string GetString817()
		{
			string text = StringTable.Cache[817];
			return text ?? StringTable.DecodeString(817, 12987, 16);
		}

		public static string GetString818()
		{
			string text = StringTable.Cache[818];
			return text ?? StringTable.DecodeString(818, 13003, 18);
		}

		public static string GetString819()
		{
			string text = StringTable.Cache[819];
			return text ?? StringTable.DecodeString(819, 13021, 17);
		}

		public static string GetString820()
		{
			string text = StringTable.Cache[820];
			return text ?? StringTable.DecodeString(820, 13038, 17);
		}

		public static string GetString821()
		{
			string text = StringTable.Cache[821];
			return text ?? StringTable.DecodeString(821, 13055, 16);
		}

		/// <summary>
		/// Slot 822 starts at 13071 (13055 plus 16) with length 21, so slot 823 starts at 13092.
		/// </summary>
		public static string GetString822()
		{
			string text = StringTable.Cache[822];
			return text ?? StringTable.DecodeString(822, 13071, 21);
		}

		public static string GetString823()
		{
			string text = StringTable.Cache[823];
			return text ?? StringTable.DecodeString(823, 13092, 20);
		}

		public static string GetString824()
		{
			string text = StringTable.Cache[824];
			return text ?? StringTable.DecodeString(824, 13112, 20);
		}

		public static string GetString825()
		{
			string text = StringTable.Cache[825];
			return text ?? StringTable.DecodeString(825, 13132, 19);
		}

		public static string GetString826()
		{
			string text = StringTable.Cache[826];
			return text ?? StringTable.DecodeString(826, 13151, 21);
		}

		public static string GetString827()
		{
			string text = StringTable.Cache[827];
			return text ?? StringTable.DecodeString(827, 13172, 20);
		}

		public static string GetString828()
		{
			string text = StringTable.Cache[828];
			return text ?? StringTable.DecodeString(828, 13192, 20);
		}

		public static string GetString829()
		{
			string text = StringTable.Cache[829];
			return text ?? StringTable.DecodeString(829, 13212, 19);
		}

		/// <summary>
		/// Slot 830 starts at 13231, which is 13212 plus 19.
		/// </summary>
		public static string GetString830()
		{
			string text = StringTable.Cache[830];
			return text ?? StringTable.DecodeString(830, 13231, 21);
		}

		public static string GetString831()
		{
			string text = StringTable.Cache[831];
			return text ?? StringTable.DecodeString(831, 13252, 20);
		}

		public static string GetString832()
		{
			string text = StringTable.Cache[832];
			return text ?? StringTable.DecodeString(832, 13272, 20);
		}

		public static string GetString833()
		{
			string text = StringTable.Cache[833];
			return text ?? StringTable.DecodeString(833, 13292, 19);
		}

		/// <summary>
		/// Slots 834 and 835 have length 10: 13311 and 13321. Slot 836 starts at 13331.
		/// </summary>
		public static string GetString834()
		{
			string text = StringTable.Cache[834];
			return text ?? StringTable.DecodeString(834, 13311, 10);
		}

		public static string GetString835()
		{
			string text = StringTable.Cache[835];
			return text ?? StringTable.DecodeString(835, 13321, 10);
		}

		public static string GetString836()
		{
			string text = StringTable.Cache[836];
			return text ?? StringTable.DecodeString(836, 13331, 5);
		}

		/// <summary>
		/// Slot 837 starts at 13336 (13331 plus 5) with length 2, so slot 838 starts at 13338.
		/// </summary>
		public static string GetString837()
		{
			string text = StringTable.Cache[837];
			return text ?? StringTable.DecodeString(837, 13336, 2);
		}

		public static string GetString838()
		{
			string text = StringTable.Cache[838];
			return text ?? StringTable.DecodeString(838, 13338, 26);
		}

		public static string GetString839()
		{
			string text = StringTable.Cache[839];
			return text ?? StringTable.DecodeString(839, 13364, 23);
		}

		public static string GetString840()
		{
			string text = StringTable.Cache[840];
			return text ?? StringTable.DecodeString(840, 13387, 25);
		}

		public static string GetString841()
		{
			string text = StringTable.Cache[841];
			return text ?? StringTable.DecodeString(841, 13412, 9);
		}

		public static string GetString842()
		{
			string text = StringTable.Cache[842];
			return text ?? StringTable.DecodeString(842, 13421, 8);
		}

		/// <summary>
		/// Slot 843 starts at 13429 with length 4, so slot 844 starts at 13433.
		/// </summary>
		public static string GetString843()
		{
			string text = StringTable.Cache[843];
			return text ?? StringTable.DecodeString(843, 13429, 4);
		}

		public static string GetString844()
		{
			string text = StringTable.Cache[844];
			return text ?? StringTable.DecodeString(844, 13433, 33);
		}

		/// <summary>
		/// Slots 845 and 846 each have length 6: 13466 and 13472. Slot 847 starts at 13478.
		/// </summary>
		public static string GetString845()
		{
			string text = StringTable.Cache[845];
			return text ?? StringTable.DecodeString(845, 13466, 6);
		}

		public static string GetString846()
		{
			string text = StringTable.Cache[846];
			return text ?? StringTable.DecodeString(846, 13472, 6);
		}

		public static string GetString847()
		{
			string text = StringTable.Cache[847];
			return text ?? StringTable.DecodeString(847, 13478, 22);
		}

		public static string GetString848()
		{
			string text = StringTable.Cache[848];
			return text ?? StringTable.DecodeString(848, 13500, 21);
		}

		/// <summary>
		/// Slots 849 and 850 are one-unit ranges at 13521 and 13522. Slot 851 starts at 13523.
		/// </summary>
		public static string GetString849()
		{
			string text = StringTable.Cache[849];
			return text ?? StringTable.DecodeString(849, 13521, 1);
		}

		public static string GetString850()
		{
			string text = StringTable.Cache[850];
			return text ?? StringTable.DecodeString(850, 13522, 1);
		}

		public static string GetString851()
		{
			string text = StringTable.Cache[851];
			return text ?? StringTable.DecodeString(851, 13523, 25);
		}

		/// <summary>
		/// Slot 852 starts at 13548 (13523 plus 25) with length 99, so slot 853 starts at 13647.
		/// </summary>
		public static string GetString852()
		{
			string text = StringTable.Cache[852];
			return text ?? StringTable.DecodeString(852, 13548, 99);
		}

		public static string GetString853()
		{
			string text = StringTable.Cache[853];
			return text ?? StringTable.DecodeString(853, 13647, 16);
		}

		public static string GetString854()
		{
			string text = StringTable.Cache[854];
			return text ?? StringTable.DecodeString(854, 13663, 30);
		}

		public static string GetString855()
		{
			string text = StringTable.Cache[855];
			return text ?? StringTable.DecodeString(855, 13693, 38);
		}

		public static string GetString856()
		{
			string text = StringTable.Cache[856];
			return text ?? StringTable.DecodeString(856, 13731, 29);
		}

		public static string GetString857()
		{
			string text = StringTable.Cache[857];
			return text ?? StringTable.DecodeString(857, 13760, 36);
		}

		public static string GetString858()
		{
			string text = StringTable.Cache[858];
			return text ?? StringTable.DecodeString(858, 13796, 35);
		}

		public static string GetString859()
		{
			string text = StringTable.Cache[859];
			return text ?? StringTable.DecodeString(859, 13831, 25);
		}

		public static string GetString860()
		{
			string text = StringTable.Cache[860];
			return text ?? StringTable.DecodeString(860, 13856, 27);
		}

		public static string GetString861()
		{
			string text = StringTable.Cache[861];
			return text ?? StringTable.DecodeString(861, 13883, 23);
		}

		public static string GetString862()
		{
			string text = StringTable.Cache[862];
			return text ?? StringTable.DecodeString(862, 13906, 21);
		}

		public static string GetString863()
		{
			string text = StringTable.Cache[863];
			return text ?? StringTable.DecodeString(863, 13927, 27);
		}

		public static string GetString864()
		{
			string text = StringTable.Cache[864];
			return text ?? StringTable.DecodeString(864, 13954, 24);
		}

		public static string GetString865()
		{
			string text = StringTable.Cache[865];
			return text ?? StringTable.DecodeString(865, 13978, 24);
		}

		public static string GetString866()
		{
			string text = StringTable.Cache[866];
			return text ?? StringTable.DecodeString(866, 14002, 31);
		}

		/// <summary>
		/// Slot 867 starts at 14033 with length 52, so slot 868 starts at 14085.
		/// </summary>
		public static string GetString867()
		{
			string text = StringTable.Cache[867];
			return text ?? StringTable.DecodeString(867, 14033, 52);
		}

		/// <summary>
		/// Slot 868 has the largest length in this file, 132. 14085 plus 132 gives 14217 for slot
		/// 869.
		/// </summary>
		public static string GetString868()
		{
			string text = StringTable.Cache[868];
			return text ?? StringTable.DecodeString(868, 14085, 132);
		}

		public static string GetString869()
		{
			string text = StringTable.Cache[869];
			return text ?? StringTable.DecodeString(869, 14217, 30);
		}

		/// <summary>
		/// Slot 870 starts at 14247 (14217 plus 30) with length 126, so slot 871 starts at 14373.
		/// </summary>
		public static string GetString870()
		{
			string text = StringTable.Cache[870];
			return text ?? StringTable.DecodeString(870, 14247, 126);
		}

		public static string GetString871()
		{
			string text = StringTable.Cache[871];
			return text ?? StringTable.DecodeString(871, 14373, 23);
		}

		/// <summary>
		/// Slot 872 is a one-unit range at 14396, after 14373 plus 23. Slot 873 starts at 14397.
		/// </summary>
		public static string GetString872()
		{
			string text = StringTable.Cache[872];
			return text ?? StringTable.DecodeString(872, 14396, 1);
		}

		public static string GetString873()
		{
			string text = StringTable.Cache[873];
			return text ?? StringTable.DecodeString(873, 14397, 32);
		}

		public static string GetString874()
		{
			string text = StringTable.Cache[874];
			return text ?? StringTable.DecodeString(874, 14429, 30);
		}

		public static string GetString875()
		{
			string text = StringTable.Cache[875];
			return text ?? StringTable.DecodeString(875, 14459, 34);
		}

		public static string GetString876()
		{
			string text = StringTable.Cache[876];
			return text ?? StringTable.DecodeString(876, 14493, 25);
		}

		public static string GetString877()
		{
			string text = StringTable.Cache[877];
			return text ?? StringTable.DecodeString(877, 14518, 26);
		}

		public static string GetString878()
		{
			string text = StringTable.Cache[878];
			return text ?? StringTable.DecodeString(878, 14544, 28);
		}

		public static string GetString879()
		{
			string text = StringTable.Cache[879];
			return text ?? StringTable.DecodeString(879, 14572, 23);
		}

		public static string GetString880()
		{
			string text = StringTable.Cache[880];
			return text ?? StringTable.DecodeString(880, 14595, 23);
		}

		public static string GetString881()
		{
			string text = StringTable.Cache[881];
			return text ?? StringTable.DecodeString(881, 14618, 19);
		}

		public static string GetString882()
		{
			string text = StringTable.Cache[882];
			return text ?? StringTable.DecodeString(882, 14637, 26);
		}

		public static string GetString883()
		{
			string text = StringTable.Cache[883];
			return text ?? StringTable.DecodeString(883, 14663, 21);
		}

		public static string GetString884()
		{
			string text = StringTable.Cache[884];
			return text ?? StringTable.DecodeString(884, 14684, 26);
		}

		public static string GetString885()
		{
			string text = StringTable.Cache[885];
			return text ?? StringTable.DecodeString(885, 14710, 16);
		}

		public static string GetString886()
		{
			string text = StringTable.Cache[886];
			return text ?? StringTable.DecodeString(886, 14726, 33);
		}

		/// <summary>
		/// Slots 886 and 887 each have length 33: 14726 and 14759. Slot 888 starts at 14792.
		/// </summary>
		public static string GetString887()
		{
			string text = StringTable.Cache[887];
			return text ?? StringTable.DecodeString(887, 14759, 33);
		}

		public static string GetString888()
		{
			string text = StringTable.Cache[888];
			return text ?? StringTable.DecodeString(888, 14792, 22);
		}

		public static string GetString889()
		{
			string text = StringTable.Cache[889];
			return text ?? StringTable.DecodeString(889, 14814, 23);
		}

		/// <summary>
		/// Slots 890 and 891 are one-unit ranges at 14837 and 14838. Slot 892 starts at 14839.
		/// </summary>
		public static string GetString890()
		{
			string text = StringTable.Cache[890];
			return text ?? StringTable.DecodeString(890, 14837, 1);
		}

		public static string GetString891()
		{
			string text = StringTable.Cache[891];
			return text ?? StringTable.DecodeString(891, 14838, 1);
		}

		public static string GetString892()
		{
			string text = StringTable.Cache[892];
			return text ?? StringTable.DecodeString(892, 14839, 24);
		}

		public static string GetString893()
		{
			string text = StringTable.Cache[893];
			return text ?? StringTable.DecodeString(893, 14863, 26);
		}

		/// <summary>
		/// Slot 894 is the last accessor here. It starts at 14889 (14863 plus 26), and its length
		/// of 19 ends the run at 14907.
		/// </summary>
		public static string GetString894()
		{
			string text = StringTable.Cache[894];
			// As in every accessor here, only a null Cache[894] reaches DecodeString, and the slot
			// number passed matches the one read above.
			return text ?? StringTable.DecodeString(894, 14889, 19);
		}
	}
}
