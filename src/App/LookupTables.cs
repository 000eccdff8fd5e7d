/*
 * Fills a set of static, 1-based lookup tables with resource strings, then uses them to answer
 * searches, build records, reformat text lines and compute one result row. Each LoadX method sets
 * a count and writes rows 1 to that count into its array. Slot 0 of these tables is never written,
 * and every search loop runs from 1 to the count. A table whose Load method has not run yet
 * therefore has count 0 and finds nothing. LookupCode, LookupDisplay and FindDetailIndex read
 * these arrays. BuildRecord also depends on OutputConfig.Level, FormatRecords and SplitWords share
 * OutputConfig.WordGrid and WordsPerLine, and CalculateRow passes slots of its arrays on to
 * QuoteCalculator.
 */
using System;
using System.Globalization;
using Converter = global::Microsoft.VisualBasic.CompilerServices.Conversions;
using VB = global::Microsoft.VisualBasic;
using Res = global::Resources.ResourceStrings;

namespace App
{
	internal static class LookupTables
	{
		/// <summary>
		/// Number of filled rows in DetailRows. LoadDetails sets it to 9. LookupCode, LookupDisplay
		/// and FindDetailIndex all stop their loops at this value. Before LoadDetails runs it is 0,
		/// so every detail search comes back empty, and BuildRecord then falls back to its no-match
		/// results.
		/// </summary>
		public static short DetailCount;

		/// <summary>
		/// Number of filled rows in RateRows. LoadRates sets it to 3, and LookupCode passes it to
		/// FindDescription as the loop bound. RateRows has 4 slots, so 3 is the largest count that
		/// keeps the search in range.
		/// </summary>
		public static short RateCount;

		/// <summary>
		/// Set to 145 by LoadCodeRows. LookupCode searches CodeRows[1] to CodeRows[CodeCount] with
		/// it. CodeRows has 146 slots, so a higher count would make the search read past the end
		/// and throw once no earlier row matched.
		/// </summary>
		public static short CodeCount;

		/// <summary>
		/// Set to 4 by LoadParts and used as the search bound for PartRows. Its 5 slots leave room
		/// for exactly rows 1 to 4.
		/// </summary>
		public static short PartCount;

		/// <summary>
		/// Set to 4 by LoadCores. Both the core branch of LookupCode and the core branch of
		/// LookupDisplay loop up to this value.
		/// </summary>
		public static short CoreCount;

		/// <summary>
		/// Set to 4 by LoadExtras. All four extra rows get the same Code string, and
		/// FindDescription stops at the first match, so a code search over this table can only
		/// return row 1.
		/// </summary>
		public static short ExtraCount;

		/// <summary>
		/// Set to 3 by LoadMaterials. It bounds the material search that LookupCode runs through
		/// FindDescription.
		/// </summary>
		public static short MaterialCount;

		/// <summary>
		/// Set to 2 by LoadBoards. LookupCode searches the board rows up to this bound, and so do
		/// two separate table keys in LookupDisplay.
		/// </summary>
		public static short BoardCount;

		/// <summary>
		/// Set to 3 by LoadZones. It bounds the zone search in LookupCode.
		/// </summary>
		public static short ZoneCount;

		/// <summary>
		/// Set to 23 by LoadExtended. ExtendedRows has 29 slots, so slots 24 to 28 keep default
		/// rows. The code and display searches never reach them because they stop at this count.
		/// </summary>
		public static short ExtendedCount;

		/// <summary>
		/// Set to 3 by LoadSpecials. It bounds the special search in LookupCode.
		/// </summary>
		public static short SpecialCount;

		/// <summary>
		/// Number of filled levels in ScaleLevels, set to 13 by LoadScale. ScaleLevels has 16
		/// slots, so slots 14 and 15 stay 0.0, as does slot 0.
		/// </summary>
		public static short ScaleCount;

		/// <summary>
		/// The message of the last failed record check, which RuleEvaluator.ApplyLimits sets.
		/// </summary>
		public static string CheckMessage;

		/// <summary>
		/// Set to 4 by LoadHeaders. This class only writes it; it records how many HeaderRows slots
		/// LoadHeaders filled.
		/// </summary>
		public static short HeaderCount;

		/// <summary>
		/// Set to 15 by LoadItems. This class only writes it; it records how many ItemRows slots
		/// were filled.
		/// </summary>
		public static short ItemCount;

		/// <summary>
		/// Set to 3 by LoadUnits. It matches the three UnitRows slots that method fills. No method
		/// in this class loops over it.
		/// </summary>
		public static short UnitCount;

		/// <summary>
		/// Set to 2 by LoadFrames. It matches the two FrameRows slots that method fills.
		/// </summary>
		public static short FrameCount;

		/// <summary>
		/// Set to 4 by LoadSummaries. It matches the four SummaryRows slots that method fills.
		/// </summary>
		public static short SummaryCount;

		/// <summary>
		/// Only LoadCodes writes this count. This class never loops over CodeEntries itself.
		/// </summary>
		public static short CodeEntryCount;

		/// <summary>
		/// Fills HeaderRows[1..4] and sets HeaderCount to match. Running it again writes the same
		/// strings into the same slots, so repeated calls leave the table as it was.
		/// </summary>
		public static void LoadHeaders()
		{
			HeaderCount = 4;
			// Codes for all four rows are written first, then each row's other fields. The codes
			// are the consecutive resource strings 120 to 123. CalculateRow passes GetString120,
			// the same string as HeaderRows[1].Code, to QuoteCalculator as one of its arguments.
			HeaderRows[1].Code = Res.GetString120();
			HeaderRows[2].Code = Res.GetString121();
			HeaderRows[3].Code = Res.GetString122();
			HeaderRows[4].Code = Res.GetString123();
			// Rows 1, 3 and 4 share Description GetString124. Row 2 instead takes GetString45,
			// which is also the Code of ItemRows[2] and DetailRows[2].
			HeaderRows[1].Description = Res.GetString124();
			HeaderRows[1].Kind = Res.GetString125();
			HeaderRows[1].Unit = Res.GetString126();
			// All four header rows get the same Factor, GetString127. Only Code, Description, Kind
			// and Unit tell the rows apart.
			HeaderRows[1].Factor = Res.GetString127();
			HeaderRows[2].Description = Res.GetString45();
			// Kind alternates between two strings: rows 1 and 3 get GetString125, and rows 2 and 4
			// get GetString128. Unit is different in every row.
			HeaderRows[2].Kind = Res.GetString128();
			HeaderRows[2].Unit = Res.GetString129();
			HeaderRows[2].Factor = Res.GetString127();
			HeaderRows[3].Description = Res.GetString124();
			HeaderRows[3].Kind = Res.GetString125();
			HeaderRows[3].Unit = Res.GetString130();
			HeaderRows[3].Factor = Res.GetString127();
			HeaderRows[4].Description = Res.GetString124();
			HeaderRows[4].Kind = Res.GetString128();
			HeaderRows[4].Unit = Res.GetString131();
			HeaderRows[4].Factor = Res.GetString127();
		}

		/// <summary>
		/// Fills ItemRows[1..15], fourteen fields per row, and sets ItemCount to 15. Several
		/// columns are the same in every row: Kind and Rate are always GetString38, and Limit,
		/// Ratio and Cost are always GetString133. Only Code, Description, Unit, Factor, Formula,
		/// Weight, Surcharge, Margin and Tolerance vary from row to row.
		/// </summary>
		public static void LoadItems()
		{
			ItemCount = 15;
			// Item codes follow CodeRows[1..15].Code and ExtendedRows[2..16].Code in the same
			// order. Equal strings can therefore link an item to the matching row in those tables.
			ItemRows[1].Code = Res.GetString38();
			// Item descriptions come from a small set: GetString38, 39, 41, 42 and 45. These are
			// the same strings as the first five item codes. For example, rows 1 and 2 both get
			// GetString45, which is row 2's own Code.
			ItemRows[1].Description = Res.GetString45();
			ItemRows[1].Kind = Res.GetString38();
			ItemRows[1].Unit = Res.GetString38();
			ItemRows[1].Factor = Res.GetString72();
			// Formula is different in each row, with three exceptions: rows 2 and 4 share
			// GetString137, and rows 5 and 6 share GetString141.
			ItemRows[1].Formula = Res.GetString132();
			ItemRows[1].Rate = Res.GetString38();
			ItemRows[1].Limit = Res.GetString133();
			// Weight is GetString25 in rows 1 and 3 to 7, and GetString38 in rows 2 and 8 to 15.
			ItemRows[1].Weight = Res.GetString25();
			ItemRows[1].Ratio = Res.GetString133();
			ItemRows[1].Cost = Res.GetString133();
			// Surcharge takes one of three strings. Rows 1, 3, 5, 6, 10 and 12 get GetString134,
			// rows 2 and 4 get GetString138, and the rest get GetString135.
			ItemRows[1].Surcharge = Res.GetString134();
			// Margin is GetString135 in every row except row 6, which has GetString25.
			ItemRows[1].Margin = Res.GetString135();
			// Tolerance changes in runs: GetString136 for rows 1 to 6, GetString144 for rows 7 to
			// 10, GetString115 for rows 11 and 12, then one string each for rows 13, 14 and 15.
			ItemRows[1].Tolerance = Res.GetString136();
			ItemRows[2].Code = Res.GetString45();
			ItemRows[2].Description = Res.GetString45();
			ItemRows[2].Kind = Res.GetString38();
			// Unit is GetString45 in rows 2, 4, 10 and 12, and GetString38 everywhere else.
			ItemRows[2].Unit = Res.GetString45();
			// Factor pairs up rows: rows 1 and 3 get GetString72, and rows 2 and 4 get
			// GetString73. GetString72 and GetString76 are also MaterialRows descriptions.
			ItemRows[2].Factor = Res.GetString73();
			ItemRows[2].Formula = Res.GetString137();
			ItemRows[2].Rate = Res.GetString38();
			ItemRows[2].Limit = Res.GetString133();
			ItemRows[2].Weight = Res.GetString38();
			ItemRows[2].Ratio = Res.GetString133();
			ItemRows[2].Cost = Res.GetString133();
			ItemRows[2].Surcharge = Res.GetString138();
			ItemRows[2].Margin = Res.GetString135();
			ItemRows[2].Tolerance = Res.GetString136();
			// Row 3 repeats row 1 in every field except Code, Description and Formula.
			ItemRows[3].Code = Res.GetString39();
			ItemRows[3].Description = Res.GetString38();
			ItemRows[3].Kind = Res.GetString38();
			ItemRows[3].Unit = Res.GetString38();
			ItemRows[3].Factor = Res.GetString72();
			ItemRows[3].Formula = Res.GetString139();
			ItemRows[3].Rate = Res.GetString38();
			ItemRows[3].Limit = Res.GetString133();
			ItemRows[3].Weight = Res.GetString25();
			ItemRows[3].Ratio = Res.GetString133();
			ItemRows[3].Cost = Res.GetString133();
			ItemRows[3].Surcharge = Res.GetString134();
			ItemRows[3].Margin = Res.GetString135();
			ItemRows[3].Tolerance = Res.GetString136();
			// Row 4 repeats row 2 except in Code, Description and Weight. Row 4 has Weight
			// GetString25 where row 2 has GetString38.
			ItemRows[4].Code = Res.GetString42();
			ItemRows[4].Description = Res.GetString38();
			ItemRows[4].Kind = Res.GetString38();
			ItemRows[4].Unit = Res.GetString45();
			ItemRows[4].Factor = Res.GetString73();
			ItemRows[4].Formula = Res.GetString137();
			ItemRows[4].Rate = Res.GetString38();
			ItemRows[4].Limit = Res.GetString133();
			ItemRows[4].Weight = Res.GetString25();
			ItemRows[4].Ratio = Res.GetString133();
			ItemRows[4].Cost = Res.GetString133();
			ItemRows[4].Surcharge = Res.GetString138();
			ItemRows[4].Margin = Res.GetString135();
			ItemRows[4].Tolerance = Res.GetString136();
			// Rows 5 to 7 share Factor GetString140. Rows 5 and 6 also share Formula GetString141.
			ItemRows[5].Code = Res.GetString41();
			ItemRows[5].Description = Res.GetString45();
			ItemRows[5].Kind = Res.GetString38();
			ItemRows[5].Unit = Res.GetString38();
			ItemRows[5].Factor = Res.GetString140();
			ItemRows[5].Formula = Res.GetString141();
			ItemRows[5].Rate = Res.GetString38();
			ItemRows[5].Limit = Res.GetString133();
			ItemRows[5].Weight = Res.GetString25();
			ItemRows[5].Ratio = Res.GetString133();
			ItemRows[5].Cost = Res.GetString133();
			ItemRows[5].Surcharge = Res.GetString134();
			ItemRows[5].Margin = Res.GetString135();
			ItemRows[5].Tolerance = Res.GetString136();
			// Row 6 matches row 5 in every field except Code, Description and Margin. This makes
			// it the only item row whose Margin is not GetString135.
			ItemRows[6].Code = Res.GetString142();
			ItemRows[6].Description = Res.GetString38();
			ItemRows[6].Kind = Res.GetString38();
			ItemRows[6].Unit = Res.GetString38();
			ItemRows[6].Factor = Res.GetString140();
			ItemRows[6].Formula = Res.GetString141();
			ItemRows[6].Rate = Res.GetString38();
			ItemRows[6].Limit = Res.GetString133();
			ItemRows[6].Weight = Res.GetString25();
			ItemRows[6].Ratio = Res.GetString133();
			ItemRows[6].Cost = Res.GetString133();
			ItemRows[6].Surcharge = Res.GetString134();
			ItemRows[6].Margin = Res.GetString25();
			ItemRows[6].Tolerance = Res.GetString136();
			// Rows 7 to 10 share Tolerance GetString144. Rows 7 and 8 also share Surcharge
			// GetString135.
			ItemRows[7].Code = Res.GetString96();
			ItemRows[7].Description = Res.GetString39();
			ItemRows[7].Kind = Res.GetString38();
			ItemRows[7].Unit = Res.GetString38();
			ItemRows[7].Factor = Res.GetString140();
			ItemRows[7].Formula = Res.GetString143();
			ItemRows[7].Rate = Res.GetString38();
			ItemRows[7].Limit = Res.GetString133();
			ItemRows[7].Weight = Res.GetString25();
			ItemRows[7].Ratio = Res.GetString133();
			ItemRows[7].Cost = Res.GetString133();
			ItemRows[7].Surcharge = Res.GetString135();
			ItemRows[7].Margin = Res.GetString135();
			ItemRows[7].Tolerance = Res.GetString144();
			// Row 8 differs from row 7 in Code, Factor (GetString146 against GetString140),
			// Formula and Weight.
			ItemRows[8].Code = Res.GetString145();
			ItemRows[8].Description = Res.GetString39();
			ItemRows[8].Kind = Res.GetString38();
			ItemRows[8].Unit = Res.GetString38();
			ItemRows[8].Factor = Res.GetString146();
			ItemRows[8].Formula = Res.GetString147();
			ItemRows[8].Rate = Res.GetString38();
			ItemRows[8].Limit = Res.GetString133();
			ItemRows[8].Weight = Res.GetString38();
			ItemRows[8].Ratio = Res.GetString133();
			ItemRows[8].Cost = Res.GetString133();
			ItemRows[8].Surcharge = Res.GetString135();
			ItemRows[8].Margin = Res.GetString135();
			ItemRows[8].Tolerance = Res.GetString144();
			ItemRows[9].Code = Res.GetString89();
			ItemRows[9].Description = Res.GetString39();
			ItemRows[9].Kind = Res.GetString38();
			ItemRows[9].Unit = Res.GetString38();
			ItemRows[9].Factor = Res.GetString76();
			// Row 9's Formula is GetString144, the same string as its own Tolerance.
			ItemRows[9].Formula = Res.GetString144();
			ItemRows[9].Rate = Res.GetString38();
			ItemRows[9].Limit = Res.GetString133();
			ItemRows[9].Weight = Res.GetString38();
			ItemRows[9].Ratio = Res.GetString133();
			ItemRows[9].Cost = Res.GetString133();
			ItemRows[9].Surcharge = Res.GetString135();
			ItemRows[9].Margin = Res.GetString135();
			ItemRows[9].Tolerance = Res.GetString144();
			// Row 10 uses Factor GetString149, as row 15 does, and Unit GetString45, as rows 2, 4
			// and 12 do.
			ItemRows[10].Code = Res.GetString148();
			ItemRows[10].Description = Res.GetString39();
			ItemRows[10].Kind = Res.GetString38();
			ItemRows[10].Unit = Res.GetString45();
			ItemRows[10].Factor = Res.GetString149();
			ItemRows[10].Formula = Res.GetString150();
			ItemRows[10].Rate = Res.GetString38();
			ItemRows[10].Limit = Res.GetString133();
			ItemRows[10].Weight = Res.GetString38();
			ItemRows[10].Ratio = Res.GetString133();
			ItemRows[10].Cost = Res.GetString133();
			ItemRows[10].Surcharge = Res.GetString134();
			ItemRows[10].Margin = Res.GetString135();
			ItemRows[10].Tolerance = Res.GetString144();
			// Rows 11 and 12 share Description GetString42 and Tolerance GetString115. They differ
			// in Unit, Factor, Formula and Surcharge.
			ItemRows[11].Code = Res.GetString151();
			ItemRows[11].Description = Res.GetString42();
			ItemRows[11].Kind = Res.GetString38();
			ItemRows[11].Unit = Res.GetString38();
			ItemRows[11].Factor = Res.GetString76();
			ItemRows[11].Formula = Res.GetString152();
			ItemRows[11].Rate = Res.GetString38();
			ItemRows[11].Limit = Res.GetString133();
			ItemRows[11].Weight = Res.GetString38();
			ItemRows[11].Ratio = Res.GetString133();
			ItemRows[11].Cost = Res.GetString133();
			ItemRows[11].Surcharge = Res.GetString135();
			ItemRows[11].Margin = Res.GetString135();
			ItemRows[11].Tolerance = Res.GetString115();
			ItemRows[12].Code = Res.GetString153();
			ItemRows[12].Description = Res.GetString42();
			ItemRows[12].Kind = Res.GetString38();
			ItemRows[12].Unit = Res.GetString45();
			ItemRows[12].Factor = Res.GetString154();
			ItemRows[12].Formula = Res.GetString155();
			ItemRows[12].Rate = Res.GetString38();
			ItemRows[12].Limit = Res.GetString133();
			ItemRows[12].Weight = Res.GetString38();
			ItemRows[12].Ratio = Res.GetString133();
			ItemRows[12].Cost = Res.GetString133();
			ItemRows[12].Surcharge = Res.GetString134();
			ItemRows[12].Margin = Res.GetString135();
			ItemRows[12].Tolerance = Res.GetString115();
			// Rows 13 to 15 each have their own Tolerance string. Row 15's GetString85 is also
			// ExtraRows[1].Description.
			ItemRows[13].Code = Res.GetString156();
			ItemRows[13].Description = Res.GetString41();
			ItemRows[13].Kind = Res.GetString38();
			ItemRows[13].Unit = Res.GetString38();
			ItemRows[13].Factor = Res.GetString76();
			ItemRows[13].Formula = Res.GetString157();
			ItemRows[13].Rate = Res.GetString38();
			ItemRows[13].Limit = Res.GetString133();
			ItemRows[13].Weight = Res.GetString38();
			ItemRows[13].Ratio = Res.GetString133();
			ItemRows[13].Cost = Res.GetString133();
			ItemRows[13].Surcharge = Res.GetString135();
			ItemRows[13].Margin = Res.GetString135();
			ItemRows[13].Tolerance = Res.GetString158();
			// Row 14 shares Factor GetString154 with row 12.
			ItemRows[14].Code = Res.GetString159();
			ItemRows[14].Description = Res.GetString42();
			ItemRows[14].Kind = Res.GetString38();
			ItemRows[14].Unit = Res.GetString38();
			ItemRows[14].Factor = Res.GetString154();
			ItemRows[14].Formula = Res.GetString160();
			ItemRows[14].Rate = Res.GetString38();
			ItemRows[14].Limit = Res.GetString133();
			ItemRows[14].Weight = Res.GetString38();
			ItemRows[14].Ratio = Res.GetString133();
			ItemRows[14].Cost = Res.GetString133();
			ItemRows[14].Surcharge = Res.GetString135();
			ItemRows[14].Margin = Res.GetString135();
			ItemRows[14].Tolerance = Res.GetString161();
			ItemRows[15].Code = Res.GetString162();
			ItemRows[15].Description = Res.GetString39();
			ItemRows[15].Kind = Res.GetString38();
			ItemRows[15].Unit = Res.GetString38();
			ItemRows[15].Factor = Res.GetString149();
			ItemRows[15].Formula = Res.GetString163();
			ItemRows[15].Rate = Res.GetString38();
			ItemRows[15].Limit = Res.GetString133();
			ItemRows[15].Weight = Res.GetString38();
			ItemRows[15].Ratio = Res.GetString133();
			ItemRows[15].Cost = Res.GetString133();
			ItemRows[15].Surcharge = Res.GetString135();
			ItemRows[15].Margin = Res.GetString135();
			// Row 15 is the last slot ItemRows can hold. Adding an item means enlarging the array
			// as well as raising ItemCount.
			ItemRows[15].Tolerance = Res.GetString85();
		}

		/// <summary>
		/// Fills Code, Description and Kind of UnitRows[1..3]. The codes are the first three code
		/// strings the other tables use: GetString38, 45 and 39. Descriptions 1 and 3, GetString62
		/// and GetString79, are the two strings CalculateRow chooses between for its mode argument.
		/// </summary>
		public static void LoadUnits()
		{
			UnitCount = 3;
			UnitRows[1].Code = Res.GetString38();
			UnitRows[2].Code = Res.GetString45();
			UnitRows[3].Code = Res.GetString39();
			UnitRows[1].Description = Res.GetString62();
			UnitRows[2].Description = Res.GetString164();
			UnitRows[3].Description = Res.GetString79();
			// Each unit row gets its own Kind. GetString165, the Kind of row 1, is also the Kind
			// of SummaryRows[1].
			UnitRows[1].Kind = Res.GetString165();
			UnitRows[2].Kind = Res.GetString166();
			UnitRows[3].Kind = Res.GetString167();
		}

		/// <summary>
		/// Fills FrameRows[1..2] with Code, Description and Kind.
		/// </summary>
		public static void LoadFrames()
		{
			FrameCount = 2;
			FrameRows[1].Code = Res.GetString38();
			FrameRows[2].Code = Res.GetString45();
			FrameRows[1].Description = Res.GetString168();
			FrameRows[2].Description = Res.GetString169();
			// The two Kind strings, GetString170 and GetString171, are the values LoadDetails
			// writes into DetailRows[i].Extra. Detail rows 1, 3, 5, 7 and 8 get GetString170, and
			// rows 2, 4, 6 and 9 get GetString171.
			FrameRows[1].Kind = Res.GetString170();
			FrameRows[2].Kind = Res.GetString171();
		}

		/// <summary>
		/// Fills SummaryRows[1..4] with seven fields each. Formula is GetString38 in every row.
		/// Rows 2 to 4 share Factor GetString177 and Rate GetString38, while row 1 has its own
		/// Factor and Rate.
		/// </summary>
		public static void LoadSummaries()
		{
			SummaryCount = 4;
			SummaryRows[1].Code = Res.GetString38();
			// Descriptions are GetString62, 84, 112 and 113. CoreRows uses the same four strings,
			// but with the first two in swapped order.
			SummaryRows[1].Description = Res.GetString62();
			SummaryRows[1].Kind = Res.GetString165();
			SummaryRows[1].Unit = Res.GetString172();
			SummaryRows[1].Factor = Res.GetString173();
			SummaryRows[1].Formula = Res.GetString38();
			SummaryRows[1].Rate = Res.GetString174();
			SummaryRows[2].Code = Res.GetString45();
			SummaryRows[2].Description = Res.GetString84();
			SummaryRows[2].Kind = Res.GetString175();
			SummaryRows[2].Unit = Res.GetString176();
			SummaryRows[2].Factor = Res.GetString177();
			SummaryRows[2].Formula = Res.GetString38();
			SummaryRows[2].Rate = Res.GetString38();
			SummaryRows[3].Code = Res.GetString39();
			SummaryRows[3].Description = Res.GetString112();
			SummaryRows[3].Kind = Res.GetString178();
			SummaryRows[3].Unit = Res.GetString179();
			SummaryRows[3].Factor = Res.GetString177();
			SummaryRows[3].Formula = Res.GetString38();
			SummaryRows[3].Rate = Res.GetString38();
			SummaryRows[4].Code = Res.GetString42();
			SummaryRows[4].Description = Res.GetString113();
			SummaryRows[4].Kind = Res.GetString180();
			SummaryRows[4].Unit = Res.GetString130();
			SummaryRows[4].Factor = Res.GetString177();
			SummaryRows[4].Formula = Res.GetString38();
			SummaryRows[4].Rate = Res.GetString38();
		}

		/// <summary>
		/// Fills CodeEntries in blocks that share Description, Unit, Factor and Rate, while Kind,
		/// Formula and Limit vary inside each block. In most blocks of ten, Kind runs through the
		/// same ten resource strings as CodeRows[1..10].Code, in the same order. Code is never
		/// assigned here, so entries can be told apart only by index or by the combination of their
		/// fields.
		/// </summary>
		public static void LoadCodes()
		{
			CodeEntryCount = 319;
			// Entries 1 to 10 share Description GetString181, Unit GetString182, Factor
			// GetString183 and Rate GetString184. Formula runs 153, 142, 42, 39, 45, 45 and then
			// 38 four times, a sequence that many later blocks repeat. Limit is GetString185,
			// except entries 5 and 10 (GetString186), 7 (187), 8 (188) and 9 (189).
			CodeEntries[1].Description = Res.GetString181();
			CodeEntries[1].Kind = Res.GetString38();
			CodeEntries[1].Unit = Res.GetString182();
			CodeEntries[1].Factor = Res.GetString183();
			CodeEntries[1].Formula = Res.GetString153();
			CodeEntries[1].Rate = Res.GetString184();
			CodeEntries[1].Limit = Res.GetString185();
			CodeEntries[2].Description = Res.GetString181();
			CodeEntries[2].Kind = Res.GetString45();
			CodeEntries[2].Unit = Res.GetString182();
			CodeEntries[2].Factor = Res.GetString183();
			CodeEntries[2].Formula = Res.GetString142();
			CodeEntries[2].Rate = Res.GetString184();
			CodeEntries[2].Limit = Res.GetString185();
			CodeEntries[3].Description = Res.GetString181();
			CodeEntries[3].Kind = Res.GetString39();
			CodeEntries[3].Unit = Res.GetString182();
			CodeEntries[3].Factor = Res.GetString183();
			CodeEntries[3].Formula = Res.GetString42();
			CodeEntries[3].Rate = Res.GetString184();
			CodeEntries[3].Limit = Res.GetString185();
			CodeEntries[4].Description = Res.GetString181();
			CodeEntries[4].Kind = Res.GetString42();
			CodeEntries[4].Unit = Res.GetString182();
			CodeEntries[4].Factor = Res.GetString183();
			CodeEntries[4].Formula = Res.GetString39();
			CodeEntries[4].Rate = Res.GetString184();
			CodeEntries[4].Limit = Res.GetString185();
			CodeEntries[5].Description = Res.GetString181();
			CodeEntries[5].Kind = Res.GetString41();
			CodeEntries[5].Unit = Res.GetString182();
			CodeEntries[5].Factor = Res.GetString183();
			CodeEntries[5].Formula = Res.GetString45();
			CodeEntries[5].Rate = Res.GetString184();
			CodeEntries[5].Limit = Res.GetString186();
			CodeEntries[6].Description = Res.GetString181();
			CodeEntries[6].Kind = Res.GetString142();
			CodeEntries[6].Unit = Res.GetString182();
			CodeEntries[6].Factor = Res.GetString183();
			CodeEntries[6].Formula = Res.GetString45();
			CodeEntries[6].Rate = Res.GetString184();
			CodeEntries[6].Limit = Res.GetString185();
			CodeEntries[7].Description = Res.GetString181();
			CodeEntries[7].Kind = Res.GetString96();
			CodeEntries[7].Unit = Res.GetString182();
			CodeEntries[7].Factor = Res.GetString183();
			CodeEntries[7].Formula = Res.GetString38();
			CodeEntries[7].Rate = Res.GetString184();
			CodeEntries[7].Limit = Res.GetString187();
			CodeEntries[8].Description = Res.GetString181();
			CodeEntries[8].Kind = Res.GetString145();
			CodeEntries[8].Unit = Res.GetString182();
			CodeEntries[8].Factor = Res.GetString183();
			CodeEntries[8].Formula = Res.GetString38();
			CodeEntries[8].Rate = Res.GetString184();
			CodeEntries[8].Limit = Res.GetString188();
			CodeEntries[9].Description = Res.GetString181();
			CodeEntries[9].Kind = Res.GetString89();
			CodeEntries[9].Unit = Res.GetString182();
			CodeEntries[9].Factor = Res.GetString183();
			CodeEntries[9].Formula = Res.GetString38();
			CodeEntries[9].Rate = Res.GetString184();
			CodeEntries[9].Limit = Res.GetString189();
			CodeEntries[10].Description = Res.GetString181();
			CodeEntries[10].Kind = Res.GetString148();
			CodeEntries[10].Unit = Res.GetString182();
			CodeEntries[10].Factor = Res.GetString183();
			CodeEntries[10].Formula = Res.GetString38();
			CodeEntries[10].Rate = Res.GetString184();
			CodeEntries[10].Limit = Res.GetString186();
			// Entries 11 to 20 keep Description GetString181 and Factor GetString183, but switch
			// to Unit GetString190 and Rate GetString191. They use the same Formula sequence as
			// entries 1 to 10. Limit is GetString192, except 15 and 20 (193), 17 (194), 18 (195)
			// and 19 (196).
			CodeEntries[11].Description = Res.GetString181();
			CodeEntries[11].Kind = Res.GetString38();
			CodeEntries[11].Unit = Res.GetString190();
			CodeEntries[11].Factor = Res.GetString183();
			CodeEntries[11].Formula = Res.GetString153();
			CodeEntries[11].Rate = Res.GetString191();
			CodeEntries[11].Limit = Res.GetString192();
			CodeEntries[12].Description = Res.GetString181();
			CodeEntries[12].Kind = Res.GetString45();
			CodeEntries[12].Unit = Res.GetString190();
			CodeEntries[12].Factor = Res.GetString183();
			CodeEntries[12].Formula = Res.GetString142();
			CodeEntries[12].Rate = Res.GetString191();
			CodeEntries[12].Limit = Res.GetString192();
			CodeEntries[13].Description = Res.GetString181();
			CodeEntries[13].Kind = Res.GetString39();
			CodeEntries[13].Unit = Res.GetString190();
			CodeEntries[13].Factor = Res.GetString183();
			CodeEntries[13].Formula = Res.GetString42();
			CodeEntries[13].Rate = Res.GetString191();
			CodeEntries[13].Limit = Res.GetString192();
			CodeEntries[14].Description = Res.GetString181();
			CodeEntries[14].Kind = Res.GetString42();
			CodeEntries[14].Unit = Res.GetString190();
			CodeEntries[14].Factor = Res.GetString183();
			CodeEntries[14].Formula = Res.GetString39();
			CodeEntries[14].Rate = Res.GetString191();
			CodeEntries[14].Limit = Res.GetString192();
			CodeEntries[15].Description = Res.GetString181();
			CodeEntries[15].Kind = Res.GetString41();
			CodeEntries[15].Unit = Res.GetString190();
			CodeEntries[15].Factor = Res.GetString183();
			CodeEntries[15].Formula = Res.GetString45();
			CodeEntries[15].Rate = Res.GetString191();
			CodeEntries[15].Limit = Res.GetString193();
			CodeEntries[16].Description = Res.GetString181();
			CodeEntries[16].Kind = Res.GetString142();
			CodeEntries[16].Unit = Res.GetString190();
			CodeEntries[16].Factor = Res.GetString183();
			CodeEntries[16].Formula = Res.GetString45();
			CodeEntries[16].Rate = Res.GetString191();
			CodeEntries[16].Limit = Res.GetString192();
			CodeEntries[17].Description = Res.GetString181();
			CodeEntries[17].Kind = Res.GetString96();
			CodeEntries[17].Unit = Res.GetString190();
			CodeEntries[17].Factor = Res.GetString183();
			CodeEntries[17].Formula = Res.GetString38();
			CodeEntries[17].Rate = Res.GetString191();
			CodeEntries[17].Limit = Res.GetString194();
			CodeEntries[18].Description = Res.GetString181();
			CodeEntries[18].Kind = Res.GetString145();
			CodeEntries[18].Unit = Res.GetString190();
			CodeEntries[18].Factor = Res.GetString183();
			CodeEntries[18].Formula = Res.GetString38();
			CodeEntries[18].Rate = Res.GetString191();
			CodeEntries[18].Limit = Res.GetString195();
			CodeEntries[19].Description = Res.GetString181();
			CodeEntries[19].Kind = Res.GetString89();
			CodeEntries[19].Unit = Res.GetString190();
			CodeEntries[19].Factor = Res.GetString183();
			CodeEntries[19].Formula = Res.GetString38();
			CodeEntries[19].Rate = Res.GetString191();
			CodeEntries[19].Limit = Res.GetString196();
			CodeEntries[20].Description = Res.GetString181();
			CodeEntries[20].Kind = Res.GetString148();
			CodeEntries[20].Unit = Res.GetString190();
			CodeEntries[20].Factor = Res.GetString183();
			CodeEntries[20].Formula = Res.GetString38();
			CodeEntries[20].Rate = Res.GetString191();
			CodeEntries[20].Limit = Res.GetString193();
			// Entries 21 to 30 begin the GetString197 description group, with Unit GetString198,
			// Factor GetString183 and Rate GetString191. The Formula sequence is unchanged. Limit
			// is GetString199, except 25 and 30 (200), 27 (201), 28 (202) and 29 (203).
			CodeEntries[21].Description = Res.GetString197();
			CodeEntries[21].Kind = Res.GetString38();
			CodeEntries[21].Unit = Res.GetString198();
			CodeEntries[21].Factor = Res.GetString183();
			CodeEntries[21].Formula = Res.GetString153();
			CodeEntries[21].Rate = Res.GetString191();
			CodeEntries[21].Limit = Res.GetString199();
			CodeEntries[22].Description = Res.GetString197();
			CodeEntries[22].Kind = Res.GetString45();
			CodeEntries[22].Unit = Res.GetString198();
			CodeEntries[22].Factor = Res.GetString183();
			CodeEntries[22].Formula = Res.GetString142();
			CodeEntries[22].Rate = Res.GetString191();
			CodeEntries[22].Limit = Res.GetString199();
			CodeEntries[23].Description = Res.GetString197();
			CodeEntries[23].Kind = Res.GetString39();
			CodeEntries[23].Unit = Res.GetString198();
			CodeEntries[23].Factor = Res.GetString183();
			CodeEntries[23].Formula = Res.GetString42();
			CodeEntries[23].Rate = Res.GetString191();
			CodeEntries[23].Limit = Res.GetString199();
			CodeEntries[24].Description = Res.GetString197();
			CodeEntries[24].Kind = Res.GetString42();
			CodeEntries[24].Unit = Res.GetString198();
			CodeEntries[24].Factor = Res.GetString183();
			CodeEntries[24].Formula = Res.GetString39();
			CodeEntries[24].Rate = Res.GetString191();
			CodeEntries[24].Limit = Res.GetString199();
			CodeEntries[25].Description = Res.GetString197();
			CodeEntries[25].Kind = Res.GetString41();
			CodeEntries[25].Unit = Res.GetString198();
			CodeEntries[25].Factor = Res.GetString183();
			CodeEntries[25].Formula = Res.GetString45();
			CodeEntries[25].Rate = Res.GetString191();
			CodeEntries[25].Limit = Res.GetString200();
			CodeEntries[26].Description = Res.GetString197();
			CodeEntries[26].Kind = Res.GetString142();
			CodeEntries[26].Unit = Res.GetString198();
			CodeEntries[26].Factor = Res.GetString183();
			CodeEntries[26].Formula = Res.GetString45();
			CodeEntries[26].Rate = Res.GetString191();
			CodeEntries[26].Limit = Res.GetString199();
			CodeEntries[27].Description = Res.GetString197();
			CodeEntries[27].Kind = Res.GetString96();
			CodeEntries[27].Unit = Res.GetString198();
			CodeEntries[27].Factor = Res.GetString183();
			CodeEntries[27].Formula = Res.GetString38();
			CodeEntries[27].Rate = Res.GetString191();
			CodeEntries[27].Limit = Res.GetString201();
			CodeEntries[28].Description = Res.GetString197();
			CodeEntries[28].Kind = Res.GetString145();
			CodeEntries[28].Unit = Res.GetString198();
			CodeEntries[28].Factor = Res.GetString183();
			CodeEntries[28].Formula = Res.GetString38();
			CodeEntries[28].Rate = Res.GetString191();
			CodeEntries[28].Limit = Res.GetString202();
			CodeEntries[29].Description = Res.GetString197();
			CodeEntries[29].Kind = Res.GetString89();
			CodeEntries[29].Unit = Res.GetString198();
			CodeEntries[29].Factor = Res.GetString183();
			CodeEntries[29].Formula = Res.GetString38();
			CodeEntries[29].Rate = Res.GetString191();
			CodeEntries[29].Limit = Res.GetString203();
			CodeEntries[30].Description = Res.GetString197();
			CodeEntries[30].Kind = Res.GetString148();
			CodeEntries[30].Unit = Res.GetString198();
			CodeEntries[30].Factor = Res.GetString183();
			CodeEntries[30].Formula = Res.GetString38();
			CodeEntries[30].Rate = Res.GetString191();
			CodeEntries[30].Limit = Res.GetString200();
			// Entries 31 to 40 repeat entries 21 to 30 field for field, except that Factor becomes
			// GetString204. For example, entry 35 has Kind GetString41, Formula GetString45 and
			// Limit GetString200, exactly like entry 25.
			CodeEntries[31].Description = Res.GetString197();
			CodeEntries[31].Kind = Res.GetString38();
			CodeEntries[31].Unit = Res.GetString198();
			CodeEntries[31].Factor = Res.GetString204();
			CodeEntries[31].Formula = Res.GetString153();
			CodeEntries[31].Rate = Res.GetString191();
			CodeEntries[31].Limit = Res.GetString199();
			CodeEntries[32].Description = Res.GetString197();
			CodeEntries[32].Kind = Res.GetString45();
			CodeEntries[32].Unit = Res.GetString198();
			CodeEntries[32].Factor = Res.GetString204();
			CodeEntries[32].Formula = Res.GetString142();
			CodeEntries[32].Rate = Res.GetString191();
			CodeEntries[32].Limit = Res.GetString199();
			CodeEntries[33].Description = Res.GetString197();
			CodeEntries[33].Kind = Res.GetString39();
			CodeEntries[33].Unit = Res.GetString198();
			CodeEntries[33].Factor = Res.GetString204();
			CodeEntries[33].Formula = Res.GetString42();
			CodeEntries[33].Rate = Res.GetString191();
			CodeEntries[33].Limit = Res.GetString199();
			CodeEntries[34].Description = Res.GetString197();
			CodeEntries[34].Kind = Res.GetString42();
			CodeEntries[34].Unit = Res.GetString198();
			CodeEntries[34].Factor = Res.GetString204();
			CodeEntries[34].Formula = Res.GetString39();
			CodeEntries[34].Rate = Res.GetString191();
			CodeEntries[34].Limit = Res.GetString199();
			CodeEntries[35].Description = Res.GetString197();
			CodeEntries[35].Kind = Res.GetString41();
			CodeEntries[35].Unit = Res.GetString198();
			CodeEntries[35].Factor = Res.GetString204();
			CodeEntries[35].Formula = Res.GetString45();
			CodeEntries[35].Rate = Res.GetString191();
			CodeEntries[35].Limit = Res.GetString200();
			CodeEntries[36].Description = Res.GetString197();
			CodeEntries[36].Kind = Res.GetString142();
			CodeEntries[36].Unit = Res.GetString198();
			CodeEntries[36].Factor = Res.GetString204();
			CodeEntries[36].Formula = Res.GetString45();
			CodeEntries[36].Rate = Res.GetString191();
			CodeEntries[36].Limit = Res.GetString199();
			CodeEntries[37].Description = Res.GetString197();
			CodeEntries[37].Kind = Res.GetString96();
			CodeEntries[37].Unit = Res.GetString198();
			CodeEntries[37].Factor = Res.GetString204();
			CodeEntries[37].Formula = Res.GetString38();
			CodeEntries[37].Rate = Res.GetString191();
			CodeEntries[37].Limit = Res.GetString201();
			CodeEntries[38].Description = Res.GetString197();
			CodeEntries[38].Kind = Res.GetString145();
			CodeEntries[38].Unit = Res.GetString198();
			CodeEntries[38].Factor = Res.GetString204();
			CodeEntries[38].Formula = Res.GetString38();
			CodeEntries[38].Rate = Res.GetString191();
			CodeEntries[38].Limit = Res.GetString202();
			CodeEntries[39].Description = Res.GetString197();
			CodeEntries[39].Kind = Res.GetString89();
			CodeEntries[39].Unit = Res.GetString198();
			CodeEntries[39].Factor = Res.GetString204();
			CodeEntries[39].Formula = Res.GetString38();
			CodeEntries[39].Rate = Res.GetString191();
			CodeEntries[39].Limit = Res.GetString203();
			CodeEntries[40].Description = Res.GetString197();
			CodeEntries[40].Kind = Res.GetString148();
			CodeEntries[40].Unit = Res.GetString198();
			CodeEntries[40].Factor = Res.GetString204();
			CodeEntries[40].Formula = Res.GetString38();
			CodeEntries[40].Rate = Res.GetString191();
			CodeEntries[40].Limit = Res.GetString200();
			// Entries 41 to 50 keep Description GetString197 and Rate GetString191, and switch to
			// Unit GetString205 and Factor GetString206. The Formula sequence is the same. Limit
			// is GetString207, except 45 and 50 (208), 47 (209), 48 (210) and 49 (211).
			CodeEntries[41].Description = Res.GetString197();
			CodeEntries[41].Kind = Res.GetString38();
			CodeEntries[41].Unit = Res.GetString205();
			CodeEntries[41].Factor = Res.GetString206();
			CodeEntries[41].Formula = Res.GetString153();
			CodeEntries[41].Rate = Res.GetString191();
			CodeEntries[41].Limit = Res.GetString207();
			CodeEntries[42].Description = Res.GetString197();
			CodeEntries[42].Kind = Res.GetString45();
			CodeEntries[42].Unit = Res.GetString205();
			CodeEntries[42].Factor = Res.GetString206();
			CodeEntries[42].Formula = Res.GetString142();
			CodeEntries[42].Rate = Res.GetString191();
			CodeEntries[42].Limit = Res.GetString207();
			CodeEntries[43].Description = Res.GetString197();
			CodeEntries[43].Kind = Res.GetString39();
			CodeEntries[43].Unit = Res.GetString205();
			CodeEntries[43].Factor = Res.GetString206();
			CodeEntries[43].Formula = Res.GetString42();
			CodeEntries[43].Rate = Res.GetString191();
			CodeEntries[43].Limit = Res.GetString207();
			CodeEntries[44].Description = Res.GetString197();
			CodeEntries[44].Kind = Res.GetString42();
			CodeEntries[44].Unit = Res.GetString205();
			CodeEntries[44].Factor = Res.GetString206();
			CodeEntries[44].Formula = Res.GetString39();
			CodeEntries[44].Rate = Res.GetString191();
			CodeEntries[44].Limit = Res.GetString207();
			CodeEntries[45].Description = Res.GetString197();
			CodeEntries[45].Kind = Res.GetString41();
			CodeEntries[45].Unit = Res.GetString205();
			CodeEntries[45].Factor = Res.GetString206();
			CodeEntries[45].Formula = Res.GetString45();
			CodeEntries[45].Rate = Res.GetString191();
			CodeEntries[45].Limit = Res.GetString208();
			CodeEntries[46].Description = Res.GetString197();
			CodeEntries[46].Kind = Res.GetString142();
			CodeEntries[46].Unit = Res.GetString205();
			CodeEntries[46].Factor = Res.GetString206();
			CodeEntries[46].Formula = Res.GetString45();
			CodeEntries[46].Rate = Res.GetString191();
			CodeEntries[46].Limit = Res.GetString207();
			CodeEntries[47].Description = Res.GetString197();
			CodeEntries[47].Kind = Res.GetString96();
			CodeEntries[47].Unit = Res.GetString205();
			CodeEntries[47].Factor = Res.GetString206();
			CodeEntries[47].Formula = Res.GetString38();
			CodeEntries[47].Rate = Res.GetString191();
			CodeEntries[47].Limit = Res.GetString209();
			CodeEntries[48].Description = Res.GetString197();
			CodeEntries[48].Kind = Res.GetString145();
			CodeEntries[48].Unit = Res.GetString205();
			CodeEntries[48].Factor = Res.GetString206();
			CodeEntries[48].Formula = Res.GetString38();
			CodeEntries[48].Rate = Res.GetString191();
			CodeEntries[48].Limit = Res.GetString210();
			CodeEntries[49].Description = Res.GetString197();
			CodeEntries[49].Kind = Res.GetString89();
			CodeEntries[49].Unit = Res.GetString205();
			CodeEntries[49].Factor = Res.GetString206();
			CodeEntries[49].Formula = Res.GetString38();
			CodeEntries[49].Rate = Res.GetString191();
			CodeEntries[49].Limit = Res.GetString211();
			CodeEntries[50].Description = Res.GetString197();
			CodeEntries[50].Kind = Res.GetString148();
			CodeEntries[50].Unit = Res.GetString205();
			CodeEntries[50].Factor = Res.GetString206();
			CodeEntries[50].Formula = Res.GetString38();
			CodeEntries[50].Rate = Res.GetString191();
			CodeEntries[50].Limit = Res.GetString208();
			// Entries 61 to 70 repeat entries 41 to 50 field for field, except that Factor becomes
			// GetString212. For example, entry 68 has Limit GetString210, the same as entry 48.
			CodeEntries[61].Description = Res.GetString197();
			CodeEntries[61].Kind = Res.GetString38();
			CodeEntries[61].Unit = Res.GetString205();
			CodeEntries[61].Factor = Res.GetString212();
			CodeEntries[61].Formula = Res.GetString153();
			CodeEntries[61].Rate = Res.GetString191();
			CodeEntries[61].Limit = Res.GetString207();
			CodeEntries[62].Description = Res.GetString197();
			CodeEntries[62].Kind = Res.GetString45();
			CodeEntries[62].Unit = Res.GetString205();
			CodeEntries[62].Factor = Res.GetString212();
			CodeEntries[62].Formula = Res.GetString142();
			CodeEntries[62].Rate = Res.GetString191();
			CodeEntries[62].Limit = Res.GetString207();
			CodeEntries[63].Description = Res.GetString197();
			CodeEntries[63].Kind = Res.GetString39();
			CodeEntries[63].Unit = Res.GetString205();
			CodeEntries[63].Factor = Res.GetString212();
			CodeEntries[63].Formula = Res.GetString42();
			CodeEntries[63].Rate = Res.GetString191();
			CodeEntries[63].Limit = Res.GetString207();
			CodeEntries[64].Description = Res.GetString197();
			CodeEntries[64].Kind = Res.GetString42();
			CodeEntries[64].Unit = Res.GetString205();
			CodeEntries[64].Factor = Res.GetString212();
			CodeEntries[64].Formula = Res.GetString39();
			CodeEntries[64].Rate = Res.GetString191();
			CodeEntries[64].Limit = Res.GetString207();
			CodeEntries[65].Description = Res.GetString197();
			CodeEntries[65].Kind = Res.GetString41();
			CodeEntries[65].Unit = Res.GetString205();
			CodeEntries[65].Factor = Res.GetString212();
			CodeEntries[65].Formula = Res.GetString45();
			CodeEntries[65].Rate = Res.GetString191();
			CodeEntries[65].Limit = Res.GetString208();
			CodeEntries[66].Description = Res.GetString197();
			CodeEntries[66].Kind = Res.GetString142();
			CodeEntries[66].Unit = Res.GetString205();
			CodeEntries[66].Factor = Res.GetString212();
			CodeEntries[66].Formula = Res.GetString45();
			CodeEntries[66].Rate = Res.GetString191();
			CodeEntries[66].Limit = Res.GetString207();
			CodeEntries[67].Description = Res.GetString197();
			CodeEntries[67].Kind = Res.GetString96();
			CodeEntries[67].Unit = Res.GetString205();
			CodeEntries[67].Factor = Res.GetString212();
			CodeEntries[67].Formula = Res.GetString38();
			CodeEntries[67].Rate = Res.GetString191();
			CodeEntries[67].Limit = Res.GetString209();
			CodeEntries[68].Description = Res.GetString197();
			CodeEntries[68].Kind = Res.GetString145();
			CodeEntries[68].Unit = Res.GetString205();
			CodeEntries[68].Factor = Res.GetString212();
			CodeEntries[68].Formula = Res.GetString38();
			CodeEntries[68].Rate = Res.GetString191();
			CodeEntries[68].Limit = Res.GetString210();
			CodeEntries[69].Description = Res.GetString197();
			CodeEntries[69].Kind = Res.GetString89();
			CodeEntries[69].Unit = Res.GetString205();
			CodeEntries[69].Factor = Res.GetString212();
			CodeEntries[69].Formula = Res.GetString38();
			CodeEntries[69].Rate = Res.GetString191();
			CodeEntries[69].Limit = Res.GetString211();
			CodeEntries[70].Description = Res.GetString197();
			CodeEntries[70].Kind = Res.GetString148();
			CodeEntries[70].Unit = Res.GetString205();
			CodeEntries[70].Factor = Res.GetString212();
			CodeEntries[70].Formula = Res.GetString38();
			CodeEntries[70].Rate = Res.GetString191();
			CodeEntries[70].Limit = Res.GetString208();
			// Entries 71 to 80 use Unit GetString213 and Factor GetString214 with Rate
			// GetString191. Here Formula breaks from the common pattern and runs 41, 45, 38, 38,
			// 38, 218, 220, 222, 223, 225. Each Limit in this block is different from the earlier
			// blocks.
			CodeEntries[71].Description = Res.GetString197();
			CodeEntries[71].Kind = Res.GetString38();
			CodeEntries[71].Unit = Res.GetString213();
			CodeEntries[71].Factor = Res.GetString214();
			CodeEntries[71].Formula = Res.GetString41();
			CodeEntries[71].Rate = Res.GetString191();
			CodeEntries[71].Limit = Res.GetString215();
			CodeEntries[72].Description = Res.GetString197();
			CodeEntries[72].Kind = Res.GetString45();
			CodeEntries[72].Unit = Res.GetString213();
			CodeEntries[72].Factor = Res.GetString214();
			CodeEntries[72].Formula = Res.GetString45();
			CodeEntries[72].Rate = Res.GetString191();
			CodeEntries[72].Limit = Res.GetString216();
			CodeEntries[73].Description = Res.GetString197();
			CodeEntries[73].Kind = Res.GetString39();
			CodeEntries[73].Unit = Res.GetString213();
			CodeEntries[73].Factor = Res.GetString214();
			CodeEntries[73].Formula = Res.GetString38();
			CodeEntries[73].Rate = Res.GetString191();
			CodeEntries[73].Limit = Res.GetString217();
			CodeEntries[74].Description = Res.GetString197();
			CodeEntries[74].Kind = Res.GetString42();
			CodeEntries[74].Unit = Res.GetString213();
			CodeEntries[74].Factor = Res.GetString214();
			CodeEntries[74].Formula = Res.GetString38();
			CodeEntries[74].Rate = Res.GetString191();
			CodeEntries[74].Limit = Res.GetString216();
			CodeEntries[75].Description = Res.GetString197();
			CodeEntries[75].Kind = Res.GetString41();
			CodeEntries[75].Unit = Res.GetString213();
			CodeEntries[75].Factor = Res.GetString214();
			CodeEntries[75].Formula = Res.GetString38();
			CodeEntries[75].Rate = Res.GetString191();
			CodeEntries[75].Limit = Res.GetString215();
			CodeEntries[76].Description = Res.GetString197();
			CodeEntries[76].Kind = Res.GetString142();
			CodeEntries[76].Unit = Res.GetString213();
			CodeEntries[76].Factor = Res.GetString214();
			// From entry 76 on, the Formula strings 220, 222, 223 and 225 appear in many later
			// blocks, always for the Kinds GetString96, 145, 89 and 148 when they appear.
			CodeEntries[76].Formula = Res.GetString218();
			CodeEntries[76].Rate = Res.GetString191();
			CodeEntries[76].Limit = Res.GetString219();
			CodeEntries[77].Description = Res.GetString197();
			CodeEntries[77].Kind = Res.GetString96();
			CodeEntries[77].Unit = Res.GetString213();
			CodeEntries[77].Factor = Res.GetString214();
			CodeEntries[77].Formula = Res.GetString220();
			CodeEntries[77].Rate = Res.GetString191();
			CodeEntries[77].Limit = Res.GetString221();
			CodeEntries[78].Description = Res.GetString197();
			CodeEntries[78].Kind = Res.GetString145();
			CodeEntries[78].Unit = Res.GetString213();
			CodeEntries[78].Factor = Res.GetString214();
			CodeEntries[78].Formula = Res.GetString222();
			CodeEntries[78].Rate = Res.GetString191();
			CodeEntries[78].Limit = Res.GetString219();
			CodeEntries[79].Description = Res.GetString197();
			CodeEntries[79].Kind = Res.GetString89();
			CodeEntries[79].Unit = Res.GetString213();
			CodeEntries[79].Factor = Res.GetString214();
			CodeEntries[79].Formula = Res.GetString223();
			CodeEntries[79].Rate = Res.GetString191();
			CodeEntries[79].Limit = Res.GetString224();
			CodeEntries[80].Description = Res.GetString197();
			CodeEntries[80].Kind = Res.GetString148();
			CodeEntries[80].Unit = Res.GetString213();
			CodeEntries[80].Factor = Res.GetString214();
			CodeEntries[80].Formula = Res.GetString225();
			CodeEntries[80].Rate = Res.GetString191();
			CodeEntries[80].Limit = Res.GetString226();
			// Entries 81 to 90 use Unit GetString227 and Factor GetString228, still with Rate
			// GetString191. Formula runs 145, 42, 45, 45, 231, 233, 220, 38, 223, 225. Limit takes
			// only three values: GetString229, 230 (entry 83 only) and 232.
			CodeEntries[81].Description = Res.GetString197();
			CodeEntries[81].Kind = Res.GetString38();
			CodeEntries[81].Unit = Res.GetString227();
			CodeEntries[81].Factor = Res.GetString228();
			CodeEntries[81].Formula = Res.GetString145();
			CodeEntries[81].Rate = Res.GetString191();
			CodeEntries[81].Limit = Res.GetString229();
			CodeEntries[82].Description = Res.GetString197();
			CodeEntries[82].Kind = Res.GetString45();
			CodeEntries[82].Unit = Res.GetString227();
			CodeEntries[82].Factor = Res.GetString228();
			CodeEntries[82].Formula = Res.GetString42();
			CodeEntries[82].Rate = Res.GetString191();
			CodeEntries[82].Limit = Res.GetString229();
			CodeEntries[83].Description = Res.GetString197();
			CodeEntries[83].Kind = Res.GetString39();
			CodeEntries[83].Unit = Res.GetString227();
			CodeEntries[83].Factor = Res.GetString228();
			CodeEntries[83].Formula = Res.GetString45();
			CodeEntries[83].Rate = Res.GetString191();
			CodeEntries[83].Limit = Res.GetString230();
			CodeEntries[84].Description = Res.GetString197();
			CodeEntries[84].Kind = Res.GetString42();
			CodeEntries[84].Unit = Res.GetString227();
			CodeEntries[84].Factor = Res.GetString228();
			CodeEntries[84].Formula = Res.GetString45();
			CodeEntries[84].Rate = Res.GetString191();
			CodeEntries[84].Limit = Res.GetString229();
			CodeEntries[85].Description = Res.GetString197();
			CodeEntries[85].Kind = Res.GetString41();
			CodeEntries[85].Unit = Res.GetString227();
			CodeEntries[85].Factor = Res.GetString228();
			CodeEntries[85].Formula = Res.GetString231();
			CodeEntries[85].Rate = Res.GetString191();
			CodeEntries[85].Limit = Res.GetString232();
			CodeEntries[86].Description = Res.GetString197();
			CodeEntries[86].Kind = Res.GetString142();
			CodeEntries[86].Unit = Res.GetString227();
			CodeEntries[86].Factor = Res.GetString228();
			CodeEntries[86].Formula = Res.GetString233();
			CodeEntries[86].Rate = Res.GetString191();
			CodeEntries[86].Limit = Res.GetString232();
			CodeEntries[87].Description = Res.GetString197();
			CodeEntries[87].Kind = Res.GetString96();
			CodeEntries[87].Unit = Res.GetString227();
			CodeEntries[87].Factor = Res.GetString228();
			CodeEntries[87].Formula = Res.GetString220();
			CodeEntries[87].Rate = Res.GetString191();
			CodeEntries[87].Limit = Res.GetString232();
			CodeEntries[88].Description = Res.GetString197();
			CodeEntries[88].Kind = Res.GetString145();
			CodeEntries[88].Unit = Res.GetString227();
			CodeEntries[88].Factor = Res.GetString228();
			CodeEntries[88].Formula = Res.GetString38();
			CodeEntries[88].Rate = Res.GetString191();
			CodeEntries[88].Limit = Res.GetString229();
			CodeEntries[89].Description = Res.GetString197();
			CodeEntries[89].Kind = Res.GetString89();
			CodeEntries[89].Unit = Res.GetString227();
			CodeEntries[89].Factor = Res.GetString228();
			CodeEntries[89].Formula = Res.GetString223();
			CodeEntries[89].Rate = Res.GetString191();
			CodeEntries[89].Limit = Res.GetString232();
			CodeEntries[90].Description = Res.GetString197();
			CodeEntries[90].Kind = Res.GetString148();
			CodeEntries[90].Unit = Res.GetString227();
			CodeEntries[90].Factor = Res.GetString228();
			CodeEntries[90].Formula = Res.GetString225();
			CodeEntries[90].Rate = Res.GetString191();
			CodeEntries[90].Limit = Res.GetString232();
			// Entries 91 to 100 start the GetString234 description group. Every entry with that
			// description has Rate GetString236. Unit is GetString235 and Factor GetString183,
			// with the common Formula sequence. Limit is GetString237, except 95 and 100 (238), 97
			// (239), 98 (240) and 99 (241).
			CodeEntries[91].Description = Res.GetString234();
			CodeEntries[91].Kind = Res.GetString38();
			CodeEntries[91].Unit = Res.GetString235();
			CodeEntries[91].Factor = Res.GetString183();
			CodeEntries[91].Formula = Res.GetString153();
			CodeEntries[91].Rate = Res.GetString236();
			CodeEntries[91].Limit = Res.GetString237();
			CodeEntries[92].Description = Res.GetString234();
			CodeEntries[92].Kind = Res.GetString45();
			CodeEntries[92].Unit = Res.GetString235();
			CodeEntries[92].Factor = Res.GetString183();
			CodeEntries[92].Formula = Res.GetString142();
			CodeEntries[92].Rate = Res.GetString236();
			CodeEntries[92].Limit = Res.GetString237();
			CodeEntries[93].Description = Res.GetString234();
			CodeEntries[93].Kind = Res.GetString39();
			CodeEntries[93].Unit = Res.GetString235();
			CodeEntries[93].Factor = Res.GetString183();
			CodeEntries[93].Formula = Res.GetString42();
			CodeEntries[93].Rate = Res.GetString236();
			CodeEntries[93].Limit = Res.GetString237();
			CodeEntries[94].Description = Res.GetString234();
			CodeEntries[94].Kind = Res.GetString42();
			CodeEntries[94].Unit = Res.GetString235();
			CodeEntries[94].Factor = Res.GetString183();
			CodeEntries[94].Formula = Res.GetString39();
			CodeEntries[94].Rate = Res.GetString236();
			CodeEntries[94].Limit = Res.GetString237();
			CodeEntries[95].Description = Res.GetString234();
			CodeEntries[95].Kind = Res.GetString41();
			CodeEntries[95].Unit = Res.GetString235();
			CodeEntries[95].Factor = Res.GetString183();
			CodeEntries[95].Formula = Res.GetString45();
			CodeEntries[95].Rate = Res.GetString236();
			CodeEntries[95].Limit = Res.GetString238();
			CodeEntries[96].Description = Res.GetString234();
			CodeEntries[96].Kind = Res.GetString142();
			CodeEntries[96].Unit = Res.GetString235();
			CodeEntries[96].Factor = Res.GetString183();
			CodeEntries[96].Formula = Res.GetString45();
			CodeEntries[96].Rate = Res.GetString236();
			CodeEntries[96].Limit = Res.GetString237();
			CodeEntries[97].Description = Res.GetString234();
			CodeEntries[97].Kind = Res.GetString96();
			CodeEntries[97].Unit = Res.GetString235();
			CodeEntries[97].Factor = Res.GetString183();
			CodeEntries[97].Formula = Res.GetString38();
			CodeEntries[97].Rate = Res.GetString236();
			CodeEntries[97].Limit = Res.GetString239();
			CodeEntries[98].Description = Res.GetString234();
			CodeEntries[98].Kind = Res.GetString145();
			CodeEntries[98].Unit = Res.GetString235();
			CodeEntries[98].Factor = Res.GetString183();
			CodeEntries[98].Formula = Res.GetString38();
			CodeEntries[98].Rate = Res.GetString236();
			CodeEntries[98].Limit = Res.GetString240();
			CodeEntries[99].Description = Res.GetString234();
			CodeEntries[99].Kind = Res.GetString89();
			CodeEntries[99].Unit = Res.GetString235();
			CodeEntries[99].Factor = Res.GetString183();
			CodeEntries[99].Formula = Res.GetString38();
			CodeEntries[99].Rate = Res.GetString236();
			CodeEntries[99].Limit = Res.GetString241();
			CodeEntries[100].Description = Res.GetString234();
			CodeEntries[100].Kind = Res.GetString148();
			CodeEntries[100].Unit = Res.GetString235();
			CodeEntries[100].Factor = Res.GetString183();
			CodeEntries[100].Formula = Res.GetString38();
			CodeEntries[100].Rate = Res.GetString236();
			CodeEntries[100].Limit = Res.GetString238();
			// Entries 101 to 109 form a block of nine: Kind stops at GetString89, and no entry
			// here has the GetString148 Kind. Unit is GetString198 and Factor GetString204.
			// Formula runs 89, 42, 39, 45 and then 38 five times. Limit mixes GetString242,
			// GetString72 and single strings, for example GetString38 for entry 105.
			CodeEntries[101].Description = Res.GetString234();
			CodeEntries[101].Kind = Res.GetString38();
			CodeEntries[101].Unit = Res.GetString198();
			CodeEntries[101].Factor = Res.GetString204();
			CodeEntries[101].Formula = Res.GetString89();
			CodeEntries[101].Rate = Res.GetString236();
			CodeEntries[101].Limit = Res.GetString242();
			CodeEntries[102].Description = Res.GetString234();
			CodeEntries[102].Kind = Res.GetString45();
			CodeEntries[102].Unit = Res.GetString198();
			CodeEntries[102].Factor = Res.GetString204();
			CodeEntries[102].Formula = Res.GetString42();
			CodeEntries[102].Rate = Res.GetString236();
			CodeEntries[102].Limit = Res.GetString72();
			CodeEntries[103].Description = Res.GetString234();
			CodeEntries[103].Kind = Res.GetString39();
			CodeEntries[103].Unit = Res.GetString198();
			CodeEntries[103].Factor = Res.GetString204();
			CodeEntries[103].Formula = Res.GetString39();
			CodeEntries[103].Rate = Res.GetString236();
			CodeEntries[103].Limit = Res.GetString242();
			CodeEntries[104].Description = Res.GetString234();
			CodeEntries[104].Kind = Res.GetString42();
			CodeEntries[104].Unit = Res.GetString198();
			CodeEntries[104].Factor = Res.GetString204();
			CodeEntries[104].Formula = Res.GetString45();
			CodeEntries[104].Rate = Res.GetString236();
			CodeEntries[104].Limit = Res.GetString72();
			CodeEntries[105].Description = Res.GetString234();
			CodeEntries[105].Kind = Res.GetString41();
			CodeEntries[105].Unit = Res.GetString198();
			CodeEntries[105].Factor = Res.GetString204();
			CodeEntries[105].Formula = Res.GetString38();
			CodeEntries[105].Rate = Res.GetString236();
			CodeEntries[105].Limit = Res.GetString38();
			CodeEntries[106].Description = Res.GetString234();
			CodeEntries[106].Kind = Res.GetString142();
			CodeEntries[106].Unit = Res.GetString198();
			CodeEntries[106].Factor = Res.GetString204();
			CodeEntries[106].Formula = Res.GetString38();
			CodeEntries[106].Rate = Res.GetString236();
			CodeEntries[106].Limit = Res.GetString243();
			CodeEntries[107].Description = Res.GetString234();
			CodeEntries[107].Kind = Res.GetString96();
			CodeEntries[107].Unit = Res.GetString198();
			CodeEntries[107].Factor = Res.GetString204();
			CodeEntries[107].Formula = Res.GetString38();
			CodeEntries[107].Rate = Res.GetString236();
			CodeEntries[107].Limit = Res.GetString244();
			CodeEntries[108].Description = Res.GetString234();
			CodeEntries[108].Kind = Res.GetString145();
			CodeEntries[108].Unit = Res.GetString198();
			CodeEntries[108].Factor = Res.GetString204();
			CodeEntries[108].Formula = Res.GetString38();
			CodeEntries[108].Rate = Res.GetString236();
			CodeEntries[108].Limit = Res.GetString72();
			CodeEntries[109].Description = Res.GetString234();
			CodeEntries[109].Kind = Res.GetString89();
			CodeEntries[109].Unit = Res.GetString198();
			CodeEntries[109].Factor = Res.GetString204();
			CodeEntries[109].Formula = Res.GetString38();
			CodeEntries[109].Rate = Res.GetString236();
			CodeEntries[109].Limit = Res.GetString242();
			// Entries 110 to 118 are another block of nine, with Unit GetString205 and Factor
			// GetString250. They use the same Formula sequence as 101 to 109. Limit is
			// GetString245 or 246 for most entries, and 247, 248 and 249 for entries 114, 115 and
			// 116.
			CodeEntries[110].Description = Res.GetString234();
			CodeEntries[110].Kind = Res.GetString38();
			CodeEntries[110].Unit = Res.GetString205();
			CodeEntries[110].Factor = Res.GetString250();
			CodeEntries[110].Formula = Res.GetString89();
			CodeEntries[110].Rate = Res.GetString236();
			CodeEntries[110].Limit = Res.GetString245();
			CodeEntries[111].Description = Res.GetString234();
			CodeEntries[111].Kind = Res.GetString45();
			CodeEntries[111].Unit = Res.GetString205();
			CodeEntries[111].Factor = Res.GetString250();
			CodeEntries[111].Formula = Res.GetString42();
			CodeEntries[111].Rate = Res.GetString236();
			CodeEntries[111].Limit = Res.GetString246();
			CodeEntries[112].Description = Res.GetString234();
			CodeEntries[112].Kind = Res.GetString39();
			CodeEntries[112].Unit = Res.GetString205();
			CodeEntries[112].Factor = Res.GetString250();
			CodeEntries[112].Formula = Res.GetString39();
			CodeEntries[112].Rate = Res.GetString236();
			CodeEntries[112].Limit = Res.GetString245();
			CodeEntries[113].Description = Res.GetString234();
			CodeEntries[113].Kind = Res.GetString42();
			CodeEntries[113].Unit = Res.GetString205();
			CodeEntries[113].Factor = Res.GetString250();
			CodeEntries[113].Formula = Res.GetString45();
			CodeEntries[113].Rate = Res.GetString236();
			CodeEntries[113].Limit = Res.GetString246();
			CodeEntries[114].Description = Res.GetString234();
			CodeEntries[114].Kind = Res.GetString41();
			CodeEntries[114].Unit = Res.GetString205();
			CodeEntries[114].Factor = Res.GetString250();
			CodeEntries[114].Formula = Res.GetString38();
			CodeEntries[114].Rate = Res.GetString236();
			CodeEntries[114].Limit = Res.GetString247();
			CodeEntries[115].Description = Res.GetString234();
			CodeEntries[115].Kind = Res.GetString142();
			CodeEntries[115].Unit = Res.GetString205();
			CodeEntries[115].Factor = Res.GetString250();
			CodeEntries[115].Formula = Res.GetString38();
			CodeEntries[115].Rate = Res.GetString236();
			CodeEntries[115].Limit = Res.GetString248();
			CodeEntries[116].Description = Res.GetString234();
			CodeEntries[116].Kind = Res.GetString96();
			CodeEntries[116].Unit = Res.GetString205();
			CodeEntries[116].Factor = Res.GetString250();
			CodeEntries[116].Formula = Res.GetString38();
			CodeEntries[116].Rate = Res.GetString236();
			CodeEntries[116].Limit = Res.GetString249();
			CodeEntries[117].Description = Res.GetString234();
			CodeEntries[117].Kind = Res.GetString145();
			CodeEntries[117].Unit = Res.GetString205();
			CodeEntries[117].Factor = Res.GetString250();
			CodeEntries[117].Formula = Res.GetString38();
			CodeEntries[117].Rate = Res.GetString236();
			CodeEntries[117].Limit = Res.GetString246();
			CodeEntries[118].Description = Res.GetString234();
			CodeEntries[118].Kind = Res.GetString89();
			CodeEntries[118].Unit = Res.GetString205();
			CodeEntries[118].Factor = Res.GetString250();
			CodeEntries[118].Formula = Res.GetString38();
			CodeEntries[118].Rate = Res.GetString236();
			CodeEntries[118].Limit = Res.GetString245();
			// Entries 119 to 127 are nine entries with Unit GetString190 and Factor GetString251.
			// Formula runs 89, 42, 39, 45, 231, 233, 255, 222, 38. Limit alternates among
			// GetString252, 253 and 254.
			CodeEntries[119].Description = Res.GetString234();
			CodeEntries[119].Kind = Res.GetString38();
			CodeEntries[119].Unit = Res.GetString190();
			CodeEntries[119].Factor = Res.GetString251();
			CodeEntries[119].Formula = Res.GetString89();
			CodeEntries[119].Rate = Res.GetString236();
			CodeEntries[119].Limit = Res.GetString252();
			CodeEntries[120].Description = Res.GetString234();
			CodeEntries[120].Kind = Res.GetString45();
			CodeEntries[120].Unit = Res.GetString190();
			CodeEntries[120].Factor = Res.GetString251();
			CodeEntries[120].Formula = Res.GetString42();
			CodeEntries[120].Rate = Res.GetString236();
			CodeEntries[120].Limit = Res.GetString253();
			CodeEntries[121].Description = Res.GetString234();
			CodeEntries[121].Kind = Res.GetString39();
			CodeEntries[121].Unit = Res.GetString190();
			CodeEntries[121].Factor = Res.GetString251();
			CodeEntries[121].Formula = Res.GetString39();
			CodeEntries[121].Rate = Res.GetString236();
			CodeEntries[121].Limit = Res.GetString252();
			CodeEntries[122].Description = Res.GetString234();
			CodeEntries[122].Kind = Res.GetString42();
			CodeEntries[122].Unit = Res.GetString190();
			CodeEntries[122].Factor = Res.GetString251();
			CodeEntries[122].Formula = Res.GetString45();
			CodeEntries[122].Rate = Res.GetString236();
			CodeEntries[122].Limit = Res.GetString253();
			CodeEntries[123].Description = Res.GetString234();
			CodeEntries[123].Kind = Res.GetString41();
			CodeEntries[123].Unit = Res.GetString190();
			CodeEntries[123].Factor = Res.GetString251();
			CodeEntries[123].Formula = Res.GetString231();
			CodeEntries[123].Rate = Res.GetString236();
			CodeEntries[123].Limit = Res.GetString254();
			CodeEntries[124].Description = Res.GetString234();
			CodeEntries[124].Kind = Res.GetString142();
			CodeEntries[124].Unit = Res.GetString190();
			CodeEntries[124].Factor = Res.GetString251();
			CodeEntries[124].Formula = Res.GetString233();
			CodeEntries[124].Rate = Res.GetString236();
			CodeEntries[124].Limit = Res.GetString252();
			CodeEntries[125].Description = Res.GetString234();
			CodeEntries[125].Kind = Res.GetString96();
			CodeEntries[125].Unit = Res.GetString190();
			CodeEntries[125].Factor = Res.GetString251();
			CodeEntries[125].Formula = Res.GetString255();
			CodeEntries[125].Rate = Res.GetString236();
			CodeEntries[125].Limit = Res.GetString254();
			CodeEntries[126].Description = Res.GetString234();
			CodeEntries[126].Kind = Res.GetString145();
			CodeEntries[126].Unit = Res.GetString190();
			CodeEntries[126].Factor = Res.GetString251();
			CodeEntries[126].Formula = Res.GetString222();
			CodeEntries[126].Rate = Res.GetString236();
			CodeEntries[126].Limit = Res.GetString253();
			CodeEntries[127].Description = Res.GetString234();
			CodeEntries[127].Kind = Res.GetString89();
			CodeEntries[127].Unit = Res.GetString190();
			CodeEntries[127].Factor = Res.GetString251();
			CodeEntries[127].Formula = Res.GetString38();
			CodeEntries[127].Rate = Res.GetString236();
			CodeEntries[127].Limit = Res.GetString252();
			// Entries 128 to 136 repeat entries 110 to 118 field for field, except that Factor
			// becomes GetString256. For example, entry 132 has Limit GetString247, like entry 114.
			CodeEntries[128].Description = Res.GetString234();
			CodeEntries[128].Kind = Res.GetString38();
			CodeEntries[128].Unit = Res.GetString205();
			CodeEntries[128].Factor = Res.GetString256();
			CodeEntries[128].Formula = Res.GetString89();
			CodeEntries[128].Rate = Res.GetString236();
			CodeEntries[128].Limit = Res.GetString245();
			CodeEntries[129].Description = Res.GetString234();
			CodeEntries[129].Kind = Res.GetString45();
			CodeEntries[129].Unit = Res.GetString205();
			CodeEntries[129].Factor = Res.GetString256();
			CodeEntries[129].Formula = Res.GetString42();
			CodeEntries[129].Rate = Res.GetString236();
			CodeEntries[129].Limit = Res.GetString246();
			CodeEntries[130].Description = Res.GetString234();
			CodeEntries[130].Kind = Res.GetString39();
			CodeEntries[130].Unit = Res.GetString205();
			CodeEntries[130].Factor = Res.GetString256();
			CodeEntries[130].Formula = Res.GetString39();
			CodeEntries[130].Rate = Res.GetString236();
			CodeEntries[130].Limit = Res.GetString245();
			CodeEntries[131].Description = Res.GetString234();
			CodeEntries[131].Kind = Res.GetString42();
			CodeEntries[131].Unit = Res.GetString205();
			CodeEntries[131].Factor = Res.GetString256();
			CodeEntries[131].Formula = Res.GetString45();
			CodeEntries[131].Rate = Res.GetString236();
			CodeEntries[131].Limit = Res.GetString246();
			CodeEntries[132].Description = Res.GetString234();
			CodeEntries[132].Kind = Res.GetString41();
			CodeEntries[132].Unit = Res.GetString205();
			CodeEntries[132].Factor = Res.GetString256();
			CodeEntries[132].Formula = Res.GetString38();
			CodeEntries[132].Rate = Res.GetString236();
			CodeEntries[132].Limit = Res.GetString247();
			CodeEntries[133].Description = Res.GetString234();
			CodeEntries[133].Kind = Res.GetString142();
			CodeEntries[133].Unit = Res.GetString205();
			CodeEntries[133].Factor = Res.GetString256();
			CodeEntries[133].Formula = Res.GetString38();
			CodeEntries[133].Rate = Res.GetString236();
			CodeEntries[133].Limit = Res.GetString248();
			CodeEntries[134].Description = Res.GetString234();
			CodeEntries[134].Kind = Res.GetString96();
			CodeEntries[134].Unit = Res.GetString205();
			CodeEntries[134].Factor = Res.GetString256();
			CodeEntries[134].Formula = Res.GetString38();
			CodeEntries[134].Rate = Res.GetString236();
			CodeEntries[134].Limit = Res.GetString249();
			CodeEntries[135].Description = Res.GetString234();
			CodeEntries[135].Kind = Res.GetString145();
			CodeEntries[135].Unit = Res.GetString205();
			CodeEntries[135].Factor = Res.GetString256();
			CodeEntries[135].Formula = Res.GetString38();
			CodeEntries[135].Rate = Res.GetString236();
			CodeEntries[135].Limit = Res.GetString246();
			CodeEntries[136].Description = Res.GetString234();
			CodeEntries[136].Kind = Res.GetString89();
			CodeEntries[136].Unit = Res.GetString205();
			CodeEntries[136].Factor = Res.GetString256();
			CodeEntries[136].Formula = Res.GetString38();
			CodeEntries[136].Rate = Res.GetString236();
			CodeEntries[136].Limit = Res.GetString245();
			// Entries 137 to 146 repeat entries 91 to 100, except that Factor becomes
			// GetString251. That brings back ten Kinds and the common Formula sequence, with Limit
			// GetString237 to 241 in the same places.
			CodeEntries[137].Description = Res.GetString234();
			CodeEntries[137].Kind = Res.GetString38();
			CodeEntries[137].Unit = Res.GetString235();
			CodeEntries[137].Factor = Res.GetString251();
			CodeEntries[137].Formula = Res.GetString153();
			CodeEntries[137].Rate = Res.GetString236();
			CodeEntries[137].Limit = Res.GetString237();
			CodeEntries[138].Description = Res.GetString234();
			CodeEntries[138].Kind = Res.GetString45();
			CodeEntries[138].Unit = Res.GetString235();
			CodeEntries[138].Factor = Res.GetString251();
			CodeEntries[138].Formula = Res.GetString142();
			CodeEntries[138].Rate = Res.GetString236();
			CodeEntries[138].Limit = Res.GetString237();
			CodeEntries[139].Description = Res.GetString234();
			CodeEntries[139].Kind = Res.GetString39();
			CodeEntries[139].Unit = Res.GetString235();
			CodeEntries[139].Factor = Res.GetString251();
			CodeEntries[139].Formula = Res.GetString42();
			CodeEntries[139].Rate = Res.GetString236();
			CodeEntries[139].Limit = Res.GetString237();
			CodeEntries[140].Description = Res.GetString234();
			CodeEntries[140].Kind = Res.GetString42();
			CodeEntries[140].Unit = Res.GetString235();
			CodeEntries[140].Factor = Res.GetString251();
			CodeEntries[140].Formula = Res.GetString39();
			CodeEntries[140].Rate = Res.GetString236();
			CodeEntries[140].Limit = Res.GetString237();
			CodeEntries[141].Description = Res.GetString234();
			CodeEntries[141].Kind = Res.GetString41();
			CodeEntries[141].Unit = Res.GetString235();
			CodeEntries[141].Factor = Res.GetString251();
			CodeEntries[141].Formula = Res.GetString45();
			CodeEntries[141].Rate = Res.GetString236();
			CodeEntries[141].Limit = Res.GetString238();
			CodeEntries[142].Description = Res.GetString234();
			CodeEntries[142].Kind = Res.GetString142();
			CodeEntries[142].Unit = Res.GetString235();
			CodeEntries[142].Factor = Res.GetString251();
			CodeEntries[142].Formula = Res.GetString45();
			CodeEntries[142].Rate = Res.GetString236();
			CodeEntries[142].Limit = Res.GetString237();
			CodeEntries[143].Description = Res.GetString234();
			CodeEntries[143].Kind = Res.GetString96();
			CodeEntries[143].Unit = Res.GetString235();
			CodeEntries[143].Factor = Res.GetString251();
			CodeEntries[143].Formula = Res.GetString38();
			CodeEntries[143].Rate = Res.GetString236();
			CodeEntries[143].Limit = Res.GetString239();
			CodeEntries[144].Description = Res.GetString234();
			CodeEntries[144].Kind = Res.GetString145();
			CodeEntries[144].Unit = Res.GetString235();
			CodeEntries[144].Factor = Res.GetString251();
			CodeEntries[144].Formula = Res.GetString38();
			CodeEntries[144].Rate = Res.GetString236();
			CodeEntries[144].Limit = Res.GetString240();
			CodeEntries[145].Description = Res.GetString234();
			CodeEntries[145].Kind = Res.GetString89();
			CodeEntries[145].Unit = Res.GetString235();
			CodeEntries[145].Factor = Res.GetString251();
			CodeEntries[145].Formula = Res.GetString38();
			CodeEntries[145].Rate = Res.GetString236();
			CodeEntries[145].Limit = Res.GetString241();
			CodeEntries[146].Description = Res.GetString234();
			CodeEntries[146].Kind = Res.GetString148();
			CodeEntries[146].Unit = Res.GetString235();
			CodeEntries[146].Factor = Res.GetString251();
			CodeEntries[146].Formula = Res.GetString38();
			CodeEntries[146].Rate = Res.GetString236();
			CodeEntries[146].Limit = Res.GetString238();
			// Entries 147 to 156 use Unit GetString213 and Factor GetString214 with Rate
			// GetString236. Formula runs 42, 45, 38, 38, 231, 233, 220, 222, 223, 225. Limit uses
			// GetString257 to 262.
			CodeEntries[147].Description = Res.GetString234();
			CodeEntries[147].Kind = Res.GetString38();
			CodeEntries[147].Unit = Res.GetString213();
			CodeEntries[147].Factor = Res.GetString214();
			CodeEntries[147].Formula = Res.GetString42();
			CodeEntries[147].Rate = Res.GetString236();
			CodeEntries[147].Limit = Res.GetString257();
			CodeEntries[148].Description = Res.GetString234();
			CodeEntries[148].Kind = Res.GetString45();
			CodeEntries[148].Unit = Res.GetString213();
			CodeEntries[148].Factor = Res.GetString214();
			CodeEntries[148].Formula = Res.GetString45();
			CodeEntries[148].Rate = Res.GetString236();
			CodeEntries[148].Limit = Res.GetString257();
			CodeEntries[149].Description = Res.GetString234();
			CodeEntries[149].Kind = Res.GetString39();
			CodeEntries[149].Unit = Res.GetString213();
			CodeEntries[149].Factor = Res.GetString214();
			CodeEntries[149].Formula = Res.GetString38();
			CodeEntries[149].Rate = Res.GetString236();
			CodeEntries[149].Limit = Res.GetString258();
			CodeEntries[150].Description = Res.GetString234();
			CodeEntries[150].Kind = Res.GetString42();
			CodeEntries[150].Unit = Res.GetString213();
			CodeEntries[150].Factor = Res.GetString214();
			CodeEntries[150].Formula = Res.GetString38();
			CodeEntries[150].Rate = Res.GetString236();
			CodeEntries[150].Limit = Res.GetString257();
			CodeEntries[151].Description = Res.GetString234();
			CodeEntries[151].Kind = Res.GetString41();
			CodeEntries[151].Unit = Res.GetString213();
			CodeEntries[151].Factor = Res.GetString214();
			CodeEntries[151].Formula = Res.GetString231();
			CodeEntries[151].Rate = Res.GetString236();
			CodeEntries[151].Limit = Res.GetString259();
			CodeEntries[152].Description = Res.GetString234();
			CodeEntries[152].Kind = Res.GetString142();
			CodeEntries[152].Unit = Res.GetString213();
			CodeEntries[152].Factor = Res.GetString214();
			CodeEntries[152].Formula = Res.GetString233();
			CodeEntries[152].Rate = Res.GetString236();
			CodeEntries[152].Limit = Res.GetString260();
			CodeEntries[153].Description = Res.GetString234();
			CodeEntries[153].Kind = Res.GetString96();
			CodeEntries[153].Unit = Res.GetString213();
			CodeEntries[153].Factor = Res.GetString214();
			CodeEntries[153].Formula = Res.GetString220();
			CodeEntries[153].Rate = Res.GetString236();
			CodeEntries[153].Limit = Res.GetString259();
			CodeEntries[154].Description = Res.GetString234();
			CodeEntries[154].Kind = Res.GetString145();
			CodeEntries[154].Unit = Res.GetString213();
			CodeEntries[154].Factor = Res.GetString214();
			CodeEntries[154].Formula = Res.GetString222();
			CodeEntries[154].Rate = Res.GetString236();
			CodeEntries[154].Limit = Res.GetString261();
			CodeEntries[155].Description = Res.GetString234();
			CodeEntries[155].Kind = Res.GetString89();
			CodeEntries[155].Unit = Res.GetString213();
			CodeEntries[155].Factor = Res.GetString214();
			CodeEntries[155].Formula = Res.GetString223();
			CodeEntries[155].Rate = Res.GetString236();
			CodeEntries[155].Limit = Res.GetString262();
			CodeEntries[156].Description = Res.GetString234();
			CodeEntries[156].Kind = Res.GetString148();
			CodeEntries[156].Unit = Res.GetString213();
			CodeEntries[156].Factor = Res.GetString214();
			CodeEntries[156].Formula = Res.GetString225();
			CodeEntries[156].Rate = Res.GetString236();
			CodeEntries[156].Limit = Res.GetString260();
			// Entries 157 to 166 use Unit GetString227 and Factor GetString228. All ten share
			// Limit GetString263, so in this block Kind and Formula alone tell the entries apart.
			// Formula runs 142, 39, 45, 264, 231, 38, 220, 222, 223, 225.
			CodeEntries[157].Description = Res.GetString234();
			CodeEntries[157].Kind = Res.GetString38();
			CodeEntries[157].Unit = Res.GetString227();
			CodeEntries[157].Factor = Res.GetString228();
			CodeEntries[157].Formula = Res.GetString142();
			CodeEntries[157].Rate = Res.GetString236();
			CodeEntries[157].Limit = Res.GetString263();
			CodeEntries[158].Description = Res.GetString234();
			CodeEntries[158].Kind = Res.GetString45();
			CodeEntries[158].Unit = Res.GetString227();
			CodeEntries[158].Factor = Res.GetString228();
			CodeEntries[158].Formula = Res.GetString39();
			CodeEntries[158].Rate = Res.GetString236();
			CodeEntries[158].Limit = Res.GetString263();
			CodeEntries[159].Description = Res.GetString234();
			CodeEntries[159].Kind = Res.GetString39();
			CodeEntries[159].Unit = Res.GetString227();
			CodeEntries[159].Factor = Res.GetString228();
			CodeEntries[159].Formula = Res.GetString45();
			CodeEntries[159].Rate = Res.GetString236();
			CodeEntries[159].Limit = Res.GetString263();
			CodeEntries[160].Description = Res.GetString234();
			CodeEntries[160].Kind = Res.GetString42();
			CodeEntries[160].Unit = Res.GetString227();
			CodeEntries[160].Factor = Res.GetString228();
			CodeEntries[160].Formula = Res.GetString264();
			CodeEntries[160].Rate = Res.GetString236();
			CodeEntries[160].Limit = Res.GetString263();
			CodeEntries[161].Description = Res.GetString234();
			CodeEntries[161].Kind = Res.GetString41();
			CodeEntries[161].Unit = Res.GetString227();
			CodeEntries[161].Factor = Res.GetString228();
			CodeEntries[161].Formula = Res.GetString231();
			CodeEntries[161].Rate = Res.GetString236();
			CodeEntries[161].Limit = Res.GetString263();
			CodeEntries[162].Description = Res.GetString234();
			CodeEntries[162].Kind = Res.GetString142();
			CodeEntries[162].Unit = Res.GetString227();
			CodeEntries[162].Factor = Res.GetString228();
			CodeEntries[162].Formula = Res.GetString38();
			CodeEntries[162].Rate = Res.GetString236();
			CodeEntries[162].Limit = Res.GetString263();
			CodeEntries[163].Description = Res.GetString234();
			CodeEntries[163].Kind = Res.GetString96();
			CodeEntries[163].Unit = Res.GetString227();
			CodeEntries[163].Factor = Res.GetString228();
			CodeEntries[163].Formula = Res.GetString220();
			CodeEntries[163].Rate = Res.GetString236();
			CodeEntries[163].Limit = Res.GetString263();
			CodeEntries[164].Description = Res.GetString234();
			CodeEntries[164].Kind = Res.GetString145();
			CodeEntries[164].Unit = Res.GetString227();
			CodeEntries[164].Factor = Res.GetString228();
			CodeEntries[164].Formula = Res.GetString222();
			CodeEntries[164].Rate = Res.GetString236();
			CodeEntries[164].Limit = Res.GetString263();
			CodeEntries[165].Description = Res.GetString234();
			CodeEntries[165].Kind = Res.GetString89();
			CodeEntries[165].Unit = Res.GetString227();
			CodeEntries[165].Factor = Res.GetString228();
			CodeEntries[165].Formula = Res.GetString223();
			CodeEntries[165].Rate = Res.GetString236();
			CodeEntries[165].Limit = Res.GetString263();
			CodeEntries[166].Description = Res.GetString234();
			CodeEntries[166].Kind = Res.GetString148();
			CodeEntries[166].Unit = Res.GetString227();
			CodeEntries[166].Factor = Res.GetString228();
			CodeEntries[166].Formula = Res.GetString225();
			CodeEntries[166].Rate = Res.GetString236();
			CodeEntries[166].Limit = Res.GetString263();
			// Entries 167 to 176 start the GetString265 description group. Every entry with that
			// description has Rate GetString267. Unit is GetString266 and Factor GetString183.
			// Formula runs 153, 142, 42, 39, 45, 45, 220, 222, 223, 38. Limit is GetString268,
			// except 171 and 176 (269), 173 and 174 (270) and 175 (271).
			CodeEntries[167].Description = Res.GetString265();
			CodeEntries[167].Kind = Res.GetString38();
			CodeEntries[167].Unit = Res.GetString266();
			CodeEntries[167].Factor = Res.GetString183();
			CodeEntries[167].Formula = Res.GetString153();
			CodeEntries[167].Rate = Res.GetString267();
			CodeEntries[167].Limit = Res.GetString268();
			CodeEntries[168].Description = Res.GetString265();
			CodeEntries[168].Kind = Res.GetString45();
			CodeEntries[168].Unit = Res.GetString266();
			CodeEntries[168].Factor = Res.GetString183();
			CodeEntries[168].Formula = Res.GetString142();
			CodeEntries[168].Rate = Res.GetString267();
			CodeEntries[168].Limit = Res.GetString268();
			CodeEntries[169].Description = Res.GetString265();
			CodeEntries[169].Kind = Res.GetString39();
			CodeEntries[169].Unit = Res.GetString266();
			CodeEntries[169].Factor = Res.GetString183();
			CodeEntries[169].Formula = Res.GetString42();
			CodeEntries[169].Rate = Res.GetString267();
			CodeEntries[169].Limit = Res.GetString268();
			CodeEntries[170].Description = Res.GetString265();
			CodeEntries[170].Kind = Res.GetString42();
			CodeEntries[170].Unit = Res.GetString266();
			CodeEntries[170].Factor = Res.GetString183();
			CodeEntries[170].Formula = Res.GetString39();
			CodeEntries[170].Rate = Res.GetString267();
			CodeEntries[170].Limit = Res.GetString268();
			CodeEntries[171].Description = Res.GetString265();
			CodeEntries[171].Kind = Res.GetString41();
			CodeEntries[171].Unit = Res.GetString266();
			CodeEntries[171].Factor = Res.GetString183();
			CodeEntries[171].Formula = Res.GetString45();
			CodeEntries[171].Rate = Res.GetString267();
			CodeEntries[171].Limit = Res.GetString269();
			CodeEntries[172].Description = Res.GetString265();
			CodeEntries[172].Kind = Res.GetString142();
			CodeEntries[172].Unit = Res.GetString266();
			CodeEntries[172].Factor = Res.GetString183();
			CodeEntries[172].Formula = Res.GetString45();
			CodeEntries[172].Rate = Res.GetString267();
			CodeEntries[172].Limit = Res.GetString268();
			CodeEntries[173].Description = Res.GetString265();
			CodeEntries[173].Kind = Res.GetString96();
			CodeEntries[173].Unit = Res.GetString266();
			CodeEntries[173].Factor = Res.GetString183();
			CodeEntries[173].Formula = Res.GetString220();
			CodeEntries[173].Rate = Res.GetString267();
			CodeEntries[173].Limit = Res.GetString270();
			CodeEntries[174].Description = Res.GetString265();
			CodeEntries[174].Kind = Res.GetString145();
			CodeEntries[174].Unit = Res.GetString266();
			CodeEntries[174].Factor = Res.GetString183();
			CodeEntries[174].Formula = Res.GetString222();
			CodeEntries[174].Rate = Res.GetString267();
			CodeEntries[174].Limit = Res.GetString270();
			CodeEntries[175].Description = Res.GetString265();
			CodeEntries[175].Kind = Res.GetString89();
			CodeEntries[175].Unit = Res.GetString266();
			CodeEntries[175].Factor = Res.GetString183();
			CodeEntries[175].Formula = Res.GetString223();
			CodeEntries[175].Rate = Res.GetString267();
			CodeEntries[175].Limit = Res.GetString271();
			CodeEntries[176].Description = Res.GetString265();
			CodeEntries[176].Kind = Res.GetString148();
			CodeEntries[176].Unit = Res.GetString266();
			CodeEntries[176].Factor = Res.GetString183();
			CodeEntries[176].Formula = Res.GetString38();
			CodeEntries[176].Rate = Res.GetString267();
			CodeEntries[176].Limit = Res.GetString269();
			// Entries 177 to 186 repeat entries 167 to 176 field for field, except that Factor
			// becomes GetString206. For example, entry 185 has Formula GetString223 and Limit
			// GetString271, like entry 175.
			CodeEntries[177].Description = Res.GetString265();
			CodeEntries[177].Kind = Res.GetString38();
			CodeEntries[177].Unit = Res.GetString266();
			CodeEntries[177].Factor = Res.GetString206();
			CodeEntries[177].Formula = Res.GetString153();
			CodeEntries[177].Rate = Res.GetString267();
			CodeEntries[177].Limit = Res.GetString268();
			CodeEntries[178].Description = Res.GetString265();
			CodeEntries[178].Kind = Res.GetString45();
			CodeEntries[178].Unit = Res.GetString266();
			CodeEntries[178].Factor = Res.GetString206();
			CodeEntries[178].Formula = Res.GetString142();
			CodeEntries[178].Rate = Res.GetString267();
			CodeEntries[178].Limit = Res.GetString268();
			CodeEntries[179].Description = Res.GetString265();
			CodeEntries[179].Kind = Res.GetString39();
			CodeEntries[179].Unit = Res.GetString266();
			CodeEntries[179].Factor = Res.GetString206();
			CodeEntries[179].Formula = Res.GetString42();
			CodeEntries[179].Rate = Res.GetString267();
			CodeEntries[179].Limit = Res.GetString268();
			CodeEntries[180].Description = Res.GetString265();
			CodeEntries[180].Kind = Res.GetString42();
			CodeEntries[180].Unit = Res.GetString266();
			CodeEntries[180].Factor = Res.GetString206();
			CodeEntries[180].Formula = Res.GetString39();
			CodeEntries[180].Rate = Res.GetString267();
			CodeEntries[180].Limit = Res.GetString268();
			CodeEntries[181].Description = Res.GetString265();
			CodeEntries[181].Kind = Res.GetString41();
			CodeEntries[181].Unit = Res.GetString266();
			CodeEntries[181].Factor = Res.GetString206();
			CodeEntries[181].Formula = Res.GetString45();
			CodeEntries[181].Rate = Res.GetString267();
			CodeEntries[181].Limit = Res.GetString269();
			CodeEntries[182].Description = Res.GetString265();
			CodeEntries[182].Kind = Res.GetString142();
			CodeEntries[182].Unit = Res.GetString266();
			CodeEntries[182].Factor = Res.GetString206();
			CodeEntries[182].Formula = Res.GetString45();
			CodeEntries[182].Rate = Res.GetString267();
			CodeEntries[182].Limit = Res.GetString268();
			CodeEntries[183].Description = Res.GetString265();
			CodeEntries[183].Kind = Res.GetString96();
			CodeEntries[183].Unit = Res.GetString266();
			CodeEntries[183].Factor = Res.GetString206();
			CodeEntries[183].Formula = Res.GetString220();
			CodeEntries[183].Rate = Res.GetString267();
			CodeEntries[183].Limit = Res.GetString270();
			CodeEntries[184].Description = Res.GetString265();
			CodeEntries[184].Kind = Res.GetString145();
			CodeEntries[184].Unit = Res.GetString266();
			CodeEntries[184].Factor = Res.GetString206();
			CodeEntries[184].Formula = Res.GetString222();
			CodeEntries[184].Rate = Res.GetString267();
			CodeEntries[184].Limit = Res.GetString270();
			CodeEntries[185].Description = Res.GetString265();
			CodeEntries[185].Kind = Res.GetString89();
			CodeEntries[185].Unit = Res.GetString266();
			CodeEntries[185].Factor = Res.GetString206();
			CodeEntries[185].Formula = Res.GetString223();
			CodeEntries[185].Rate = Res.GetString267();
			CodeEntries[185].Limit = Res.GetString271();
			CodeEntries[186].Description = Res.GetString265();
			CodeEntries[186].Kind = Res.GetString148();
			CodeEntries[186].Unit = Res.GetString266();
			CodeEntries[186].Factor = Res.GetString206();
			CodeEntries[186].Formula = Res.GetString38();
			CodeEntries[186].Rate = Res.GetString267();
			CodeEntries[186].Limit = Res.GetString269();
			// Entries 187 to 196 use Unit GetString205 and Factor GetString250. Formula runs 145,
			// 42, 45, 45, 231, 233, 220, 222, 223, 225. Limit takes GetString272 to 276, and 272
			// appears four times.
			CodeEntries[187].Description = Res.GetString265();
			CodeEntries[187].Kind = Res.GetString38();
			CodeEntries[187].Unit = Res.GetString205();
			CodeEntries[187].Factor = Res.GetString250();
			CodeEntries[187].Formula = Res.GetString145();
			CodeEntries[187].Rate = Res.GetString267();
			CodeEntries[187].Limit = Res.GetString272();
			CodeEntries[188].Description = Res.GetString265();
			CodeEntries[188].Kind = Res.GetString45();
			CodeEntries[188].Unit = Res.GetString205();
			CodeEntries[188].Factor = Res.GetString250();
			CodeEntries[188].Formula = Res.GetString42();
			CodeEntries[188].Rate = Res.GetString267();
			CodeEntries[188].Limit = Res.GetString272();
			CodeEntries[189].Description = Res.GetString265();
			CodeEntries[189].Kind = Res.GetString39();
			CodeEntries[189].Unit = Res.GetString205();
			CodeEntries[189].Factor = Res.GetString250();
			CodeEntries[189].Formula = Res.GetString45();
			CodeEntries[189].Rate = Res.GetString267();
			CodeEntries[189].Limit = Res.GetString273();
			CodeEntries[190].Description = Res.GetString265();
			CodeEntries[190].Kind = Res.GetString42();
			CodeEntries[190].Unit = Res.GetString205();
			CodeEntries[190].Factor = Res.GetString250();
			CodeEntries[190].Formula = Res.GetString45();
			CodeEntries[190].Rate = Res.GetString267();
			CodeEntries[190].Limit = Res.GetString272();
			CodeEntries[191].Description = Res.GetString265();
			CodeEntries[191].Kind = Res.GetString41();
			CodeEntries[191].Unit = Res.GetString205();
			CodeEntries[191].Factor = Res.GetString250();
			CodeEntries[191].Formula = Res.GetString231();
			CodeEntries[191].Rate = Res.GetString267();
			CodeEntries[191].Limit = Res.GetString274();
			CodeEntries[192].Description = Res.GetString265();
			CodeEntries[192].Kind = Res.GetString142();
			CodeEntries[192].Unit = Res.GetString205();
			CodeEntries[192].Factor = Res.GetString250();
			CodeEntries[192].Formula = Res.GetString233();
			CodeEntries[192].Rate = Res.GetString267();
			CodeEntries[192].Limit = Res.GetString273();
			CodeEntries[193].Description = Res.GetString265();
			CodeEntries[193].Kind = Res.GetString96();
			CodeEntries[193].Unit = Res.GetString205();
			CodeEntries[193].Factor = Res.GetString250();
			CodeEntries[193].Formula = Res.GetString220();
			CodeEntries[193].Rate = Res.GetString267();
			CodeEntries[193].Limit = Res.GetString275();
			CodeEntries[194].Description = Res.GetString265();
			CodeEntries[194].Kind = Res.GetString145();
			CodeEntries[194].Unit = Res.GetString205();
			CodeEntries[194].Factor = Res.GetString250();
			CodeEntries[194].Formula = Res.GetString222();
			CodeEntries[194].Rate = Res.GetString267();
			CodeEntries[194].Limit = Res.GetString272();
			CodeEntries[195].Description = Res.GetString265();
			CodeEntries[195].Kind = Res.GetString89();
			CodeEntries[195].Unit = Res.GetString205();
			CodeEntries[195].Factor = Res.GetString250();
			CodeEntries[195].Formula = Res.GetString223();
			CodeEntries[195].Rate = Res.GetString267();
			CodeEntries[195].Limit = Res.GetString273();
			CodeEntries[196].Description = Res.GetString265();
			CodeEntries[196].Kind = Res.GetString148();
			CodeEntries[196].Unit = Res.GetString205();
			CodeEntries[196].Factor = Res.GetString250();
			CodeEntries[196].Formula = Res.GetString225();
			CodeEntries[196].Rate = Res.GetString267();
			CodeEntries[196].Limit = Res.GetString276();
			// Entries 197 to 206 repeat entries 187 to 196 field for field, except that Factor
			// becomes GetString256.
			CodeEntries[197].Description = Res.GetString265();
			CodeEntries[197].Kind = Res.GetString38();
			CodeEntries[197].Unit = Res.GetString205();
			CodeEntries[197].Factor = Res.GetString256();
			CodeEntries[197].Formula = Res.GetString145();
			CodeEntries[197].Rate = Res.GetString267();
			CodeEntries[197].Limit = Res.GetString272();
			CodeEntries[198].Description = Res.GetString265();
			CodeEntries[198].Kind = Res.GetString45();
			CodeEntries[198].Unit = Res.GetString205();
			CodeEntries[198].Factor = Res.GetString256();
			CodeEntries[198].Formula = Res.GetString42();
			CodeEntries[198].Rate = Res.GetString267();
			CodeEntries[198].Limit = Res.GetString272();
			CodeEntries[199].Description = Res.GetString265();
			CodeEntries[199].Kind = Res.GetString39();
			CodeEntries[199].Unit = Res.GetString205();
			CodeEntries[199].Factor = Res.GetString256();
			CodeEntries[199].Formula = Res.GetString45();
			CodeEntries[199].Rate = Res.GetString267();
			CodeEntries[199].Limit = Res.GetString273();
			CodeEntries[200].Description = Res.GetString265();
			CodeEntries[200].Kind = Res.GetString42();
			CodeEntries[200].Unit = Res.GetString205();
			CodeEntries[200].Factor = Res.GetString256();
			CodeEntries[200].Formula = Res.GetString45();
			CodeEntries[200].Rate = Res.GetString267();
			CodeEntries[200].Limit = Res.GetString272();
			CodeEntries[201].Description = Res.GetString265();
			CodeEntries[201].Kind = Res.GetString41();
			CodeEntries[201].Unit = Res.GetString205();
			CodeEntries[201].Factor = Res.GetString256();
			CodeEntries[201].Formula = Res.GetString231();
			CodeEntries[201].Rate = Res.GetString267();
			CodeEntries[201].Limit = Res.GetString274();
			CodeEntries[202].Description = Res.GetString265();
			CodeEntries[202].Kind = Res.GetString142();
			CodeEntries[202].Unit = Res.GetString205();
			CodeEntries[202].Factor = Res.GetString256();
			CodeEntries[202].Formula = Res.GetString233();
			CodeEntries[202].Rate = Res.GetString267();
			CodeEntries[202].Limit = Res.GetString273();
			CodeEntries[203].Description = Res.GetString265();
			CodeEntries[203].Kind = Res.GetString96();
			CodeEntries[203].Unit = Res.GetString205();
			CodeEntries[203].Factor = Res.GetString256();
			CodeEntries[203].Formula = Res.GetString220();
			CodeEntries[203].Rate = Res.GetString267();
			CodeEntries[203].Limit = Res.GetString275();
			CodeEntries[204].Description = Res.GetString265();
			CodeEntries[204].Kind = Res.GetString145();
			CodeEntries[204].Unit = Res.GetString205();
			CodeEntries[204].Factor = Res.GetString256();
			CodeEntries[204].Formula = Res.GetString222();
			CodeEntries[204].Rate = Res.GetString267();
			CodeEntries[204].Limit = Res.GetString272();
			CodeEntries[205].Description = Res.GetString265();
			CodeEntries[205].Kind = Res.GetString89();
			CodeEntries[205].Unit = Res.GetString205();
			CodeEntries[205].Factor = Res.GetString256();
			CodeEntries[205].Formula = Res.GetString223();
			CodeEntries[205].Rate = Res.GetString267();
			CodeEntries[205].Limit = Res.GetString273();
			CodeEntries[206].Description = Res.GetString265();
			CodeEntries[206].Kind = Res.GetString148();
			CodeEntries[206].Unit = Res.GetString205();
			CodeEntries[206].Factor = Res.GetString256();
			CodeEntries[206].Formula = Res.GetString225();
			CodeEntries[206].Rate = Res.GetString267();
			CodeEntries[206].Limit = Res.GetString276();
			// Entries 207 to 216 use Unit GetString190 and Factor GetString251. They use the same
			// Formula sequence as 187 to 196. Limit is GetString116 for entries 207, 208, 210 and
			// 214. GetString116 is also ExtraRows[2].Description.
			CodeEntries[207].Description = Res.GetString265();
			CodeEntries[207].Kind = Res.GetString38();
			CodeEntries[207].Unit = Res.GetString190();
			CodeEntries[207].Factor = Res.GetString251();
			CodeEntries[207].Formula = Res.GetString145();
			CodeEntries[207].Rate = Res.GetString267();
			CodeEntries[207].Limit = Res.GetString116();
			CodeEntries[208].Description = Res.GetString265();
			CodeEntries[208].Kind = Res.GetString45();
			CodeEntries[208].Unit = Res.GetString190();
			CodeEntries[208].Factor = Res.GetString251();
			CodeEntries[208].Formula = Res.GetString42();
			CodeEntries[208].Rate = Res.GetString267();
			CodeEntries[208].Limit = Res.GetString116();
			CodeEntries[209].Description = Res.GetString265();
			CodeEntries[209].Kind = Res.GetString39();
			CodeEntries[209].Unit = Res.GetString190();
			CodeEntries[209].Factor = Res.GetString251();
			CodeEntries[209].Formula = Res.GetString45();
			CodeEntries[209].Rate = Res.GetString267();
			CodeEntries[209].Limit = Res.GetString277();
			CodeEntries[210].Description = Res.GetString265();
			CodeEntries[210].Kind = Res.GetString42();
			CodeEntries[210].Unit = Res.GetString190();
			CodeEntries[210].Factor = Res.GetString251();
			CodeEntries[210].Formula = Res.GetString45();
			CodeEntries[210].Rate = Res.GetString267();
			CodeEntries[210].Limit = Res.GetString116();
			CodeEntries[211].Description = Res.GetString265();
			CodeEntries[211].Kind = Res.GetString41();
			CodeEntries[211].Unit = Res.GetString190();
			CodeEntries[211].Factor = Res.GetString251();
			CodeEntries[211].Formula = Res.GetString231();
			CodeEntries[211].Rate = Res.GetString267();
			CodeEntries[211].Limit = Res.GetString278();
			CodeEntries[212].Description = Res.GetString265();
			CodeEntries[212].Kind = Res.GetString142();
			CodeEntries[212].Unit = Res.GetString190();
			CodeEntries[212].Factor = Res.GetString251();
			CodeEntries[212].Formula = Res.GetString233();
			CodeEntries[212].Rate = Res.GetString267();
			CodeEntries[212].Limit = Res.GetString279();
			CodeEntries[213].Description = Res.GetString265();
			CodeEntries[213].Kind = Res.GetString96();
			CodeEntries[213].Unit = Res.GetString190();
			CodeEntries[213].Factor = Res.GetString251();
			CodeEntries[213].Formula = Res.GetString220();
			CodeEntries[213].Rate = Res.GetString267();
			CodeEntries[213].Limit = Res.GetString280();
			CodeEntries[214].Description = Res.GetString265();
			CodeEntries[214].Kind = Res.GetString145();
			CodeEntries[214].Unit = Res.GetString190();
			CodeEntries[214].Factor = Res.GetString251();
			CodeEntries[214].Formula = Res.GetString222();
			CodeEntries[214].Rate = Res.GetString267();
			CodeEntries[214].Limit = Res.GetString116();
			CodeEntries[215].Description = Res.GetString265();
			CodeEntries[215].Kind = Res.GetString89();
			CodeEntries[215].Unit = Res.GetString190();
			CodeEntries[215].Factor = Res.GetString251();
			CodeEntries[215].Formula = Res.GetString223();
			CodeEntries[215].Rate = Res.GetString267();
			CodeEntries[215].Limit = Res.GetString279();
			CodeEntries[216].Description = Res.GetString265();
			CodeEntries[216].Kind = Res.GetString148();
			CodeEntries[216].Unit = Res.GetString190();
			CodeEntries[216].Factor = Res.GetString251();
			CodeEntries[216].Formula = Res.GetString225();
			CodeEntries[216].Rate = Res.GetString267();
			CodeEntries[216].Limit = Res.GetString281();
			// Entries 217 to 226 use Unit GetString235 and Factor GetString251. Formula runs 148,
			// 41, 39, 45, 45, 233, 220, 38, 223, 38. Limit is GetString282 for four entries, with
			// single strings elsewhere.
			CodeEntries[217].Description = Res.GetString265();
			CodeEntries[217].Kind = Res.GetString38();
			CodeEntries[217].Unit = Res.GetString235();
			CodeEntries[217].Factor = Res.GetString251();
			CodeEntries[217].Formula = Res.GetString148();
			CodeEntries[217].Rate = Res.GetString267();
			CodeEntries[217].Limit = Res.GetString282();
			CodeEntries[218].Description = Res.GetString265();
			CodeEntries[218].Kind = Res.GetString45();
			CodeEntries[218].Unit = Res.GetString235();
			CodeEntries[218].Factor = Res.GetString251();
			CodeEntries[218].Formula = Res.GetString41();
			CodeEntries[218].Rate = Res.GetString267();
			CodeEntries[218].Limit = Res.GetString282();
			CodeEntries[219].Description = Res.GetString265();
			CodeEntries[219].Kind = Res.GetString39();
			CodeEntries[219].Unit = Res.GetString235();
			CodeEntries[219].Factor = Res.GetString251();
			CodeEntries[219].Formula = Res.GetString39();
			CodeEntries[219].Rate = Res.GetString267();
			CodeEntries[219].Limit = Res.GetString283();
			CodeEntries[220].Description = Res.GetString265();
			CodeEntries[220].Kind = Res.GetString42();
			CodeEntries[220].Unit = Res.GetString235();
			CodeEntries[220].Factor = Res.GetString251();
			CodeEntries[220].Formula = Res.GetString45();
			CodeEntries[220].Rate = Res.GetString267();
			CodeEntries[220].Limit = Res.GetString284();
			CodeEntries[221].Description = Res.GetString265();
			CodeEntries[221].Kind = Res.GetString41();
			CodeEntries[221].Unit = Res.GetString235();
			CodeEntries[221].Factor = Res.GetString251();
			CodeEntries[221].Formula = Res.GetString45();
			CodeEntries[221].Rate = Res.GetString267();
			CodeEntries[221].Limit = Res.GetString282();
			CodeEntries[222].Description = Res.GetString265();
			CodeEntries[222].Kind = Res.GetString142();
			CodeEntries[222].Unit = Res.GetString235();
			CodeEntries[222].Factor = Res.GetString251();
			CodeEntries[222].Formula = Res.GetString233();
			CodeEntries[222].Rate = Res.GetString267();
			CodeEntries[222].Limit = Res.GetString285();
			CodeEntries[223].Description = Res.GetString265();
			CodeEntries[223].Kind = Res.GetString96();
			CodeEntries[223].Unit = Res.GetString235();
			CodeEntries[223].Factor = Res.GetString251();
			CodeEntries[223].Formula = Res.GetString220();
			CodeEntries[223].Rate = Res.GetString267();
			CodeEntries[223].Limit = Res.GetString286();
			CodeEntries[224].Description = Res.GetString265();
			CodeEntries[224].Kind = Res.GetString145();
			CodeEntries[224].Unit = Res.GetString235();
			CodeEntries[224].Factor = Res.GetString251();
			CodeEntries[224].Formula = Res.GetString38();
			CodeEntries[224].Rate = Res.GetString267();
			CodeEntries[224].Limit = Res.GetString284();
			CodeEntries[225].Description = Res.GetString265();
			CodeEntries[225].Kind = Res.GetString89();
			CodeEntries[225].Unit = Res.GetString235();
			CodeEntries[225].Factor = Res.GetString251();
			CodeEntries[225].Formula = Res.GetString223();
			CodeEntries[225].Rate = Res.GetString267();
			CodeEntries[225].Limit = Res.GetString287();
			CodeEntries[226].Description = Res.GetString265();
			CodeEntries[226].Kind = Res.GetString148();
			CodeEntries[226].Unit = Res.GetString235();
			CodeEntries[226].Factor = Res.GetString251();
			CodeEntries[226].Formula = Res.GetString38();
			CodeEntries[226].Rate = Res.GetString267();
			CodeEntries[226].Limit = Res.GetString282();
			// Entries 227 to 236 use Factor GetString214. Unit is GetString288 except entries 230
			// and 234, which get GetString289. Limit is GetString25 for entries 227 to 229 and
			// 232, and entries 231 and 236 share GetString291.
			CodeEntries[227].Description = Res.GetString265();
			CodeEntries[227].Kind = Res.GetString38();
			CodeEntries[227].Unit = Res.GetString288();
			CodeEntries[227].Factor = Res.GetString214();
			CodeEntries[227].Formula = Res.GetString142();
			CodeEntries[227].Rate = Res.GetString267();
			CodeEntries[227].Limit = Res.GetString25();
			CodeEntries[228].Description = Res.GetString265();
			CodeEntries[228].Kind = Res.GetString45();
			CodeEntries[228].Unit = Res.GetString288();
			CodeEntries[228].Factor = Res.GetString214();
			CodeEntries[228].Formula = Res.GetString39();
			CodeEntries[228].Rate = Res.GetString267();
			CodeEntries[228].Limit = Res.GetString25();
			CodeEntries[229].Description = Res.GetString265();
			CodeEntries[229].Kind = Res.GetString39();
			CodeEntries[229].Unit = Res.GetString288();
			CodeEntries[229].Factor = Res.GetString214();
			CodeEntries[229].Formula = Res.GetString45();
			CodeEntries[229].Rate = Res.GetString267();
			CodeEntries[229].Limit = Res.GetString25();
			CodeEntries[230].Description = Res.GetString265();
			CodeEntries[230].Kind = Res.GetString42();
			CodeEntries[230].Unit = Res.GetString289();
			CodeEntries[230].Factor = Res.GetString214();
			CodeEntries[230].Formula = Res.GetString38();
			CodeEntries[230].Rate = Res.GetString267();
			CodeEntries[230].Limit = Res.GetString290();
			CodeEntries[231].Description = Res.GetString265();
			CodeEntries[231].Kind = Res.GetString41();
			CodeEntries[231].Unit = Res.GetString288();
			CodeEntries[231].Factor = Res.GetString214();
			CodeEntries[231].Formula = Res.GetString38();
			CodeEntries[231].Rate = Res.GetString267();
			CodeEntries[231].Limit = Res.GetString291();
			CodeEntries[232].Description = Res.GetString265();
			CodeEntries[232].Kind = Res.GetString142();
			CodeEntries[232].Unit = Res.GetString288();
			CodeEntries[232].Factor = Res.GetString214();
			CodeEntries[232].Formula = Res.GetString38();
			CodeEntries[232].Rate = Res.GetString267();
			CodeEntries[232].Limit = Res.GetString25();
			CodeEntries[233].Description = Res.GetString265();
			CodeEntries[233].Kind = Res.GetString96();
			CodeEntries[233].Unit = Res.GetString288();
			CodeEntries[233].Factor = Res.GetString214();
			CodeEntries[233].Formula = Res.GetString220();
			CodeEntries[233].Rate = Res.GetString267();
			CodeEntries[233].Limit = Res.GetString292();
			CodeEntries[234].Description = Res.GetString265();
			CodeEntries[234].Kind = Res.GetString145();
			CodeEntries[234].Unit = Res.GetString289();
			CodeEntries[234].Factor = Res.GetString214();
			CodeEntries[234].Formula = Res.GetString222();
			CodeEntries[234].Rate = Res.GetString267();
			CodeEntries[234].Limit = Res.GetString293();
			CodeEntries[235].Description = Res.GetString265();
			CodeEntries[235].Kind = Res.GetString89();
			CodeEntries[235].Unit = Res.GetString288();
			CodeEntries[235].Factor = Res.GetString214();
			CodeEntries[235].Formula = Res.GetString223();
			CodeEntries[235].Rate = Res.GetString267();
			CodeEntries[235].Limit = Res.GetString294();
			CodeEntries[236].Description = Res.GetString265();
			CodeEntries[236].Kind = Res.GetString148();
			CodeEntries[236].Unit = Res.GetString288();
			CodeEntries[236].Factor = Res.GetString214();
			CodeEntries[236].Formula = Res.GetString225();
			CodeEntries[236].Rate = Res.GetString267();
			CodeEntries[236].Limit = Res.GetString291();
			// Entries 237 to 246 use Unit GetString227 and Factor GetString228. Entries 240 to 246
			// all share Limit GetString298. Formula runs 41, 45, 38, 264, 299, 38, 220, 222, 223,
			// 225.
			CodeEntries[237].Description = Res.GetString265();
			CodeEntries[237].Kind = Res.GetString38();
			CodeEntries[237].Unit = Res.GetString227();
			CodeEntries[237].Factor = Res.GetString228();
			CodeEntries[237].Formula = Res.GetString41();
			CodeEntries[237].Rate = Res.GetString267();
			CodeEntries[237].Limit = Res.GetString295();
			CodeEntries[238].Description = Res.GetString265();
			CodeEntries[238].Kind = Res.GetString45();
			CodeEntries[238].Unit = Res.GetString227();
			CodeEntries[238].Factor = Res.GetString228();
			CodeEntries[238].Formula = Res.GetString45();
			CodeEntries[238].Rate = Res.GetString267();
			CodeEntries[238].Limit = Res.GetString296();
			CodeEntries[239].Description = Res.GetString265();
			CodeEntries[239].Kind = Res.GetString39();
			CodeEntries[239].Unit = Res.GetString227();
			CodeEntries[239].Factor = Res.GetString228();
			CodeEntries[239].Formula = Res.GetString38();
			CodeEntries[239].Rate = Res.GetString267();
			CodeEntries[239].Limit = Res.GetString297();
			CodeEntries[240].Description = Res.GetString265();
			CodeEntries[240].Kind = Res.GetString42();
			CodeEntries[240].Unit = Res.GetString227();
			CodeEntries[240].Factor = Res.GetString228();
			CodeEntries[240].Formula = Res.GetString264();
			CodeEntries[240].Rate = Res.GetString267();
			CodeEntries[240].Limit = Res.GetString298();
			CodeEntries[241].Description = Res.GetString265();
			CodeEntries[241].Kind = Res.GetString41();
			CodeEntries[241].Unit = Res.GetString227();
			CodeEntries[241].Factor = Res.GetString228();
			CodeEntries[241].Formula = Res.GetString299();
			CodeEntries[241].Rate = Res.GetString267();
			CodeEntries[241].Limit = Res.GetString298();
			CodeEntries[242].Description = Res.GetString265();
			CodeEntries[242].Kind = Res.GetString142();
			CodeEntries[242].Unit = Res.GetString227();
			CodeEntries[242].Factor = Res.GetString228();
			CodeEntries[242].Formula = Res.GetString38();
			CodeEntries[242].Rate = Res.GetString267();
			CodeEntries[242].Limit = Res.GetString298();
			CodeEntries[243].Description = Res.GetString265();
			CodeEntries[243].Kind = Res.GetString96();
			CodeEntries[243].Unit = Res.GetString227();
			CodeEntries[243].Factor = Res.GetString228();
			CodeEntries[243].Formula = Res.GetString220();
			CodeEntries[243].Rate = Res.GetString267();
			CodeEntries[243].Limit = Res.GetString298();
			CodeEntries[244].Description = Res.GetString265();
			CodeEntries[244].Kind = Res.GetString145();
			CodeEntries[244].Unit = Res.GetString227();
			CodeEntries[244].Factor = Res.GetString228();
			CodeEntries[244].Formula = Res.GetString222();
			CodeEntries[244].Rate = Res.GetString267();
			CodeEntries[244].Limit = Res.GetString298();
			CodeEntries[245].Description = Res.GetString265();
			CodeEntries[245].Kind = Res.GetString89();
			CodeEntries[245].Unit = Res.GetString227();
			CodeEntries[245].Factor = Res.GetString228();
			CodeEntries[245].Formula = Res.GetString223();
			CodeEntries[245].Rate = Res.GetString267();
			CodeEntries[245].Limit = Res.GetString298();
			CodeEntries[246].Description = Res.GetString265();
			CodeEntries[246].Kind = Res.GetString148();
			CodeEntries[246].Unit = Res.GetString227();
			CodeEntries[246].Factor = Res.GetString228();
			CodeEntries[246].Formula = Res.GetString225();
			CodeEntries[246].Rate = Res.GetString267();
			CodeEntries[246].Limit = Res.GetString298();
			// Entries 247 to 256 repeat entries 227 to 236 field for field, including the
			// GetString289 Unit on the fourth and eighth entries, except that Factor becomes
			// GetString300.
			CodeEntries[247].Description = Res.GetString265();
			CodeEntries[247].Kind = Res.GetString38();
			CodeEntries[247].Unit = Res.GetString288();
			CodeEntries[247].Factor = Res.GetString300();
			CodeEntries[247].Formula = Res.GetString142();
			CodeEntries[247].Rate = Res.GetString267();
			CodeEntries[247].Limit = Res.GetString25();
			CodeEntries[248].Description = Res.GetString265();
			CodeEntries[248].Kind = Res.GetString45();
			CodeEntries[248].Unit = Res.GetString288();
			CodeEntries[248].Factor = Res.GetString300();
			CodeEntries[248].Formula = Res.GetString39();
			CodeEntries[248].Rate = Res.GetString267();
			CodeEntries[248].Limit = Res.GetString25();
			CodeEntries[249].Description = Res.GetString265();
			CodeEntries[249].Kind = Res.GetString39();
			CodeEntries[249].Unit = Res.GetString288();
			CodeEntries[249].Factor = Res.GetString300();
			CodeEntries[249].Formula = Res.GetString45();
			CodeEntries[249].Rate = Res.GetString267();
			CodeEntries[249].Limit = Res.GetString25();
			CodeEntries[250].Description = Res.GetString265();
			CodeEntries[250].Kind = Res.GetString42();
			CodeEntries[250].Unit = Res.GetString289();
			CodeEntries[250].Factor = Res.GetString300();
			CodeEntries[250].Formula = Res.GetString38();
			CodeEntries[250].Rate = Res.GetString267();
			CodeEntries[250].Limit = Res.GetString290();
			CodeEntries[251].Description = Res.GetString265();
			CodeEntries[251].Kind = Res.GetString41();
			CodeEntries[251].Unit = Res.GetString288();
			CodeEntries[251].Factor = Res.GetString300();
			CodeEntries[251].Formula = Res.GetString38();
			CodeEntries[251].Rate = Res.GetString267();
			CodeEntries[251].Limit = Res.GetString291();
			CodeEntries[252].Description = Res.GetString265();
			CodeEntries[252].Kind = Res.GetString142();
			CodeEntries[252].Unit = Res.GetString288();
			CodeEntries[252].Factor = Res.GetString300();
			CodeEntries[252].Formula = Res.GetString38();
			CodeEntries[252].Rate = Res.GetString267();
			CodeEntries[252].Limit = Res.GetString25();
			CodeEntries[253].Description = Res.GetString265();
			CodeEntries[253].Kind = Res.GetString96();
			CodeEntries[253].Unit = Res.GetString288();
			CodeEntries[253].Factor = Res.GetString300();
			CodeEntries[253].Formula = Res.GetString220();
			CodeEntries[253].Rate = Res.GetString267();
			CodeEntries[253].Limit = Res.GetString292();
			CodeEntries[254].Description = Res.GetString265();
			CodeEntries[254].Kind = Res.GetString145();
			CodeEntries[254].Unit = Res.GetString289();
			CodeEntries[254].Factor = Res.GetString300();
			CodeEntries[254].Formula = Res.GetString222();
			CodeEntries[254].Rate = Res.GetString267();
			CodeEntries[254].Limit = Res.GetString293();
			CodeEntries[255].Description = Res.GetString265();
			CodeEntries[255].Kind = Res.GetString89();
			CodeEntries[255].Unit = Res.GetString288();
			CodeEntries[255].Factor = Res.GetString300();
			CodeEntries[255].Formula = Res.GetString223();
			CodeEntries[255].Rate = Res.GetString267();
			CodeEntries[255].Limit = Res.GetString294();
			CodeEntries[256].Description = Res.GetString265();
			CodeEntries[256].Kind = Res.GetString148();
			CodeEntries[256].Unit = Res.GetString288();
			CodeEntries[256].Factor = Res.GetString300();
			CodeEntries[256].Formula = Res.GetString225();
			CodeEntries[256].Rate = Res.GetString267();
			CodeEntries[256].Limit = Res.GetString291();
			// Entries 257 to 266 return to Description GetString197 with Unit GetString205 and
			// Factor GetString250. They use a different Rate, GetString301, instead of the
			// GetString191 the earlier GetString197 blocks use. Formula is the common sequence,
			// and Limit uses GetString302 to 306.
			CodeEntries[257].Description = Res.GetString197();
			CodeEntries[257].Kind = Res.GetString38();
			CodeEntries[257].Unit = Res.GetString205();
			CodeEntries[257].Factor = Res.GetString250();
			CodeEntries[257].Formula = Res.GetString153();
			CodeEntries[257].Rate = Res.GetString301();
			CodeEntries[257].Limit = Res.GetString302();
			CodeEntries[258].Description = Res.GetString197();
			CodeEntries[258].Kind = Res.GetString45();
			CodeEntries[258].Unit = Res.GetString205();
			CodeEntries[258].Factor = Res.GetString250();
			CodeEntries[258].Formula = Res.GetString142();
			CodeEntries[258].Rate = Res.GetString301();
			CodeEntries[258].Limit = Res.GetString302();
			CodeEntries[259].Description = Res.GetString197();
			CodeEntries[259].Kind = Res.GetString39();
			CodeEntries[259].Unit = Res.GetString205();
			CodeEntries[259].Factor = Res.GetString250();
			CodeEntries[259].Formula = Res.GetString42();
			CodeEntries[259].Rate = Res.GetString301();
			CodeEntries[259].Limit = Res.GetString302();
			CodeEntries[260].Description = Res.GetString197();
			CodeEntries[260].Kind = Res.GetString42();
			CodeEntries[260].Unit = Res.GetString205();
			CodeEntries[260].Factor = Res.GetString250();
			CodeEntries[260].Formula = Res.GetString39();
			CodeEntries[260].Rate = Res.GetString301();
			CodeEntries[260].Limit = Res.GetString302();
			CodeEntries[261].Description = Res.GetString197();
			CodeEntries[261].Kind = Res.GetString41();
			CodeEntries[261].Unit = Res.GetString205();
			CodeEntries[261].Factor = Res.GetString250();
			CodeEntries[261].Formula = Res.GetString45();
			CodeEntries[261].Rate = Res.GetString301();
			CodeEntries[261].Limit = Res.GetString303();
			CodeEntries[262].Description = Res.GetString197();
			CodeEntries[262].Kind = Res.GetString142();
			CodeEntries[262].Unit = Res.GetString205();
			CodeEntries[262].Factor = Res.GetString250();
			CodeEntries[262].Formula = Res.GetString45();
			CodeEntries[262].Rate = Res.GetString301();
			CodeEntries[262].Limit = Res.GetString302();
			CodeEntries[263].Description = Res.GetString197();
			CodeEntries[263].Kind = Res.GetString96();
			CodeEntries[263].Unit = Res.GetString205();
			CodeEntries[263].Factor = Res.GetString250();
			CodeEntries[263].Formula = Res.GetString38();
			CodeEntries[263].Rate = Res.GetString301();
			CodeEntries[263].Limit = Res.GetString304();
			CodeEntries[264].Description = Res.GetString197();
			CodeEntries[264].Kind = Res.GetString145();
			CodeEntries[264].Unit = Res.GetString205();
			CodeEntries[264].Factor = Res.GetString250();
			CodeEntries[264].Formula = Res.GetString38();
			CodeEntries[264].Rate = Res.GetString301();
			CodeEntries[264].Limit = Res.GetString305();
			CodeEntries[265].Description = Res.GetString197();
			CodeEntries[265].Kind = Res.GetString89();
			CodeEntries[265].Unit = Res.GetString205();
			CodeEntries[265].Factor = Res.GetString250();
			CodeEntries[265].Formula = Res.GetString38();
			CodeEntries[265].Rate = Res.GetString301();
			CodeEntries[265].Limit = Res.GetString306();
			CodeEntries[266].Description = Res.GetString197();
			CodeEntries[266].Kind = Res.GetString148();
			CodeEntries[266].Unit = Res.GetString205();
			CodeEntries[266].Factor = Res.GetString250();
			CodeEntries[266].Formula = Res.GetString38();
			CodeEntries[266].Rate = Res.GetString301();
			CodeEntries[266].Limit = Res.GetString303();
			// Entries 267 to 276 take Description GetString181 with Unit GetString205 and Factor
			// GetString250. Rate changes inside the block: GetString301 for 267 to 269 and
			// GetString307 for 270 to 276. Limit matches entries 257 to 259 for the first three
			// entries only.
			CodeEntries[267].Description = Res.GetString181();
			CodeEntries[267].Kind = Res.GetString38();
			CodeEntries[267].Unit = Res.GetString205();
			CodeEntries[267].Factor = Res.GetString250();
			CodeEntries[267].Formula = Res.GetString153();
			CodeEntries[267].Rate = Res.GetString301();
			CodeEntries[267].Limit = Res.GetString302();
			CodeEntries[268].Description = Res.GetString181();
			CodeEntries[268].Kind = Res.GetString45();
			CodeEntries[268].Unit = Res.GetString205();
			CodeEntries[268].Factor = Res.GetString250();
			CodeEntries[268].Formula = Res.GetString142();
			CodeEntries[268].Rate = Res.GetString301();
			CodeEntries[268].Limit = Res.GetString302();
			CodeEntries[269].Description = Res.GetString181();
			CodeEntries[269].Kind = Res.GetString39();
			CodeEntries[269].Unit = Res.GetString205();
			CodeEntries[269].Factor = Res.GetString250();
			CodeEntries[269].Formula = Res.GetString42();
			CodeEntries[269].Rate = Res.GetString301();
			CodeEntries[269].Limit = Res.GetString302();
			CodeEntries[270].Description = Res.GetString181();
			CodeEntries[270].Kind = Res.GetString42();
			CodeEntries[270].Unit = Res.GetString205();
			CodeEntries[270].Factor = Res.GetString250();
			CodeEntries[270].Formula = Res.GetString39();
			CodeEntries[270].Rate = Res.GetString307();
			CodeEntries[270].Limit = Res.GetString308();
			CodeEntries[271].Description = Res.GetString181();
			CodeEntries[271].Kind = Res.GetString41();
			CodeEntries[271].Unit = Res.GetString205();
			CodeEntries[271].Factor = Res.GetString250();
			CodeEntries[271].Formula = Res.GetString45();
			CodeEntries[271].Rate = Res.GetString307();
			CodeEntries[271].Limit = Res.GetString309();
			CodeEntries[272].Description = Res.GetString181();
			CodeEntries[272].Kind = Res.GetString142();
			CodeEntries[272].Unit = Res.GetString205();
			CodeEntries[272].Factor = Res.GetString250();
			CodeEntries[272].Formula = Res.GetString45();
			CodeEntries[272].Rate = Res.GetString307();
			CodeEntries[272].Limit = Res.GetString308();
			CodeEntries[273].Description = Res.GetString181();
			CodeEntries[273].Kind = Res.GetString96();
			CodeEntries[273].Unit = Res.GetString205();
			CodeEntries[273].Factor = Res.GetString250();
			CodeEntries[273].Formula = Res.GetString38();
			CodeEntries[273].Rate = Res.GetString307();
			CodeEntries[273].Limit = Res.GetString310();
			CodeEntries[274].Description = Res.GetString181();
			CodeEntries[274].Kind = Res.GetString145();
			CodeEntries[274].Unit = Res.GetString205();
			CodeEntries[274].Factor = Res.GetString250();
			CodeEntries[274].Formula = Res.GetString38();
			CodeEntries[274].Rate = Res.GetString307();
			CodeEntries[274].Limit = Res.GetString311();
			CodeEntries[275].Description = Res.GetString181();
			CodeEntries[275].Kind = Res.GetString89();
			CodeEntries[275].Unit = Res.GetString205();
			CodeEntries[275].Factor = Res.GetString250();
			CodeEntries[275].Formula = Res.GetString38();
			CodeEntries[275].Rate = Res.GetString307();
			CodeEntries[275].Limit = Res.GetString312();
			CodeEntries[276].Description = Res.GetString181();
			CodeEntries[276].Kind = Res.GetString148();
			CodeEntries[276].Unit = Res.GetString205();
			CodeEntries[276].Factor = Res.GetString250();
			CodeEntries[276].Formula = Res.GetString38();
			CodeEntries[276].Rate = Res.GetString307();
			CodeEntries[276].Limit = Res.GetString309();
			// Entries 277 to 288 form a block of twelve with Factor GetString313. Kind continues
			// past GetString148 to GetString151 and GetString153, the same strings as
			// CodeRows[11].Code and CodeRows[12].Code. Formula is GetString38 from entry 283 on.
			// Limit is GetString314 or GetString72, except entry 287 (GetString315).
			CodeEntries[277].Description = Res.GetString234();
			CodeEntries[277].Kind = Res.GetString38();
			CodeEntries[277].Unit = Res.GetString235();
			CodeEntries[277].Factor = Res.GetString313();
			CodeEntries[277].Formula = Res.GetString153();
			CodeEntries[277].Rate = Res.GetString236();
			CodeEntries[277].Limit = Res.GetString314();
			CodeEntries[278].Description = Res.GetString234();
			CodeEntries[278].Kind = Res.GetString45();
			CodeEntries[278].Unit = Res.GetString235();
			CodeEntries[278].Factor = Res.GetString313();
			CodeEntries[278].Formula = Res.GetString142();
			CodeEntries[278].Rate = Res.GetString236();
			CodeEntries[278].Limit = Res.GetString314();
			CodeEntries[279].Description = Res.GetString234();
			CodeEntries[279].Kind = Res.GetString39();
			CodeEntries[279].Unit = Res.GetString235();
			CodeEntries[279].Factor = Res.GetString313();
			CodeEntries[279].Formula = Res.GetString42();
			CodeEntries[279].Rate = Res.GetString236();
			CodeEntries[279].Limit = Res.GetString314();
			CodeEntries[280].Description = Res.GetString234();
			CodeEntries[280].Kind = Res.GetString42();
			CodeEntries[280].Unit = Res.GetString235();
			CodeEntries[280].Factor = Res.GetString313();
			CodeEntries[280].Formula = Res.GetString39();
			CodeEntries[280].Rate = Res.GetString236();
			CodeEntries[280].Limit = Res.GetString314();
			CodeEntries[281].Description = Res.GetString234();
			CodeEntries[281].Kind = Res.GetString41();
			CodeEntries[281].Unit = Res.GetString235();
			CodeEntries[281].Factor = Res.GetString313();
			CodeEntries[281].Formula = Res.GetString45();
			CodeEntries[281].Rate = Res.GetString236();
			CodeEntries[281].Limit = Res.GetString72();
			CodeEntries[282].Description = Res.GetString234();
			CodeEntries[282].Kind = Res.GetString142();
			CodeEntries[282].Unit = Res.GetString235();
			CodeEntries[282].Factor = Res.GetString313();
			CodeEntries[282].Formula = Res.GetString45();
			CodeEntries[282].Rate = Res.GetString236();
			CodeEntries[282].Limit = Res.GetString314();
			CodeEntries[283].Description = Res.GetString234();
			CodeEntries[283].Kind = Res.GetString96();
			CodeEntries[283].Unit = Res.GetString235();
			CodeEntries[283].Factor = Res.GetString313();
			CodeEntries[283].Formula = Res.GetString38();
			CodeEntries[283].Rate = Res.GetString236();
			CodeEntries[283].Limit = Res.GetString72();
			CodeEntries[284].Description = Res.GetString234();
			CodeEntries[284].Kind = Res.GetString145();
			CodeEntries[284].Unit = Res.GetString235();
			CodeEntries[284].Factor = Res.GetString313();
			CodeEntries[284].Formula = Res.GetString38();
			CodeEntries[284].Rate = Res.GetString236();
			CodeEntries[284].Limit = Res.GetString72();
			CodeEntries[285].Description = Res.GetString234();
			CodeEntries[285].Kind = Res.GetString89();
			CodeEntries[285].Unit = Res.GetString235();
			CodeEntries[285].Factor = Res.GetString313();
			CodeEntries[285].Formula = Res.GetString38();
			CodeEntries[285].Rate = Res.GetString236();
			CodeEntries[285].Limit = Res.GetString72();
			CodeEntries[286].Description = Res.GetString234();
			CodeEntries[286].Kind = Res.GetString148();
			CodeEntries[286].Unit = Res.GetString235();
			CodeEntries[286].Factor = Res.GetString313();
			CodeEntries[286].Formula = Res.GetString38();
			CodeEntries[286].Rate = Res.GetString236();
			CodeEntries[286].Limit = Res.GetString72();
			CodeEntries[287].Description = Res.GetString234();
			CodeEntries[287].Kind = Res.GetString151();
			CodeEntries[287].Unit = Res.GetString235();
			CodeEntries[287].Factor = Res.GetString313();
			CodeEntries[287].Formula = Res.GetString38();
			CodeEntries[287].Rate = Res.GetString236();
			CodeEntries[287].Limit = Res.GetString315();
			CodeEntries[288].Description = Res.GetString234();
			CodeEntries[288].Kind = Res.GetString153();
			CodeEntries[288].Unit = Res.GetString235();
			CodeEntries[288].Factor = Res.GetString313();
			CodeEntries[288].Formula = Res.GetString38();
			CodeEntries[288].Rate = Res.GetString236();
			CodeEntries[288].Limit = Res.GetString314();
			// Entries 289 to 298 use Description GetString265, Unit GetString235 and Factor
			// GetString313. Formula follows entries 217 to 226, but Limit takes only GetString316
			// or GetString72.
			CodeEntries[289].Description = Res.GetString265();
			CodeEntries[289].Kind = Res.GetString38();
			CodeEntries[289].Unit = Res.GetString235();
			CodeEntries[289].Factor = Res.GetString313();
			CodeEntries[289].Formula = Res.GetString148();
			CodeEntries[289].Rate = Res.GetString267();
			CodeEntries[289].Limit = Res.GetString316();
			CodeEntries[290].Description = Res.GetString265();
			CodeEntries[290].Kind = Res.GetString45();
			CodeEntries[290].Unit = Res.GetString235();
			CodeEntries[290].Factor = Res.GetString313();
			CodeEntries[290].Formula = Res.GetString41();
			CodeEntries[290].Rate = Res.GetString267();
			CodeEntries[290].Limit = Res.GetString316();
			CodeEntries[291].Description = Res.GetString265();
			CodeEntries[291].Kind = Res.GetString39();
			CodeEntries[291].Unit = Res.GetString235();
			CodeEntries[291].Factor = Res.GetString313();
			CodeEntries[291].Formula = Res.GetString39();
			CodeEntries[291].Rate = Res.GetString267();
			CodeEntries[291].Limit = Res.GetString72();
			CodeEntries[292].Description = Res.GetString265();
			CodeEntries[292].Kind = Res.GetString42();
			CodeEntries[292].Unit = Res.GetString235();
			CodeEntries[292].Factor = Res.GetString313();
			CodeEntries[292].Formula = Res.GetString45();
			CodeEntries[292].Rate = Res.GetString267();
			CodeEntries[292].Limit = Res.GetString72();
			CodeEntries[293].Description = Res.GetString265();
			CodeEntries[293].Kind = Res.GetString41();
			CodeEntries[293].Unit = Res.GetString235();
			CodeEntries[293].Factor = Res.GetString313();
			CodeEntries[293].Formula = Res.GetString45();
			CodeEntries[293].Rate = Res.GetString267();
			CodeEntries[293].Limit = Res.GetString316();
			CodeEntries[294].Description = Res.GetString265();
			CodeEntries[294].Kind = Res.GetString142();
			CodeEntries[294].Unit = Res.GetString235();
			CodeEntries[294].Factor = Res.GetString313();
			CodeEntries[294].Formula = Res.GetString233();
			CodeEntries[294].Rate = Res.GetString267();
			CodeEntries[294].Limit = Res.GetString72();
			CodeEntries[295].Description = Res.GetString265();
			CodeEntries[295].Kind = Res.GetString96();
			CodeEntries[295].Unit = Res.GetString235();
			CodeEntries[295].Factor = Res.GetString313();
			CodeEntries[295].Formula = Res.GetString220();
			CodeEntries[295].Rate = Res.GetString267();
			CodeEntries[295].Limit = Res.GetString72();
			CodeEntries[296].Description = Res.GetString265();
			CodeEntries[296].Kind = Res.GetString145();
			CodeEntries[296].Unit = Res.GetString235();
			CodeEntries[296].Factor = Res.GetString313();
			CodeEntries[296].Formula = Res.GetString38();
			CodeEntries[296].Rate = Res.GetString267();
			CodeEntries[296].Limit = Res.GetString72();
			CodeEntries[297].Description = Res.GetString265();
			CodeEntries[297].Kind = Res.GetString89();
			CodeEntries[297].Unit = Res.GetString235();
			CodeEntries[297].Factor = Res.GetString313();
			CodeEntries[297].Formula = Res.GetString223();
			CodeEntries[297].Rate = Res.GetString267();
			CodeEntries[297].Limit = Res.GetString72();
			CodeEntries[298].Description = Res.GetString265();
			CodeEntries[298].Kind = Res.GetString148();
			CodeEntries[298].Unit = Res.GetString235();
			CodeEntries[298].Factor = Res.GetString313();
			CodeEntries[298].Formula = Res.GetString38();
			CodeEntries[298].Rate = Res.GetString267();
			CodeEntries[298].Limit = Res.GetString316();
			// Entries 299 to 308 use Description GetString197, Unit GetString198, Factor
			// GetString313 and Rate GetString191. They use the common Formula sequence. Limit is
			// GetString317 for the first four entries and entry 304, and GetString72 for the rest.
			CodeEntries[299].Description = Res.GetString197();
			CodeEntries[299].Kind = Res.GetString38();
			CodeEntries[299].Unit = Res.GetString198();
			CodeEntries[299].Factor = Res.GetString313();
			CodeEntries[299].Formula = Res.GetString153();
			CodeEntries[299].Rate = Res.GetString191();
			CodeEntries[299].Limit = Res.GetString317();
			CodeEntries[300].Description = Res.GetString197();
			CodeEntries[300].Kind = Res.GetString45();
			CodeEntries[300].Unit = Res.GetString198();
			CodeEntries[300].Factor = Res.GetString313();
			CodeEntries[300].Formula = Res.GetString142();
			CodeEntries[300].Rate = Res.GetString191();
			CodeEntries[300].Limit = Res.GetString317();
			CodeEntries[301].Description = Res.GetString197();
			CodeEntries[301].Kind = Res.GetString39();
			CodeEntries[301].Unit = Res.GetString198();
			CodeEntries[301].Factor = Res.GetString313();
			CodeEntries[301].Formula = Res.GetString42();
			CodeEntries[301].Rate = Res.GetString191();
			CodeEntries[301].Limit = Res.GetString317();
			CodeEntries[302].Description = Res.GetString197();
			CodeEntries[302].Kind = Res.GetString42();
			CodeEntries[302].Unit = Res.GetString198();
			CodeEntries[302].Factor = Res.GetString313();
			CodeEntries[302].Formula = Res.GetString39();
			CodeEntries[302].Rate = Res.GetString191();
			CodeEntries[302].Limit = Res.GetString317();
			CodeEntries[303].Description = Res.GetString197();
			CodeEntries[303].Kind = Res.GetString41();
			CodeEntries[303].Unit = Res.GetString198();
			CodeEntries[303].Factor = Res.GetString313();
			CodeEntries[303].Formula = Res.GetString45();
			CodeEntries[303].Rate = Res.GetString191();
			CodeEntries[303].Limit = Res.GetString72();
			CodeEntries[304].Description = Res.GetString197();
			CodeEntries[304].Kind = Res.GetString142();
			CodeEntries[304].Unit = Res.GetString198();
			CodeEntries[304].Factor = Res.GetString313();
			CodeEntries[304].Formula = Res.GetString45();
			CodeEntries[304].Rate = Res.GetString191();
			CodeEntries[304].Limit = Res.GetString317();
			CodeEntries[305].Description = Res.GetString197();
			CodeEntries[305].Kind = Res.GetString96();
			CodeEntries[305].Unit = Res.GetString198();
			CodeEntries[305].Factor = Res.GetString313();
			CodeEntries[305].Formula = Res.GetString38();
			CodeEntries[305].Rate = Res.GetString191();
			CodeEntries[305].Limit = Res.GetString72();
			CodeEntries[306].Description = Res.GetString197();
			CodeEntries[306].Kind = Res.GetString145();
			CodeEntries[306].Unit = Res.GetString198();
			CodeEntries[306].Factor = Res.GetString313();
			CodeEntries[306].Formula = Res.GetString38();
			CodeEntries[306].Rate = Res.GetString191();
			CodeEntries[306].Limit = Res.GetString72();
			CodeEntries[307].Description = Res.GetString197();
			CodeEntries[307].Kind = Res.GetString89();
			CodeEntries[307].Unit = Res.GetString198();
			CodeEntries[307].Factor = Res.GetString313();
			CodeEntries[307].Formula = Res.GetString38();
			CodeEntries[307].Rate = Res.GetString191();
			CodeEntries[307].Limit = Res.GetString72();
			CodeEntries[308].Description = Res.GetString197();
			CodeEntries[308].Kind = Res.GetString148();
			CodeEntries[308].Unit = Res.GetString198();
			CodeEntries[308].Factor = Res.GetString313();
			CodeEntries[308].Formula = Res.GetString38();
			CodeEntries[308].Rate = Res.GetString191();
			CodeEntries[308].Limit = Res.GetString72();
			// Entries 309 to 318 repeat entries 299 to 308 field for field, except that
			// Description becomes GetString181. For example, entry 313 has Formula GetString45 and
			// Limit GetString72, like entry 303.
			CodeEntries[309].Description = Res.GetString181();
			CodeEntries[309].Kind = Res.GetString38();
			CodeEntries[309].Unit = Res.GetString198();
			CodeEntries[309].Factor = Res.GetString313();
			CodeEntries[309].Formula = Res.GetString153();
			CodeEntries[309].Rate = Res.GetString191();
			CodeEntries[309].Limit = Res.GetString317();
			CodeEntries[310].Description = Res.GetString181();
			CodeEntries[310].Kind = Res.GetString45();
			CodeEntries[310].Unit = Res.GetString198();
			CodeEntries[310].Factor = Res.GetString313();
			CodeEntries[310].Formula = Res.GetString142();
			CodeEntries[310].Rate = Res.GetString191();
			CodeEntries[310].Limit = Res.GetString317();
			CodeEntries[311].Description = Res.GetString181();
			CodeEntries[311].Kind = Res.GetString39();
			CodeEntries[311].Unit = Res.GetString198();
			CodeEntries[311].Factor = Res.GetString313();
			CodeEntries[311].Formula = Res.GetString42();
			CodeEntries[311].Rate = Res.GetString191();
			CodeEntries[311].Limit = Res.GetString317();
			CodeEntries[312].Description = Res.GetString181();
			CodeEntries[312].Kind = Res.GetString42();
			CodeEntries[312].Unit = Res.GetString198();
			CodeEntries[312].Factor = Res.GetString313();
			CodeEntries[312].Formula = Res.GetString39();
			CodeEntries[312].Rate = Res.GetString191();
			CodeEntries[312].Limit = Res.GetString317();
			CodeEntries[313].Description = Res.GetString181();
			CodeEntries[313].Kind = Res.GetString41();
			CodeEntries[313].Unit = Res.GetString198();
			CodeEntries[313].Factor = Res.GetString313();
			CodeEntries[313].Formula = Res.GetString45();
			CodeEntries[313].Rate = Res.GetString191();
			CodeEntries[313].Limit = Res.GetString72();
			CodeEntries[314].Description = Res.GetString181();
			CodeEntries[314].Kind = Res.GetString142();
			CodeEntries[314].Unit = Res.GetString198();
			CodeEntries[314].Factor = Res.GetString313();
			CodeEntries[314].Formula = Res.GetString45();
			CodeEntries[314].Rate = Res.GetString191();
			CodeEntries[314].Limit = Res.GetString317();
			CodeEntries[315].Description = Res.GetString181();
			CodeEntries[315].Kind = Res.GetString96();
			CodeEntries[315].Unit = Res.GetString198();
			CodeEntries[315].Factor = Res.GetString313();
			CodeEntries[315].Formula = Res.GetString38();
			CodeEntries[315].Rate = Res.GetString191();
			CodeEntries[315].Limit = Res.GetString72();
			CodeEntries[316].Description = Res.GetString181();
			CodeEntries[316].Kind = Res.GetString145();
			CodeEntries[316].Unit = Res.GetString198();
			CodeEntries[316].Factor = Res.GetString313();
			CodeEntries[316].Formula = Res.GetString38();
			CodeEntries[316].Rate = Res.GetString191();
			CodeEntries[316].Limit = Res.GetString72();
			CodeEntries[317].Description = Res.GetString181();
			CodeEntries[317].Kind = Res.GetString89();
			CodeEntries[317].Unit = Res.GetString198();
			CodeEntries[317].Factor = Res.GetString313();
			CodeEntries[317].Formula = Res.GetString38();
			CodeEntries[317].Rate = Res.GetString191();
			CodeEntries[317].Limit = Res.GetString72();
			CodeEntries[318].Description = Res.GetString181();
			CodeEntries[318].Kind = Res.GetString148();
			CodeEntries[318].Unit = Res.GetString198();
			CodeEntries[318].Factor = Res.GetString313();
			CodeEntries[318].Formula = Res.GetString38();
			CodeEntries[318].Rate = Res.GetString191();
			// Entry 318 is the highest index this method writes. It matches its twin entry 308
			// except in Description.
			CodeEntries[318].Limit = Res.GetString72();
		}

		/// <summary>
		/// Fills DetailRows[1..9] with fifteen fields each and sets DetailCount to 9. DetailRows
		/// has 10 slots, so nine rows is as many as the table can hold. BuildRecord, LookupCode,
		/// LookupDisplay and FindDetailIndex all read this table, so it must be loaded before any
		/// of them is called.
		/// </summary>
		public static void LoadDetails()
		{
			DetailCount = 9;
			// Detail codes follow CodeRows[1..9].Code. Each field is used by different lookups:
			// LookupCode matches Code, FindDetailIndex matches Description, and LookupDisplay
			// matches either Kind or Description.
			DetailRows[1].Code = Res.GetString38();
			// Descriptions are GetString63 to 71, but not in index order: row 8 takes GetString64
			// and row 9 takes GetString66. Kinds follow the same pattern with GetString102 to 110.
			DetailRows[1].Description = Res.GetString63();
			DetailRows[1].Kind = Res.GetString102();
			DetailRows[1].Unit = Res.GetString96();
			// Factor is the field BuildRecord copies into record[4] once FindDetailIndex has
			// matched a row's Description. For example, a match on row 3 puts GetString146 there,
			// and a match on row 5 puts GetString76.
			DetailRows[1].Factor = Res.GetString72();
			// Formula is GetString318 for rows 1 to 4, 8 and 9, and GetString322 for rows 5 to 7.
			DetailRows[1].Formula = Res.GetString318();
			DetailRows[1].Rate = Res.GetString96();
			DetailRows[1].Limit = Res.GetString319();
			// Weight and Ratio come in pairs. Rows 1 to 4 have GetString191 and 267, rows 5 and 6
			// have GetString236 and 92, row 7 has GetString267 and 327, and rows 8 and 9 have
			// GetString329 and 267. GetString191, 236 and 267 are the Rate strings of CodeEntries.
			DetailRows[1].Weight = Res.GetString191();
			DetailRows[1].Ratio = Res.GetString267();
			DetailRows[1].Surcharge = Res.GetString319();
			DetailRows[1].Cost = Res.GetString320();
			DetailRows[1].Margin = Res.GetString45();
			// Tolerance uses the four CodeEntries description strings. Rows 1, 2, 8 and 9 get
			// GetString181, rows 3 and 4 get GetString197, rows 5 and 6 get GetString234, and row
			// 7 gets GetString265. Margin follows the same grouping with the code strings
			// GetString45, 39, 42, 41 and 38.
			DetailRows[1].Tolerance = Res.GetString181();
			DetailRows[1].Extra = Res.GetString170();
			DetailRows[2].Code = Res.GetString45();
			DetailRows[2].Description = Res.GetString65();
			DetailRows[2].Kind = Res.GetString104();
			DetailRows[2].Unit = Res.GetString96();
			DetailRows[2].Factor = Res.GetString73();
			DetailRows[2].Formula = Res.GetString318();
			DetailRows[2].Rate = Res.GetString96();
			DetailRows[2].Limit = Res.GetString319();
			DetailRows[2].Weight = Res.GetString191();
			DetailRows[2].Ratio = Res.GetString267();
			DetailRows[2].Surcharge = Res.GetString319();
			DetailRows[2].Cost = Res.GetString320();
			DetailRows[2].Margin = Res.GetString45();
			DetailRows[2].Tolerance = Res.GetString181();
			DetailRows[2].Extra = Res.GetString171();
			// Rows 3 and 4 switch Unit and Rate to GetString321 and keep the other shared fields
			// of rows 1 and 2. GetString321 is also ExtendedRows[13].Unit.
			DetailRows[3].Code = Res.GetString39();
			DetailRows[3].Description = Res.GetString67();
			DetailRows[3].Kind = Res.GetString106();
			DetailRows[3].Unit = Res.GetString321();
			DetailRows[3].Factor = Res.GetString146();
			DetailRows[3].Formula = Res.GetString318();
			DetailRows[3].Rate = Res.GetString321();
			DetailRows[3].Limit = Res.GetString319();
			DetailRows[3].Weight = Res.GetString191();
			DetailRows[3].Ratio = Res.GetString267();
			DetailRows[3].Surcharge = Res.GetString319();
			DetailRows[3].Cost = Res.GetString320();
			DetailRows[3].Margin = Res.GetString39();
			DetailRows[3].Tolerance = Res.GetString197();
			DetailRows[3].Extra = Res.GetString170();
			DetailRows[4].Code = Res.GetString42();
			DetailRows[4].Description = Res.GetString68();
			DetailRows[4].Kind = Res.GetString107();
			DetailRows[4].Unit = Res.GetString321();
			DetailRows[4].Factor = Res.GetString149();
			DetailRows[4].Formula = Res.GetString318();
			DetailRows[4].Rate = Res.GetString321();
			DetailRows[4].Limit = Res.GetString319();
			DetailRows[4].Weight = Res.GetString191();
			DetailRows[4].Ratio = Res.GetString267();
			DetailRows[4].Surcharge = Res.GetString319();
			DetailRows[4].Cost = Res.GetString320();
			DetailRows[4].Margin = Res.GetString39();
			DetailRows[4].Tolerance = Res.GetString197();
			DetailRows[4].Extra = Res.GetString171();
			// Rows 5 and 6 use GetString153 for both Unit and Rate, Limit and Surcharge
			// GetString323, and Cost GetString324. In each of these fields they differ from rows 1
			// to 4.
			DetailRows[5].Code = Res.GetString41();
			DetailRows[5].Description = Res.GetString69();
			DetailRows[5].Kind = Res.GetString108();
			DetailRows[5].Unit = Res.GetString153();
			DetailRows[5].Factor = Res.GetString76();
			DetailRows[5].Formula = Res.GetString322();
			DetailRows[5].Rate = Res.GetString153();
			DetailRows[5].Limit = Res.GetString323();
			DetailRows[5].Weight = Res.GetString236();
			DetailRows[5].Ratio = Res.GetString92();
			DetailRows[5].Surcharge = Res.GetString323();
			DetailRows[5].Cost = Res.GetString324();
			DetailRows[5].Margin = Res.GetString42();
			DetailRows[5].Tolerance = Res.GetString234();
			DetailRows[5].Extra = Res.GetString170();
			DetailRows[6].Code = Res.GetString142();
			DetailRows[6].Description = Res.GetString70();
			DetailRows[6].Kind = Res.GetString109();
			DetailRows[6].Unit = Res.GetString153();
			DetailRows[6].Factor = Res.GetString154();
			DetailRows[6].Formula = Res.GetString322();
			DetailRows[6].Rate = Res.GetString153();
			DetailRows[6].Limit = Res.GetString323();
			DetailRows[6].Weight = Res.GetString236();
			DetailRows[6].Ratio = Res.GetString92();
			DetailRows[6].Surcharge = Res.GetString323();
			DetailRows[6].Cost = Res.GetString324();
			DetailRows[6].Margin = Res.GetString42();
			DetailRows[6].Tolerance = Res.GetString234();
			DetailRows[6].Extra = Res.GetString171();
			// Row 7 differs from the others in most fields. Its Limit, Ratio and Surcharge are all
			// GetString327, and its Weight and Cost are both GetString267.
			DetailRows[7].Code = Res.GetString96();
			DetailRows[7].Description = Res.GetString71();
			DetailRows[7].Kind = Res.GetString110();
			DetailRows[7].Unit = Res.GetString325();
			DetailRows[7].Factor = Res.GetString76();
			DetailRows[7].Formula = Res.GetString322();
			DetailRows[7].Rate = Res.GetString326();
			DetailRows[7].Limit = Res.GetString327();
			DetailRows[7].Weight = Res.GetString267();
			DetailRows[7].Ratio = Res.GetString327();
			DetailRows[7].Surcharge = Res.GetString327();
			DetailRows[7].Cost = Res.GetString267();
			DetailRows[7].Margin = Res.GetString41();
			DetailRows[7].Tolerance = Res.GetString265();
			DetailRows[7].Extra = Res.GetString170();
			// Rows 8 and 9 repeat rows 1 and 2 except in Code, Description, Kind, Limit
			// (GetString328), Weight (GetString329) and Margin (GetString38).
			DetailRows[8].Code = Res.GetString145();
			DetailRows[8].Description = Res.GetString64();
			DetailRows[8].Kind = Res.GetString103();
			DetailRows[8].Unit = Res.GetString96();
			DetailRows[8].Factor = Res.GetString72();
			DetailRows[8].Formula = Res.GetString318();
			DetailRows[8].Rate = Res.GetString96();
			DetailRows[8].Limit = Res.GetString328();
			DetailRows[8].Weight = Res.GetString329();
			DetailRows[8].Ratio = Res.GetString267();
			DetailRows[8].Surcharge = Res.GetString319();
			DetailRows[8].Cost = Res.GetString320();
			DetailRows[8].Margin = Res.GetString38();
			DetailRows[8].Tolerance = Res.GetString181();
			DetailRows[8].Extra = Res.GetString170();
			DetailRows[9].Code = Res.GetString89();
			DetailRows[9].Description = Res.GetString66();
			DetailRows[9].Kind = Res.GetString105();
			DetailRows[9].Unit = Res.GetString96();
			DetailRows[9].Factor = Res.GetString73();
			DetailRows[9].Formula = Res.GetString318();
			DetailRows[9].Rate = Res.GetString96();
			DetailRows[9].Limit = Res.GetString328();
			DetailRows[9].Weight = Res.GetString329();
			DetailRows[9].Ratio = Res.GetString267();
			DetailRows[9].Surcharge = Res.GetString319();
			DetailRows[9].Cost = Res.GetString320();
			DetailRows[9].Margin = Res.GetString38();
			DetailRows[9].Tolerance = Res.GetString181();
			DetailRows[9].Extra = Res.GetString171();
		}

		/// <summary>
		/// Fills RateRows[1..3] with Code and Description only. Kind stays null. LookupCode
		/// compares codes only on this table, so the missing Kind does not affect its result.
		/// </summary>
		public static void LoadRates()
		{
			RateCount = 3;
			RateRows[1].Code = Res.GetString38();
			RateRows[1].Description = Res.GetString62();
			RateRows[2].Code = Res.GetString45();
			// Row 1's description, GetString62, is the same string BuildRecord writes into
			// record[3] and CalculateRow tests input[5] against.
			RateRows[2].Description = Res.GetString330();
			RateRows[3].Code = Res.GetString39();
			RateRows[3].Description = Res.GetString331();
		}

		/// <summary>
		/// Fills CodeRows[1..145] with code and description pairs for LookupCode. FindDescription
		/// returns the first row whose Code matches, so if two rows ever shared a code, the later
		/// one could never be returned.
		/// </summary>
		public static void LoadCodeRows()
		{
			CodeCount = 145;
			// Codes 1 to 15 are the same strings as the ItemRows codes, in the same order. Each
			// description is its own consecutive resource string from GetString332 upward.
			CodeRows[1].Code = Res.GetString38();
			CodeRows[1].Description = Res.GetString332();
			CodeRows[2].Code = Res.GetString45();
			CodeRows[2].Description = Res.GetString333();
			CodeRows[3].Code = Res.GetString39();
			CodeRows[3].Description = Res.GetString334();
			CodeRows[4].Code = Res.GetString42();
			CodeRows[4].Description = Res.GetString335();
			CodeRows[5].Code = Res.GetString41();
			CodeRows[5].Description = Res.GetString336();
			CodeRows[6].Code = Res.GetString142();
			CodeRows[6].Description = Res.GetString337();
			CodeRows[7].Code = Res.GetString96();
			CodeRows[7].Description = Res.GetString338();
			CodeRows[8].Code = Res.GetString145();
			CodeRows[8].Description = Res.GetString339();
			CodeRows[9].Code = Res.GetString89();
			CodeRows[9].Description = Res.GetString340();
			CodeRows[10].Code = Res.GetString148();
			CodeRows[10].Description = Res.GetString341();
			CodeRows[11].Code = Res.GetString151();
			CodeRows[11].Description = Res.GetString342();
			CodeRows[12].Code = Res.GetString153();
			CodeRows[12].Description = Res.GetString343();
			CodeRows[13].Code = Res.GetString156();
			CodeRows[13].Description = Res.GetString344();
			CodeRows[14].Code = Res.GetString159();
			CodeRows[14].Description = Res.GetString345();
			CodeRows[15].Code = Res.GetString162();
			CodeRows[15].Description = Res.GetString346();
			// Codes 16 to 21 use GetString347 to 357, the same strings LoadExtended gives to
			// ExtendedRows[17..22].Code.
			CodeRows[16].Code = Res.GetString347();
			CodeRows[16].Description = Res.GetString348();
			CodeRows[17].Code = Res.GetString349();
			CodeRows[17].Description = Res.GetString350();
			CodeRows[18].Code = Res.GetString351();
			CodeRows[18].Description = Res.GetString352();
			CodeRows[19].Code = Res.GetString353();
			CodeRows[19].Description = Res.GetString354();
			CodeRows[20].Code = Res.GetString355();
			CodeRows[20].Description = Res.GetString356();
			CodeRows[21].Code = Res.GetString357();
			CodeRows[21].Description = Res.GetString358();
			// Code 22 is GetString320. That string is also ExtendedRows[23].Code and the Cost of
			// detail rows 1 to 4, 8 and 9.
			CodeRows[22].Code = Res.GetString320();
			CodeRows[22].Description = Res.GetString359();
			CodeRows[23].Code = Res.GetString360();
			CodeRows[23].Description = Res.GetString361();
			CodeRows[24].Code = Res.GetString362();
			CodeRows[24].Description = Res.GetString363();
			// Code 25 is GetString319, which the detail rows also use as Limit and Surcharge.
			CodeRows[25].Code = Res.GetString319();
			CodeRows[25].Description = Res.GetString364();
			CodeRows[26].Code = Res.GetString365();
			CodeRows[26].Description = Res.GetString366();
			CodeRows[27].Code = Res.GetString91();
			CodeRows[27].Description = Res.GetString367();
			CodeRows[28].Code = Res.GetString324();
			CodeRows[28].Description = Res.GetString368();
			CodeRows[29].Code = Res.GetString369();
			CodeRows[29].Description = Res.GetString370();
			// Code 30 is GetString267, the Rate of every GetString265 entry in CodeEntries.
			CodeRows[30].Code = Res.GetString267();
			CodeRows[30].Description = Res.GetString371();
			CodeRows[31].Code = Res.GetString372();
			CodeRows[31].Description = Res.GetString373();
			CodeRows[32].Code = Res.GetString374();
			CodeRows[32].Description = Res.GetString375();
			CodeRows[33].Code = Res.GetString376();
			CodeRows[33].Description = Res.GetString377();
			CodeRows[34].Code = Res.GetString378();
			CodeRows[34].Description = Res.GetString379();
			CodeRows[35].Code = Res.GetString380();
			CodeRows[35].Description = Res.GetString381();
			CodeRows[36].Code = Res.GetString382();
			CodeRows[36].Description = Res.GetString383();
			CodeRows[37].Code = Res.GetString384();
			CodeRows[37].Description = Res.GetString385();
			CodeRows[38].Code = Res.GetString386();
			CodeRows[38].Description = Res.GetString387();
			CodeRows[39].Code = Res.GetString388();
			CodeRows[39].Description = Res.GetString389();
			CodeRows[40].Code = Res.GetString390();
			CodeRows[40].Description = Res.GetString391();
			CodeRows[41].Code = Res.GetString392();
			CodeRows[41].Description = Res.GetString393();
			CodeRows[42].Code = Res.GetString394();
			CodeRows[42].Description = Res.GetString395();
			CodeRows[43].Code = Res.GetString396();
			CodeRows[43].Description = Res.GetString397();
			CodeRows[44].Code = Res.GetString398();
			CodeRows[44].Description = Res.GetString399();
			CodeRows[45].Code = Res.GetString400();
			CodeRows[45].Description = Res.GetString401();
			CodeRows[46].Code = Res.GetString402();
			CodeRows[46].Description = Res.GetString403();
			CodeRows[47].Code = Res.GetString404();
			CodeRows[47].Description = Res.GetString405();
			CodeRows[48].Code = Res.GetString406();
			CodeRows[48].Description = Res.GetString407();
			CodeRows[49].Code = Res.GetString408();
			CodeRows[49].Description = Res.GetString409();
			// Code 50 is GetString92, the Ratio of detail rows 5 and 6. Codes from 51 on are again
			// taken mostly from consecutive odd-numbered strings.
			CodeRows[50].Code = Res.GetString92();
			CodeRows[50].Description = Res.GetString410();
			CodeRows[51].Code = Res.GetString411();
			CodeRows[51].Description = Res.GetString412();
			CodeRows[52].Code = Res.GetString413();
			CodeRows[52].Description = Res.GetString414();
			CodeRows[53].Code = Res.GetString415();
			CodeRows[53].Description = Res.GetString416();
			CodeRows[54].Code = Res.GetString417();
			CodeRows[54].Description = Res.GetString418();
			CodeRows[55].Code = Res.GetString419();
			CodeRows[55].Description = Res.GetString420();
			CodeRows[56].Code = Res.GetString421();
			CodeRows[56].Description = Res.GetString422();
			CodeRows[57].Code = Res.GetString423();
			CodeRows[57].Description = Res.GetString424();
			CodeRows[58].Code = Res.GetString425();
			CodeRows[58].Description = Res.GetString426();
			CodeRows[59].Code = Res.GetString427();
			CodeRows[59].Description = Res.GetString428();
			// Code 60 reuses GetString327, the Limit, Ratio and Surcharge string of detail row 7.
			CodeRows[60].Code = Res.GetString327();
			CodeRows[60].Description = Res.GetString429();
			CodeRows[61].Code = Res.GetString430();
			CodeRows[61].Description = Res.GetString431();
			CodeRows[62].Code = Res.GetString432();
			CodeRows[62].Description = Res.GetString433();
			CodeRows[63].Code = Res.GetString434();
			CodeRows[63].Description = Res.GetString435();
			CodeRows[64].Code = Res.GetString436();
			CodeRows[64].Description = Res.GetString437();
			CodeRows[65].Code = Res.GetString438();
			CodeRows[65].Description = Res.GetString439();
			CodeRows[66].Code = Res.GetString440();
			CodeRows[66].Description = Res.GetString441();
			CodeRows[67].Code = Res.GetString442();
			CodeRows[67].Description = Res.GetString443();
			CodeRows[68].Code = Res.GetString444();
			CodeRows[68].Description = Res.GetString445();
			CodeRows[69].Code = Res.GetString446();
			CodeRows[69].Description = Res.GetString447();
			CodeRows[70].Code = Res.GetString448();
			CodeRows[70].Description = Res.GetString449();
			CodeRows[71].Code = Res.GetString450();
			CodeRows[71].Description = Res.GetString451();
			CodeRows[72].Code = Res.GetString452();
			CodeRows[72].Description = Res.GetString453();
			CodeRows[73].Code = Res.GetString454();
			CodeRows[73].Description = Res.GetString455();
			CodeRows[74].Code = Res.GetString456();
			CodeRows[74].Description = Res.GetString457();
			CodeRows[75].Code = Res.GetString458();
			CodeRows[75].Description = Res.GetString459();
			CodeRows[76].Code = Res.GetString460();
			CodeRows[76].Description = Res.GetString461();
			CodeRows[77].Code = Res.GetString462();
			CodeRows[77].Description = Res.GetString463();
			CodeRows[78].Code = Res.GetString464();
			CodeRows[78].Description = Res.GetString465();
			CodeRows[79].Code = Res.GetString466();
			CodeRows[79].Description = Res.GetString467();
			CodeRows[80].Code = Res.GetString468();
			CodeRows[80].Description = Res.GetString469();
			CodeRows[81].Code = Res.GetString470();
			CodeRows[81].Description = Res.GetString471();
			CodeRows[82].Code = Res.GetString472();
			CodeRows[82].Description = Res.GetString473();
			CodeRows[83].Code = Res.GetString474();
			CodeRows[83].Description = Res.GetString475();
			CodeRows[84].Code = Res.GetString476();
			CodeRows[84].Description = Res.GetString477();
			CodeRows[85].Code = Res.GetString478();
			CodeRows[85].Description = Res.GetString479();
			CodeRows[86].Code = Res.GetString480();
			CodeRows[86].Description = Res.GetString481();
			CodeRows[87].Code = Res.GetString482();
			CodeRows[87].Description = Res.GetString483();
			CodeRows[88].Code = Res.GetString484();
			CodeRows[88].Description = Res.GetString485();
			CodeRows[89].Code = Res.GetString486();
			CodeRows[89].Description = Res.GetString487();
			CodeRows[90].Code = Res.GetString488();
			CodeRows[90].Description = Res.GetString489();
			CodeRows[91].Code = Res.GetString490();
			CodeRows[91].Description = Res.GetString491();
			CodeRows[92].Code = Res.GetString492();
			CodeRows[92].Description = Res.GetString493();
			CodeRows[93].Code = Res.GetString494();
			CodeRows[93].Description = Res.GetString495();
			CodeRows[94].Code = Res.GetString496();
			CodeRows[94].Description = Res.GetString497();
			CodeRows[95].Code = Res.GetString498();
			CodeRows[95].Description = Res.GetString499();
			CodeRows[96].Code = Res.GetString500();
			CodeRows[96].Description = Res.GetString501();
			CodeRows[97].Code = Res.GetString502();
			CodeRows[97].Description = Res.GetString503();
			CodeRows[98].Code = Res.GetString504();
			CodeRows[98].Description = Res.GetString505();
			CodeRows[99].Code = Res.GetString506();
			CodeRows[99].Description = Res.GetString507();
			// Code 100 takes GetString40, which breaks the odd-numbered run of codes around it.
			CodeRows[100].Code = Res.GetString40();
			CodeRows[100].Description = Res.GetString508();
			CodeRows[101].Code = Res.GetString509();
			CodeRows[101].Description = Res.GetString510();
			CodeRows[102].Code = Res.GetString511();
			CodeRows[102].Description = Res.GetString512();
			CodeRows[103].Code = Res.GetString513();
			CodeRows[103].Description = Res.GetString514();
			CodeRows[104].Code = Res.GetString515();
			CodeRows[104].Description = Res.GetString516();
			CodeRows[105].Code = Res.GetString517();
			CodeRows[105].Description = Res.GetString518();
			CodeRows[106].Code = Res.GetString519();
			CodeRows[106].Description = Res.GetString520();
			CodeRows[107].Code = Res.GetString521();
			CodeRows[107].Description = Res.GetString522();
			CodeRows[108].Code = Res.GetString523();
			CodeRows[108].Description = Res.GetString524();
			CodeRows[109].Code = Res.GetString525();
			CodeRows[109].Description = Res.GetString526();
			CodeRows[110].Code = Res.GetString527();
			CodeRows[110].Description = Res.GetString528();
			CodeRows[111].Code = Res.GetString529();
			CodeRows[111].Description = Res.GetString530();
			CodeRows[112].Code = Res.GetString531();
			CodeRows[112].Description = Res.GetString532();
			CodeRows[113].Code = Res.GetString533();
			CodeRows[113].Description = Res.GetString534();
			CodeRows[114].Code = Res.GetString535();
			CodeRows[114].Description = Res.GetString536();
			CodeRows[115].Code = Res.GetString537();
			CodeRows[115].Description = Res.GetString538();
			CodeRows[116].Code = Res.GetString539();
			CodeRows[116].Description = Res.GetString540();
			CodeRows[117].Code = Res.GetString541();
			CodeRows[117].Description = Res.GetString542();
			CodeRows[118].Code = Res.GetString543();
			CodeRows[118].Description = Res.GetString544();
			CodeRows[119].Code = Res.GetString545();
			CodeRows[119].Description = Res.GetString546();
			CodeRows[120].Code = Res.GetString547();
			CodeRows[120].Description = Res.GetString548();
			CodeRows[121].Code = Res.GetString549();
			CodeRows[121].Description = Res.GetString550();
			CodeRows[122].Code = Res.GetString551();
			CodeRows[122].Description = Res.GetString552();
			CodeRows[123].Code = Res.GetString553();
			CodeRows[123].Description = Res.GetString554();
			CodeRows[124].Code = Res.GetString555();
			CodeRows[124].Description = Res.GetString556();
			CodeRows[125].Code = Res.GetString557();
			CodeRows[125].Description = Res.GetString558();
			CodeRows[126].Code = Res.GetString559();
			CodeRows[126].Description = Res.GetString560();
			CodeRows[127].Code = Res.GetString561();
			CodeRows[127].Description = Res.GetString562();
			CodeRows[128].Code = Res.GetString563();
			CodeRows[128].Description = Res.GetString564();
			CodeRows[129].Code = Res.GetString565();
			CodeRows[129].Description = Res.GetString566();
			CodeRows[130].Code = Res.GetString567();
			CodeRows[130].Description = Res.GetString568();
			CodeRows[131].Code = Res.GetString569();
			CodeRows[131].Description = Res.GetString570();
			CodeRows[132].Code = Res.GetString571();
			CodeRows[132].Description = Res.GetString572();
			CodeRows[133].Code = Res.GetString573();
			CodeRows[133].Description = Res.GetString574();
			CodeRows[134].Code = Res.GetString575();
			CodeRows[134].Description = Res.GetString576();
			CodeRows[135].Code = Res.GetString577();
			CodeRows[135].Description = Res.GetString578();
			CodeRows[136].Code = Res.GetString579();
			CodeRows[136].Description = Res.GetString580();
			CodeRows[137].Code = Res.GetString581();
			CodeRows[137].Description = Res.GetString582();
			CodeRows[138].Code = Res.GetString583();
			CodeRows[138].Description = Res.GetString584();
			CodeRows[139].Code = Res.GetString585();
			CodeRows[139].Description = Res.GetString586();
			CodeRows[140].Code = Res.GetString587();
			CodeRows[140].Description = Res.GetString588();
			CodeRows[141].Code = Res.GetString589();
			CodeRows[141].Description = Res.GetString590();
			CodeRows[142].Code = Res.GetString591();
			CodeRows[142].Description = Res.GetString592();
			CodeRows[143].Code = Res.GetString593();
			CodeRows[143].Description = Res.GetString594();
			CodeRows[144].Code = Res.GetString595();
			CodeRows[144].Description = Res.GetString596();
			CodeRows[145].Code = Res.GetString597();
			// Row 145 fills the last slot of CodeRows. Adding a row means enlarging the array as
			// well as raising CodeCount.
			CodeRows[145].Description = Res.GetString598();
		}

		/// <summary>
		/// Each part row uses the same resource string for Code and Description. A LookupCode hit
		/// on this table therefore returns the code text itself; for example, looking up code
		/// GetString39 returns GetString39.
		/// </summary>
		public static void LoadParts()
		{
			PartCount = 4;
			PartRows[1].Code = Res.GetString38();
			PartRows[1].Description = Res.GetString38();
			PartRows[2].Code = Res.GetString45();
			PartRows[2].Description = Res.GetString45();
			PartRows[3].Code = Res.GetString39();
			PartRows[3].Description = Res.GetString39();
			PartRows[4].Code = Res.GetString42();
			PartRows[4].Description = Res.GetString42();
		}

		/// <summary>
		/// Fills CoreRows[1..4] with Code and Description only. LookupDisplay compares core Kind
		/// and Description, but Kind stays null here, so only Description can match.
		/// </summary>
		public static void LoadCores()
		{
			CoreCount = 4;
			CoreRows[1].Code = Res.GetString38();
			CoreRows[1].Description = Res.GetString84();
			CoreRows[2].Code = Res.GetString45();
			CoreRows[2].Description = Res.GetString62();
			CoreRows[3].Code = Res.GetString39();
			CoreRows[3].Description = Res.GetString112();
			CoreRows[4].Code = Res.GetString42();
			CoreRows[4].Description = Res.GetString113();
		}

		/// <summary>
		/// All four rows get the same Code, GetString38. FindDescription stops at the first match,
		/// so LookupCode on this table returns ExtraRows[1].Description (GetString85) for that code
		/// and null for any other. Rows 2 to 4 can be reached only by index.
		/// </summary>
		public static void LoadExtras()
		{
			ExtraCount = 4;
			ExtraRows[1].Code = Res.GetString38();
			ExtraRows[1].Description = Res.GetString85();
			ExtraRows[2].Code = Res.GetString38();
			ExtraRows[2].Description = Res.GetString116();
			ExtraRows[3].Code = Res.GetString38();
			ExtraRows[3].Description = Res.GetString118();
			ExtraRows[4].Code = Res.GetString38();
			ExtraRows[4].Description = Res.GetString117();
		}

		/// <summary>
		/// Descriptions are GetString72, 74 and 76. GetString72 and 76 are also among the Factor
		/// strings of LoadItems and LoadDetails.
		/// </summary>
		public static void LoadMaterials()
		{
			MaterialCount = 3;
			MaterialRows[1].Code = Res.GetString38();
			MaterialRows[1].Description = Res.GetString72();
			MaterialRows[2].Code = Res.GetString45();
			MaterialRows[2].Description = Res.GetString74();
			MaterialRows[3].Code = Res.GetString39();
			MaterialRows[3].Description = Res.GetString76();
		}

		/// <summary>
		/// Fills BoardRows[1..2] with Code and Description only. LookupDisplay tests Kind as well
		/// as Description on board rows. Kind stays null and the trimmed text is never null, so
		/// only Description can produce a match.
		/// </summary>
		public static void LoadBoards()
		{
			BoardCount = 2;
			BoardRows[1].Code = Res.GetString38();
			BoardRows[1].Description = Res.GetString62();
			BoardRows[2].Code = Res.GetString45();
			// The two descriptions, GetString62 and GetString79, are the two mode strings
			// CalculateRow chooses between based on input[37].
			BoardRows[2].Description = Res.GetString79();
		}

		/// <summary>
		/// Rows 1 and 2 use the same string for Code and Description. Row 3 pairs code GetString39
		/// with description GetString42, so LookupCode on zones maps that code to a different
		/// string.
		/// </summary>
		public static void LoadZones()
		{
			ZoneCount = 3;
			ZoneRows[1].Code = Res.GetString38();
			ZoneRows[1].Description = Res.GetString38();
			ZoneRows[2].Code = Res.GetString45();
			ZoneRows[2].Description = Res.GetString45();
			ZoneRows[3].Code = Res.GetString39();
			ZoneRows[3].Description = Res.GetString42();
		}

		/// <summary>
		/// Fills ExtendedRows[1..23]: codes first, then the other fields row by row, and Unit last
		/// for rows 2 to 23. Each assignment writes a separate field, so this order does not change
		/// the end result. Row 1 gets only Code, Description and Kind. Rows 11 and 12 get only
		/// Description, Kind and Unit besides Code, so their other fields stay null.
		/// </summary>
		public static void LoadExtended()
		{
			ExtendedCount = 23;
			// Row 1's Code is GetString25, LookupDisplay's no-match default. Its Description is
			// GetString21, the marker string CalculateRow looks for in input[13] and input[14].
			// LookupCode on the extended key with code GetString25 therefore returns that marker.
			ExtendedRows[1].Code = Res.GetString25();
			ExtendedRows[1].Description = Res.GetString21();
			ExtendedRows[1].Kind = Res.GetString599();
			// Rows 2 to 23 take the codes of CodeRows[1..22] in the same order, so
			// ExtendedRows[k].Code equals CodeRows[k - 1].Code for k from 2 to 23.
			ExtendedRows[2].Code = Res.GetString38();
			ExtendedRows[3].Code = Res.GetString45();
			ExtendedRows[4].Code = Res.GetString39();
			ExtendedRows[5].Code = Res.GetString42();
			ExtendedRows[6].Code = Res.GetString41();
			ExtendedRows[7].Code = Res.GetString142();
			ExtendedRows[8].Code = Res.GetString96();
			ExtendedRows[9].Code = Res.GetString145();
			ExtendedRows[10].Code = Res.GetString89();
			ExtendedRows[11].Code = Res.GetString148();
			ExtendedRows[12].Code = Res.GetString151();
			ExtendedRows[13].Code = Res.GetString153();
			ExtendedRows[14].Code = Res.GetString156();
			ExtendedRows[15].Code = Res.GetString159();
			ExtendedRows[16].Code = Res.GetString162();
			ExtendedRows[17].Code = Res.GetString347();
			ExtendedRows[18].Code = Res.GetString349();
			ExtendedRows[19].Code = Res.GetString351();
			ExtendedRows[20].Code = Res.GetString353();
			ExtendedRows[21].Code = Res.GetString355();
			ExtendedRows[22].Code = Res.GetString357();
			ExtendedRows[23].Code = Res.GetString320();
			ExtendedRows[2].Description = Res.GetString600();
			ExtendedRows[2].Kind = Res.GetString601();
			// For rows 2 to 10, each row's Factor is the Code string of the next row; for example,
			// row 2 gets GetString45, which is ExtendedRows[3].Code. The same holds for rows 13 to
			// 22. Row 23's Factor, GetString360, is CodeRows[23].Code.
			ExtendedRows[2].Factor = Res.GetString45();
			ExtendedRows[2].Formula = Res.GetString602();
			ExtendedRows[2].Rate = Res.GetString603();
			ExtendedRows[2].Limit = Res.GetString604();
			// Row 2 swaps two defaults compared with rows 3 to 10: its Weight is GetString38 and
			// its Cost is GetString25, where those rows have the reverse. Offset through Index are
			// all GetString25.
			ExtendedRows[2].Weight = Res.GetString38();
			ExtendedRows[2].Ratio = Res.GetString25();
			ExtendedRows[2].Cost = Res.GetString25();
			ExtendedRows[2].Surcharge = Res.GetString38();
			ExtendedRows[2].Margin = Res.GetString38();
			ExtendedRows[2].Tolerance = Res.GetString38();
			ExtendedRows[2].Extra = Res.GetString605();
			ExtendedRows[2].Modifier = Res.GetString606();
			ExtendedRows[2].Offset = Res.GetString25();
			ExtendedRows[2].Adjustment = Res.GetString25();
			ExtendedRows[2].Count = Res.GetString25();
			ExtendedRows[2].Multiplier = Res.GetString25();
			ExtendedRows[2].Gauge = Res.GetString25();
			ExtendedRows[2].Flag = Res.GetString25();
			ExtendedRows[2].Index = Res.GetString25();
			// Row 3's Formula is GetString265, one of the CodeEntries description strings. Its
			// Modifier GetString291 and Adjustment GetString126 differ from the defaults used
			// elsewhere.
			ExtendedRows[3].Description = Res.GetString607();
			ExtendedRows[3].Kind = Res.GetString608();
			ExtendedRows[3].Factor = Res.GetString39();
			ExtendedRows[3].Formula = Res.GetString265();
			ExtendedRows[3].Rate = Res.GetString609();
			ExtendedRows[3].Limit = Res.GetString38();
			ExtendedRows[3].Weight = Res.GetString25();
			ExtendedRows[3].Ratio = Res.GetString25();
			ExtendedRows[3].Cost = Res.GetString38();
			ExtendedRows[3].Surcharge = Res.GetString38();
			ExtendedRows[3].Margin = Res.GetString38();
			ExtendedRows[3].Tolerance = Res.GetString38();
			ExtendedRows[3].Extra = Res.GetString610();
			ExtendedRows[3].Modifier = Res.GetString291();
			ExtendedRows[3].Offset = Res.GetString25();
			ExtendedRows[3].Adjustment = Res.GetString126();
			ExtendedRows[3].Count = Res.GetString25();
			ExtendedRows[3].Multiplier = Res.GetString25();
			ExtendedRows[3].Gauge = Res.GetString25();
			ExtendedRows[3].Flag = Res.GetString25();
			ExtendedRows[3].Index = Res.GetString25();
			// Row 4 uses GetString328 for Rate and later also for Unit. It is also the Limit
			// string of detail rows 8 and 9.
			ExtendedRows[4].Description = Res.GetString611();
			ExtendedRows[4].Kind = Res.GetString612();
			ExtendedRows[4].Factor = Res.GetString42();
			ExtendedRows[4].Formula = Res.GetString613();
			ExtendedRows[4].Rate = Res.GetString328();
			ExtendedRows[4].Limit = Res.GetString38();
			ExtendedRows[4].Weight = Res.GetString25();
			ExtendedRows[4].Ratio = Res.GetString25();
			ExtendedRows[4].Cost = Res.GetString38();
			ExtendedRows[4].Surcharge = Res.GetString38();
			ExtendedRows[4].Margin = Res.GetString38();
			ExtendedRows[4].Tolerance = Res.GetString38();
			ExtendedRows[4].Extra = Res.GetString614();
			ExtendedRows[4].Modifier = Res.GetString83();
			ExtendedRows[4].Offset = Res.GetString25();
			ExtendedRows[4].Adjustment = Res.GetString38();
			ExtendedRows[4].Count = Res.GetString25();
			ExtendedRows[4].Multiplier = Res.GetString25();
			ExtendedRows[4].Gauge = Res.GetString25();
			ExtendedRows[4].Flag = Res.GetString25();
			ExtendedRows[4].Index = Res.GetString25();
			// Rows 3 to 10 share Weight and Ratio GetString25, and Cost, Surcharge, Margin and
			// Tolerance GetString38. Only Description, Kind, Factor, Formula, Rate, Limit, Extra,
			// Modifier and Adjustment set them apart.
			ExtendedRows[5].Description = Res.GetString615();
			ExtendedRows[5].Kind = Res.GetString616();
			ExtendedRows[5].Factor = Res.GetString41();
			ExtendedRows[5].Formula = Res.GetString617();
			ExtendedRows[5].Rate = Res.GetString618();
			ExtendedRows[5].Limit = Res.GetString38();
			ExtendedRows[5].Weight = Res.GetString25();
			ExtendedRows[5].Ratio = Res.GetString25();
			ExtendedRows[5].Cost = Res.GetString38();
			ExtendedRows[5].Surcharge = Res.GetString38();
			ExtendedRows[5].Margin = Res.GetString38();
			ExtendedRows[5].Tolerance = Res.GetString38();
			ExtendedRows[5].Extra = Res.GetString619();
			ExtendedRows[5].Modifier = Res.GetString76();
			ExtendedRows[5].Offset = Res.GetString25();
			ExtendedRows[5].Adjustment = Res.GetString38();
			ExtendedRows[5].Count = Res.GetString25();
			ExtendedRows[5].Multiplier = Res.GetString25();
			ExtendedRows[5].Gauge = Res.GetString25();
			ExtendedRows[5].Flag = Res.GetString25();
			ExtendedRows[5].Index = Res.GetString25();
			ExtendedRows[6].Description = Res.GetString620();
			ExtendedRows[6].Kind = Res.GetString621();
			ExtendedRows[6].Factor = Res.GetString142();
			ExtendedRows[6].Formula = Res.GetString622();
			ExtendedRows[6].Rate = Res.GetString623();
			ExtendedRows[6].Limit = Res.GetString38();
			ExtendedRows[6].Weight = Res.GetString25();
			ExtendedRows[6].Ratio = Res.GetString25();
			ExtendedRows[6].Cost = Res.GetString38();
			ExtendedRows[6].Surcharge = Res.GetString38();
			ExtendedRows[6].Margin = Res.GetString38();
			ExtendedRows[6].Tolerance = Res.GetString38();
			ExtendedRows[6].Extra = Res.GetString624();
			ExtendedRows[6].Modifier = Res.GetString625();
			ExtendedRows[6].Offset = Res.GetString25();
			ExtendedRows[6].Adjustment = Res.GetString124();
			ExtendedRows[6].Count = Res.GetString25();
			ExtendedRows[6].Multiplier = Res.GetString25();
			ExtendedRows[6].Gauge = Res.GetString25();
			ExtendedRows[6].Flag = Res.GetString25();
			ExtendedRows[6].Index = Res.GetString25();
			// Rows 7, 8 and 9 share Limit GetString630. Their Adjustment values are GetString633,
			// GetString142 and GetString151.
			ExtendedRows[7].Description = Res.GetString626();
			ExtendedRows[7].Kind = Res.GetString627();
			ExtendedRows[7].Factor = Res.GetString96();
			ExtendedRows[7].Formula = Res.GetString628();
			ExtendedRows[7].Rate = Res.GetString629();
			ExtendedRows[7].Limit = Res.GetString630();
			ExtendedRows[7].Weight = Res.GetString25();
			ExtendedRows[7].Ratio = Res.GetString25();
			ExtendedRows[7].Cost = Res.GetString38();
			ExtendedRows[7].Surcharge = Res.GetString38();
			ExtendedRows[7].Margin = Res.GetString38();
			ExtendedRows[7].Tolerance = Res.GetString38();
			ExtendedRows[7].Extra = Res.GetString631();
			ExtendedRows[7].Modifier = Res.GetString632();
			ExtendedRows[7].Offset = Res.GetString25();
			ExtendedRows[7].Adjustment = Res.GetString633();
			ExtendedRows[7].Count = Res.GetString25();
			ExtendedRows[7].Multiplier = Res.GetString25();
			ExtendedRows[7].Gauge = Res.GetString25();
			ExtendedRows[7].Flag = Res.GetString25();
			ExtendedRows[7].Index = Res.GetString25();
			ExtendedRows[8].Description = Res.GetString634();
			ExtendedRows[8].Kind = Res.GetString635();
			ExtendedRows[8].Factor = Res.GetString145();
			ExtendedRows[8].Formula = Res.GetString636();
			ExtendedRows[8].Rate = Res.GetString637();
			ExtendedRows[8].Limit = Res.GetString630();
			ExtendedRows[8].Weight = Res.GetString25();
			ExtendedRows[8].Ratio = Res.GetString25();
			ExtendedRows[8].Cost = Res.GetString38();
			ExtendedRows[8].Surcharge = Res.GetString38();
			ExtendedRows[8].Margin = Res.GetString38();
			ExtendedRows[8].Tolerance = Res.GetString38();
			ExtendedRows[8].Extra = Res.GetString638();
			ExtendedRows[8].Modifier = Res.GetString639();
			ExtendedRows[8].Offset = Res.GetString25();
			ExtendedRows[8].Adjustment = Res.GetString142();
			ExtendedRows[8].Count = Res.GetString25();
			ExtendedRows[8].Multiplier = Res.GetString25();
			ExtendedRows[8].Gauge = Res.GetString25();
			ExtendedRows[8].Flag = Res.GetString25();
			ExtendedRows[8].Index = Res.GetString25();
			ExtendedRows[9].Description = Res.GetString640();
			ExtendedRows[9].Kind = Res.GetString641();
			ExtendedRows[9].Factor = Res.GetString89();
			ExtendedRows[9].Formula = Res.GetString642();
			ExtendedRows[9].Rate = Res.GetString643();
			ExtendedRows[9].Limit = Res.GetString630();
			ExtendedRows[9].Weight = Res.GetString25();
			ExtendedRows[9].Ratio = Res.GetString25();
			ExtendedRows[9].Cost = Res.GetString38();
			ExtendedRows[9].Surcharge = Res.GetString38();
			ExtendedRows[9].Margin = Res.GetString38();
			ExtendedRows[9].Tolerance = Res.GetString38();
			ExtendedRows[9].Extra = Res.GetString644();
			ExtendedRows[9].Modifier = Res.GetString645();
			ExtendedRows[9].Offset = Res.GetString25();
			ExtendedRows[9].Adjustment = Res.GetString151();
			ExtendedRows[9].Count = Res.GetString25();
			ExtendedRows[9].Multiplier = Res.GetString25();
			ExtendedRows[9].Gauge = Res.GetString25();
			ExtendedRows[9].Flag = Res.GetString25();
			ExtendedRows[9].Index = Res.GetString25();
			// Row 10 has its own Limit (GetString650) and Adjustment (GetString653). It is the
			// last row of the first run of fully populated rows.
			ExtendedRows[10].Description = Res.GetString646();
			ExtendedRows[10].Kind = Res.GetString647();
			ExtendedRows[10].Factor = Res.GetString148();
			ExtendedRows[10].Formula = Res.GetString648();
			ExtendedRows[10].Rate = Res.GetString649();
			ExtendedRows[10].Limit = Res.GetString650();
			ExtendedRows[10].Weight = Res.GetString25();
			ExtendedRows[10].Ratio = Res.GetString25();
			ExtendedRows[10].Cost = Res.GetString38();
			ExtendedRows[10].Surcharge = Res.GetString38();
			ExtendedRows[10].Margin = Res.GetString38();
			ExtendedRows[10].Tolerance = Res.GetString38();
			ExtendedRows[10].Extra = Res.GetString651();
			ExtendedRows[10].Modifier = Res.GetString652();
			ExtendedRows[10].Offset = Res.GetString25();
			ExtendedRows[10].Adjustment = Res.GetString653();
			ExtendedRows[10].Count = Res.GetString25();
			ExtendedRows[10].Multiplier = Res.GetString25();
			ExtendedRows[10].Gauge = Res.GetString25();
			ExtendedRows[10].Flag = Res.GetString25();
			ExtendedRows[10].Index = Res.GetString25();
			// Rows 11 and 12 get only Description and Kind here, plus Unit in the final pass.
			// Searches can still match them by Kind or Description in LookupDisplay and by Code in
			// LookupCode.
			ExtendedRows[11].Description = Res.GetString654();
			ExtendedRows[11].Kind = Res.GetString655();
			ExtendedRows[12].Description = Res.GetString656();
			ExtendedRows[12].Kind = Res.GetString657();
			// From row 13 on, Surcharge is GetString39 instead of GetString38. Row 13 also uses
			// GetString197 as both Description and Formula, and keeps Tolerance, Extra and
			// Modifier at GetString25.
			ExtendedRows[13].Description = Res.GetString197();
			ExtendedRows[13].Kind = Res.GetString658();
			ExtendedRows[13].Factor = Res.GetString156();
			ExtendedRows[13].Formula = Res.GetString197();
			ExtendedRows[13].Rate = Res.GetString659();
			ExtendedRows[13].Limit = Res.GetString660();
			ExtendedRows[13].Weight = Res.GetString25();
			ExtendedRows[13].Ratio = Res.GetString25();
			ExtendedRows[13].Cost = Res.GetString38();
			ExtendedRows[13].Surcharge = Res.GetString39();
			ExtendedRows[13].Margin = Res.GetString38();
			ExtendedRows[13].Tolerance = Res.GetString25();
			ExtendedRows[13].Extra = Res.GetString25();
			ExtendedRows[13].Modifier = Res.GetString25();
			ExtendedRows[13].Offset = Res.GetString25();
			ExtendedRows[13].Adjustment = Res.GetString25();
			ExtendedRows[13].Count = Res.GetString25();
			ExtendedRows[13].Multiplier = Res.GetString25();
			ExtendedRows[13].Gauge = Res.GetString25();
			ExtendedRows[13].Flag = Res.GetString25();
			ExtendedRows[13].Index = Res.GetString25();
			// Row 14's Description and Formula are both GetString602, the same string as row 2's
			// Formula. In the same way, row 15 uses row 4's Formula, GetString613, as its
			// Description and Formula.
			ExtendedRows[14].Description = Res.GetString602();
			ExtendedRows[14].Kind = Res.GetString661();
			ExtendedRows[14].Factor = Res.GetString159();
			ExtendedRows[14].Formula = Res.GetString602();
			ExtendedRows[14].Rate = Res.GetString662();
			ExtendedRows[14].Limit = Res.GetString663();
			ExtendedRows[14].Weight = Res.GetString25();
			ExtendedRows[14].Ratio = Res.GetString25();
			ExtendedRows[14].Cost = Res.GetString38();
			ExtendedRows[14].Surcharge = Res.GetString39();
			ExtendedRows[14].Margin = Res.GetString38();
			ExtendedRows[14].Tolerance = Res.GetString38();
			ExtendedRows[14].Extra = Res.GetString664();
			ExtendedRows[14].Modifier = Res.GetString25();
			ExtendedRows[14].Offset = Res.GetString149();
			ExtendedRows[14].Adjustment = Res.GetString25();
			ExtendedRows[14].Count = Res.GetString25();
			ExtendedRows[14].Multiplier = Res.GetString25();
			ExtendedRows[14].Gauge = Res.GetString25();
			ExtendedRows[14].Flag = Res.GetString25();
			ExtendedRows[14].Index = Res.GetString25();
			ExtendedRows[15].Description = Res.GetString613();
			ExtendedRows[15].Kind = Res.GetString665();
			ExtendedRows[15].Factor = Res.GetString162();
			ExtendedRows[15].Formula = Res.GetString613();
			ExtendedRows[15].Rate = Res.GetString666();
			ExtendedRows[15].Limit = Res.GetString663();
			ExtendedRows[15].Weight = Res.GetString25();
			ExtendedRows[15].Ratio = Res.GetString25();
			ExtendedRows[15].Cost = Res.GetString38();
			ExtendedRows[15].Surcharge = Res.GetString39();
			ExtendedRows[15].Margin = Res.GetString38();
			ExtendedRows[15].Tolerance = Res.GetString38();
			ExtendedRows[15].Extra = Res.GetString667();
			ExtendedRows[15].Modifier = Res.GetString25();
			ExtendedRows[15].Offset = Res.GetString154();
			ExtendedRows[15].Adjustment = Res.GetString25();
			ExtendedRows[15].Count = Res.GetString25();
			ExtendedRows[15].Multiplier = Res.GetString25();
			ExtendedRows[15].Gauge = Res.GetString25();
			ExtendedRows[15].Flag = Res.GetString25();
			ExtendedRows[15].Index = Res.GetString25();
			// Rows 16 to 18 share Limit GetString176, and rows 19 and 20 share Limit GetString130.
			// Offset takes a different string in each of rows 14 to 23.
			ExtendedRows[16].Description = Res.GetString668();
			ExtendedRows[16].Kind = Res.GetString669();
			ExtendedRows[16].Factor = Res.GetString347();
			ExtendedRows[16].Formula = Res.GetString668();
			ExtendedRows[16].Rate = Res.GetString670();
			ExtendedRows[16].Limit = Res.GetString176();
			ExtendedRows[16].Weight = Res.GetString25();
			ExtendedRows[16].Ratio = Res.GetString25();
			ExtendedRows[16].Cost = Res.GetString38();
			ExtendedRows[16].Surcharge = Res.GetString39();
			ExtendedRows[16].Margin = Res.GetString38();
			ExtendedRows[16].Tolerance = Res.GetString38();
			ExtendedRows[16].Extra = Res.GetString671();
			ExtendedRows[16].Modifier = Res.GetString25();
			ExtendedRows[16].Offset = Res.GetString154();
			ExtendedRows[16].Adjustment = Res.GetString25();
			ExtendedRows[16].Count = Res.GetString25();
			ExtendedRows[16].Multiplier = Res.GetString25();
			ExtendedRows[16].Gauge = Res.GetString25();
			ExtendedRows[16].Flag = Res.GetString25();
			ExtendedRows[16].Index = Res.GetString25();
			ExtendedRows[17].Description = Res.GetString672();
			ExtendedRows[17].Kind = Res.GetString673();
			ExtendedRows[17].Factor = Res.GetString349();
			ExtendedRows[17].Formula = Res.GetString674();
			ExtendedRows[17].Rate = Res.GetString675();
			ExtendedRows[17].Limit = Res.GetString176();
			ExtendedRows[17].Weight = Res.GetString25();
			ExtendedRows[17].Ratio = Res.GetString25();
			ExtendedRows[17].Cost = Res.GetString38();
			ExtendedRows[17].Surcharge = Res.GetString39();
			ExtendedRows[17].Margin = Res.GetString38();
			ExtendedRows[17].Tolerance = Res.GetString38();
			ExtendedRows[17].Extra = Res.GetString676();
			ExtendedRows[17].Modifier = Res.GetString25();
			ExtendedRows[17].Offset = Res.GetString677();
			ExtendedRows[17].Adjustment = Res.GetString25();
			ExtendedRows[17].Count = Res.GetString25();
			ExtendedRows[17].Multiplier = Res.GetString25();
			ExtendedRows[17].Gauge = Res.GetString25();
			ExtendedRows[17].Flag = Res.GetString25();
			ExtendedRows[17].Index = Res.GetString25();
			ExtendedRows[18].Description = Res.GetString678();
			ExtendedRows[18].Kind = Res.GetString679();
			ExtendedRows[18].Factor = Res.GetString351();
			ExtendedRows[18].Formula = Res.GetString680();
			ExtendedRows[18].Rate = Res.GetString681();
			ExtendedRows[18].Limit = Res.GetString176();
			ExtendedRows[18].Weight = Res.GetString25();
			ExtendedRows[18].Ratio = Res.GetString25();
			ExtendedRows[18].Cost = Res.GetString38();
			ExtendedRows[18].Surcharge = Res.GetString39();
			ExtendedRows[18].Margin = Res.GetString38();
			ExtendedRows[18].Tolerance = Res.GetString38();
			ExtendedRows[18].Extra = Res.GetString682();
			ExtendedRows[18].Modifier = Res.GetString25();
			ExtendedRows[18].Offset = Res.GetString625();
			ExtendedRows[18].Adjustment = Res.GetString25();
			ExtendedRows[18].Count = Res.GetString25();
			ExtendedRows[18].Multiplier = Res.GetString25();
			ExtendedRows[18].Gauge = Res.GetString25();
			ExtendedRows[18].Flag = Res.GetString25();
			ExtendedRows[18].Index = Res.GetString25();
			ExtendedRows[19].Description = Res.GetString683();
			ExtendedRows[19].Kind = Res.GetString684();
			ExtendedRows[19].Factor = Res.GetString353();
			ExtendedRows[19].Formula = Res.GetString683();
			ExtendedRows[19].Rate = Res.GetString685();
			ExtendedRows[19].Limit = Res.GetString130();
			ExtendedRows[19].Weight = Res.GetString25();
			ExtendedRows[19].Ratio = Res.GetString25();
			ExtendedRows[19].Cost = Res.GetString38();
			ExtendedRows[19].Surcharge = Res.GetString39();
			ExtendedRows[19].Margin = Res.GetString38();
			ExtendedRows[19].Tolerance = Res.GetString38();
			ExtendedRows[19].Extra = Res.GetString686();
			ExtendedRows[19].Modifier = Res.GetString25();
			ExtendedRows[19].Offset = Res.GetString687();
			ExtendedRows[19].Adjustment = Res.GetString25();
			// Count is GetString25 in every row except 19 to 22, which take GetString162, 351, 355
			// and 319. All four are strings that also serve as codes in CodeRows.
			ExtendedRows[19].Count = Res.GetString162();
			ExtendedRows[19].Multiplier = Res.GetString25();
			ExtendedRows[19].Gauge = Res.GetString25();
			ExtendedRows[19].Flag = Res.GetString25();
			ExtendedRows[19].Index = Res.GetString25();
			ExtendedRows[20].Description = Res.GetString688();
			ExtendedRows[20].Kind = Res.GetString689();
			ExtendedRows[20].Factor = Res.GetString355();
			ExtendedRows[20].Formula = Res.GetString690();
			ExtendedRows[20].Rate = Res.GetString691();
			ExtendedRows[20].Limit = Res.GetString130();
			ExtendedRows[20].Weight = Res.GetString25();
			ExtendedRows[20].Ratio = Res.GetString25();
			ExtendedRows[20].Cost = Res.GetString38();
			ExtendedRows[20].Surcharge = Res.GetString39();
			ExtendedRows[20].Margin = Res.GetString38();
			ExtendedRows[20].Tolerance = Res.GetString38();
			ExtendedRows[20].Extra = Res.GetString692();
			ExtendedRows[20].Modifier = Res.GetString25();
			ExtendedRows[20].Offset = Res.GetString124();
			ExtendedRows[20].Adjustment = Res.GetString25();
			ExtendedRows[20].Count = Res.GetString351();
			ExtendedRows[20].Multiplier = Res.GetString25();
			ExtendedRows[20].Gauge = Res.GetString25();
			ExtendedRows[20].Flag = Res.GetString25();
			ExtendedRows[20].Index = Res.GetString25();
			ExtendedRows[21].Description = Res.GetString693();
			ExtendedRows[21].Kind = Res.GetString694();
			ExtendedRows[21].Factor = Res.GetString357();
			ExtendedRows[21].Formula = Res.GetString693();
			ExtendedRows[21].Rate = Res.GetString695();
			ExtendedRows[21].Limit = Res.GetString42();
			ExtendedRows[21].Weight = Res.GetString25();
			ExtendedRows[21].Ratio = Res.GetString25();
			ExtendedRows[21].Cost = Res.GetString38();
			ExtendedRows[21].Surcharge = Res.GetString39();
			ExtendedRows[21].Margin = Res.GetString38();
			ExtendedRows[21].Tolerance = Res.GetString38();
			ExtendedRows[21].Extra = Res.GetString696();
			ExtendedRows[21].Modifier = Res.GetString25();
			ExtendedRows[21].Offset = Res.GetString39();
			ExtendedRows[21].Adjustment = Res.GetString25();
			ExtendedRows[21].Count = Res.GetString355();
			ExtendedRows[21].Multiplier = Res.GetString25();
			ExtendedRows[21].Gauge = Res.GetString25();
			ExtendedRows[21].Flag = Res.GetString25();
			ExtendedRows[21].Index = Res.GetString25();
			ExtendedRows[22].Description = Res.GetString697();
			ExtendedRows[22].Kind = Res.GetString698();
			ExtendedRows[22].Factor = Res.GetString320();
			ExtendedRows[22].Formula = Res.GetString697();
			ExtendedRows[22].Rate = Res.GetString699();
			ExtendedRows[22].Limit = Res.GetString700();
			ExtendedRows[22].Weight = Res.GetString25();
			ExtendedRows[22].Ratio = Res.GetString25();
			ExtendedRows[22].Cost = Res.GetString38();
			ExtendedRows[22].Surcharge = Res.GetString39();
			ExtendedRows[22].Margin = Res.GetString38();
			ExtendedRows[22].Tolerance = Res.GetString38();
			ExtendedRows[22].Extra = Res.GetString153();
			ExtendedRows[22].Modifier = Res.GetString25();
			ExtendedRows[22].Offset = Res.GetString701();
			ExtendedRows[22].Adjustment = Res.GetString25();
			ExtendedRows[22].Count = Res.GetString319();
			ExtendedRows[22].Multiplier = Res.GetString25();
			ExtendedRows[22].Gauge = Res.GetString25();
			ExtendedRows[22].Flag = Res.GetString25();
			ExtendedRows[22].Index = Res.GetString25();
			ExtendedRows[23].Description = Res.GetString702();
			ExtendedRows[23].Kind = Res.GetString703();
			ExtendedRows[23].Factor = Res.GetString360();
			ExtendedRows[23].Formula = Res.GetString702();
			ExtendedRows[23].Rate = Res.GetString704();
			ExtendedRows[23].Limit = Res.GetString41();
			ExtendedRows[23].Weight = Res.GetString25();
			ExtendedRows[23].Ratio = Res.GetString25();
			ExtendedRows[23].Cost = Res.GetString38();
			ExtendedRows[23].Surcharge = Res.GetString39();
			ExtendedRows[23].Margin = Res.GetString38();
			ExtendedRows[23].Tolerance = Res.GetString38();
			ExtendedRows[23].Extra = Res.GetString162();
			ExtendedRows[23].Modifier = Res.GetString25();
			ExtendedRows[23].Offset = Res.GetString705();
			ExtendedRows[23].Adjustment = Res.GetString25();
			ExtendedRows[23].Count = Res.GetString25();
			ExtendedRows[23].Multiplier = Res.GetString25();
			ExtendedRows[23].Gauge = Res.GetString25();
			ExtendedRows[23].Flag = Res.GetString25();
			ExtendedRows[23].Index = Res.GetString25();
			// In the Unit pass, rows 2, 4, 7 and 8 get the same string as their own Rate. Row 11's
			// Unit equals row 21's Rate, GetString695, and row 13's equals detail rows 3 and 4's
			// Unit, GetString321.
			ExtendedRows[2].Unit = Res.GetString603();
			ExtendedRows[3].Unit = Res.GetString325();
			ExtendedRows[4].Unit = Res.GetString328();
			ExtendedRows[5].Unit = Res.GetString706();
			ExtendedRows[6].Unit = Res.GetString707();
			ExtendedRows[7].Unit = Res.GetString629();
			ExtendedRows[8].Unit = Res.GetString637();
			ExtendedRows[9].Unit = Res.GetString708();
			ExtendedRows[10].Unit = Res.GetString709();
			ExtendedRows[11].Unit = Res.GetString695();
			ExtendedRows[12].Unit = Res.GetString523();
			ExtendedRows[13].Unit = Res.GetString321();
			ExtendedRows[14].Unit = Res.GetString710();
			ExtendedRows[15].Unit = Res.GetString711();
			ExtendedRows[16].Unit = Res.GetString712();
			ExtendedRows[17].Unit = Res.GetString713();
			ExtendedRows[18].Unit = Res.GetString714();
			ExtendedRows[19].Unit = Res.GetString715();
			ExtendedRows[20].Unit = Res.GetString716();
			ExtendedRows[21].Unit = Res.GetString717();
			ExtendedRows[22].Unit = Res.GetString718();
			ExtendedRows[23].Unit = Res.GetString719();
		}

		/// <summary>
		/// Fills SpecialRows[1..3] with Code and Description. Row 3's Description is GetString21,
		/// CalculateRow's marker string, so LookupCode on specials with code GetString39 returns
		/// that marker.
		/// </summary>
		public static void LoadSpecials()
		{
			SpecialCount = 3;
			SpecialRows[1].Code = Res.GetString38();
			SpecialRows[1].Description = Res.GetString720();
			SpecialRows[2].Code = Res.GetString45();
			SpecialRows[2].Description = Res.GetString721();
			SpecialRows[3].Code = Res.GetString39();
			SpecialRows[3].Description = Res.GetString21();
		}

		/// <summary>
		/// Writes thirteen evenly spaced values into ScaleLevels[1..13]. Level k is 110 + 50 × (k −
		/// 1), so level 1 is 110.0, level 5 is 310.0 and level 13 is 710.0.
		/// </summary>
		public static void LoadScale()
		{
			ScaleCount = 13;
			ScaleLevels[1] = 110.0;
			ScaleLevels[2] = 160.0;
			ScaleLevels[3] = 210.0;
			ScaleLevels[4] = 260.0;
			ScaleLevels[5] = 310.0;
			ScaleLevels[6] = 360.0;
			ScaleLevels[7] = 410.0;
			ScaleLevels[8] = 460.0;
			ScaleLevels[9] = 510.0;
			ScaleLevels[10] = 560.0;
			ScaleLevels[11] = 610.0;
			ScaleLevels[12] = 660.0;
			ScaleLevels[13] = 710.0;
		}

		/// <summary>
		/// Builds the output record from the input record. record is reallocated to size + 1 slots,
		/// so whatever it held before is discarded. input must have at least 31 slots, or 43 slots
		/// when OutputConfig.Level is 2. record needs the same: size must be at least 30, or at
		/// least 42 at level 2. Returns true only when RuleEvaluator.ApplyLimits passes the record.
		/// </summary>
		public static bool BuildRecord(ref string[] input, ref string[] record, ref short size)
		{
			// size + 1 is computed as int, so even size 32767 gives 32768 slots without wrapping
			// round.
			record = new string[size + 1];
			// Slot 1 is copied unchanged. Its value later decides which of slots 24 to 27 get
			// filled.
			record[1] = input[1];
			// value picks the detail table in LookupDisplay. The call returns the Description of
			// the lowest detail row whose Kind or Description equals the trimmed input[2], or
			// GetString38 on a miss. For example, if input[2] is ' K ' and some detail row has
			// Kind 'K', record[2] gets that row's Description.
			string value = Res.GetString61();
			string a = input[2];
			// input[2] is passed by ref, so LookupDisplay trims the local copy a, not input[2]
			// itself.
			record[2] = LookupDisplay(ref value, ref a);
			// Slot 3 always gets GetString62, whatever the input. That is the same string
			// CalculateRow compares input[5] with.
			record[3] = Res.GetString62();
			// Fresh copies are needed because FindDetailIndex also takes both arguments by ref.
			// Unlike LookupDisplay, it matches on Description only, so an input[2] equal to a
			// detail Kind but not to any Description gives index 0.
			string value2 = Res.GetString61();
			string a2 = input[2];
			// FindDetailIndex returns 0 when no detail row matches. In that case this reads the
			// unset DetailRows[0], so record[4] becomes null instead of the lookup throwing.
			record[4] = DetailRows[FindDetailIndex(ref value2, ref a2)].Factor;
			// Slots 5 to 23 are copied one for one. input[3] and input[4] are never read by this
			// method.
			record[5] = input[5];
			record[6] = input[6];
			record[7] = input[7];
			record[8] = input[8];
			record[9] = input[9];
			record[10] = input[10];
			record[11] = input[11];
			record[12] = input[12];
			record[13] = input[13];
			record[14] = input[14];
			record[15] = input[15];
			record[16] = input[16];
			record[17] = input[17];
			record[18] = input[18];
			record[19] = input[19];
			record[20] = input[20];
			record[21] = input[21];
			record[22] = input[22];
			record[23] = input[23];
			// input[1] is compared with the strings "1" to "6". Any other value leaves record[24] to
			// record[27] null.
			string text = input[1];
			if (text == Converter.ToString(1) || text == Converter.ToString(2))
			{
				// For kinds 1 and 2, only slots 24 and 25 come from input. Slots 26 and 27 get
				// GetString25 instead of input[26] and input[27], so those two input slots are not
				// read.
				record[24] = input[24];
				record[25] = input[25];
				record[26] = Res.GetString25();
				record[27] = Res.GetString25();
			}
			else if (text == Converter.ToString(3) || text == Converter.ToString(4) || text == Converter.ToString(5) || text == Converter.ToString(6))
			{
				// Kinds 3 to 6 copy all four slots 24 to 27 from input.
				record[24] = input[24];
				record[25] = input[25];
				record[26] = input[26];
				record[27] = input[27];
			}
			// Slots 28 to 30 are copied before the level check, so they are set for every level
			// and every kind.
			record[28] = input[28];
			record[29] = input[29];
			record[30] = input[30];
			// At level 2 this block copies slots 28 to 42. Its first three assignments repeat the
			// ones just above, so what the block adds is slots 31 to 42. At any other level those
			// slots stay null.
			if (OutputConfig.Level == 2)
			{
				record[28] = input[28];
				record[29] = input[29];
				record[30] = input[30];
				record[31] = input[31];
				record[32] = input[32];
				record[33] = input[33];
				record[34] = input[34];
				record[35] = input[35];
				record[36] = input[36];
				record[37] = input[37];
				record[38] = input[38];
				record[39] = input[39];
				record[40] = input[40];
				record[41] = input[41];
				record[42] = input[42];
			}
			// The built record is not handed on. ApplyLimits receives only ResultTables.Page and
			// ResultTables.Language by ref, so the returned verdict comes from that shared state.
			return RuleEvaluator.ApplyLimits(ref ResultTables.Page, ref ResultTables.Language);
		}

		/// <summary>
		/// Shared linear search over a LookupRow table. It returns the Description of the first row
		/// from 1 to count whose Code equals code, using an ordinal, case-sensitive comparison. It
		/// returns null when count is 0 or nothing matches.
		/// </summary>
		private static string FindDescription(LookupRow[] rows, short count, string code)
		{
			// i starts at 1 because slot 0 is never filled. A count larger than rows.Length − 1
			// would throw IndexOutOfRangeException once the search passed the last slot without a
			// match.
			for (int i = 1; i <= count; i++)
			{
				// string.Equals on two strings is true for two nulls, so a null code would match a
				// row whose Code is null. LookupCode trims first, and VB Trim turns null into an
				// empty string, so that call path never passes null.
				if (string.Equals(code, rows[i].Code))
				{
					return rows[i].Description;
				}
			}
			return null;
		}

		/// <summary>
		/// Looks up the description for code in the table chosen by key table. code is trimmed and
		/// written back through ref, so the caller's string changes. Returns null when the key or
		/// the code is not found.
		/// </summary>
		public static string LookupCode(ref string table, ref string code)
		{
			// text stays null unless a branch finds a match. An unknown table key and an unknown
			// code both give null, so the caller cannot tell them apart.
			string text = null;
			// VB Trim removes spaces at both ends only, so tabs or other white space remain and
			// must match exactly. For example, ' A1 ' becomes 'A1', and the caller's variable now
			// holds 'A1'.
			code = VB.Strings.Trim(code);
			// The key is compared with each table's resource string in a fixed order, and the
			// first equal key wins. The detail and extended tables are searched inline because
			// their rows are not LookupRow, so FindDescription cannot take them.
			if (table == Res.GetString61())
			{
				int count = DetailCount;
				for (int i = 1; i <= count; i++)
				{
					// The loop stops at the lowest matching row. If detail codes were ever
					// duplicated, only the first would be returned.
					if (string.Equals(code, DetailRows[i].Code))
					{
						text = DetailRows[i].Description;
						break;
					}
				}
			}
			else if (table == Res.GetString722())
			{
				text = FindDescription(RateRows, RateCount, code);
			}
			else if (table == Res.GetString723())
			{
				// CodeRows is the largest LookupRow table. A miss walks all 145 rows before
				// returning null.
				text = FindDescription(CodeRows, CodeCount, code);
			}
			else if (table == Res.GetString724())
			{
				// Part rows use the same string as code and description, so a hit here returns the
				// trimmed code text unchanged.
				text = FindDescription(PartRows, PartCount, code);
			}
			else if (table == Res.GetString725())
			{
				text = FindDescription(CoreRows, CoreCount, code);
			}
			else if (table == Res.GetString726())
			{
				// Every extra row has Code GetString38. A search for that code returns
				// ExtraRows[1].Description; any other code returns null.
				text = FindDescription(ExtraRows, ExtraCount, code);
			}
			else if (table == Res.GetString727())
			{
				text = FindDescription(MaterialRows, MaterialCount, code);
			}
			else if (table == Res.GetString728())
			{
				// Code lookups on boards compare Code only. LookupDisplay searches the same rows
				// by Kind and Description instead.
				text = FindDescription(BoardRows, BoardCount, code);
			}
			else if (table == Res.GetString729())
			{
				// For zones, code GetString39 returns GetString42. The other two codes return
				// themselves.
				text = FindDescription(ZoneRows, ZoneCount, code);
			}
			else if (table == Res.GetString22())
			{
				int count = ExtendedCount;
				for (int i = 1; i <= count; i++)
				{
					// ExtendedRows[1].Code is GetString25, so looking up that code returns row 1's
					// Description, GetString21.
					if (string.Equals(code, ExtendedRows[i].Code))
					{
						text = ExtendedRows[i].Description;
						break;
					}
				}
			}
			else if (table == Res.GetString730())
			{
				// For specials, code GetString39 returns GetString21, the marker string
				// CalculateRow checks.
				text = FindDescription(SpecialRows, SpecialCount, code);
			}
			return text;
		}

		/// <summary>
		/// Finds the description of the row whose Kind or Description equals text, in the table
		/// chosen by key table. text is trimmed and written back through ref. When no row matches,
		/// the result stays at the default resource string set below, except in the detail branch, where that
		/// default is replaced.
		/// </summary>
		public static string LookupDisplay(ref string table, ref string text)
		{
			string result = null;
			text = VB.Strings.Trim(text);
			// result starts as GetString25. The board, core and extended branches return it
			// unchanged on a miss, and so does an unknown table key.
			result = Res.GetString25();
			// In the detail branch the default is handled differently: on a miss, the value left
			// at the end of the branch is GetString38, not GetString25.
			if (table == Res.GetString61())
			{
				int count = DetailCount;
				int i = 1;
				while (i <= count)
				{
					// Either field matching returns the row's Description, and the loop stops at
					// the lowest matching row. For example, text equal to DetailRows[3].Kind
					// returns DetailRows[3].Description.
					if (string.Equals(DetailRows[i].Kind, text) || string.Equals(DetailRows[i].Description, text))
					{
						result = DetailRows[i].Description;
						break;
					}
					i++;
				}
				// b2 is a separate copy so the null check can substitute GetString8 without
				// changing result. result can be null only when a matched row's Description is
				// null.
				string b2 = result;
				if (b2 == null)
				{
					b2 = Res.GetString8();
				}
				// After a miss, result still holds the default, and the detail branch replaces it
				// with GetString38; that is what BuildRecord's record[2] gets. A matched row whose
				// Description equals GetString25 would be replaced in the same way.
				if (b2 == Res.GetString25())
				{
					result = Res.GetString38();
				}
			}
			else if (table == Res.GetString728())
			{
				int count = BoardCount;
				int i = 1;
				while (i <= count)
				{
					// LoadBoards sets no Kind, so this test compares null with a non-null trimmed
					// string and is always false. Only the Description test can succeed.
					if (string.Equals(BoardRows[i].Kind, text) || string.Equals(BoardRows[i].Description, text))
					{
						result = BoardRows[i].Description;
						break;
					}
					i++;
				}
			}
			else if (table == Res.GetString725())
			{
				int count = CoreCount;
				int i = 1;
				while (i <= count)
				{
					// LoadCores sets no Kind either, so core matches come only from Description.
					if (string.Equals(CoreRows[i].Kind, text) || string.Equals(CoreRows[i].Description, text))
					{
						result = CoreRows[i].Description;
						break;
					}
					i++;
				}
			}
			else if (table == Res.GetString731())
			{
				int count = BoardCount;
				int i = 1;
				while (i <= count)
				{
					// This second key searches BoardRows with the same test as the board branch
					// above. Both keys give the same answer for the same text.
					if (string.Equals(BoardRows[i].Kind, text) || string.Equals(BoardRows[i].Description, text))
					{
						result = BoardRows[i].Description;
						break;
					}
					i++;
				}
			}
			else if (table == Res.GetString22())
			{
				int count = ExtendedCount;
				int i = 1;
				while (i <= count)
				{
					// Before comparing, one substring in text is replaced with another. This is
					// done again on every pass of the loop, with the same result each time. The
					// caller's text is not changed by the replacement.
					string normalized = text.Replace(Res.GetString23(), Res.GetString24());
					// The extended rows are compared with the replaced text, not the trimmed
					// input. Text that would match a stored Kind or Description only before the
					// replacement is not found.
					if (string.Equals(ExtendedRows[i].Kind, normalized) || string.Equals(ExtendedRows[i].Description, normalized))
					{
						result = ExtendedRows[i].Description;
						break;
					}
					i++;
				}
			}
			// The returned value is either a matched row's Description or the branch's default;
			// for an unknown table key it is GetString25.
			return result;
		}

		/// <summary>
		/// Returns the 1-based index of the detail row whose Description equals description after
		/// trimming. Only that field is checked, not Kind. Returns 0 when table is not the detail
		/// key or nothing matches, and 0 is the unset slot.
		/// </summary>
		public static int FindDetailIndex(ref string table, ref string description)
		{
			int result = 0;
			// Only the argument is trimmed. Stored Descriptions are compared exactly as
			// LoadDetails wrote them.
			description = VB.Strings.Trim(description);
			if (table == Res.GetString61())
			{
				int num = DetailCount;
				int i = 1;
				while (i <= num)
				{
					// The match is exact and case-sensitive. For example, ' X ' trims to 'X' and
					// matches only a row whose Description is exactly 'X', not 'x' or 'X '.
					if (string.Equals(DetailRows[i].Description, description))
					{
						// The lowest matching index wins. With duplicated descriptions, later rows
						// would never be returned.
						result = i;
						break;
					}
					i++;
				}
			}
			return result;
		}

		/// <summary>
		/// Turns the raw lines rawLines[1..count] into formatted lines lines[1..count]. Each line is
		/// split into at most OutputConfig.WordsPerLine words, stored in OutputConfig.WordGrid, and then
		/// rebuilt with converted figures. lines and rawLines need more than count slots. This
		/// method always returns true.
		/// </summary>
		public static bool FormatRecords(ref string[] lines, ref short count, ref string[] rawLines)
		{
			// The grid is recreated on every call, so rows from an earlier call are lost.
			// checked(count + 1) throws on overflow instead of wrapping round.
			OutputConfig.WordGrid = new string[(int)(checked(count + 1)), OutputConfig.WordsPerLine + 1];
			// The bound is read once into num. A count of 0 or less formats nothing and leaves
			// lines untouched, but the grid above has still been recreated.
			int num = count;
			int i = 1;
			while (i <= num)
			{
				// A fresh word array is needed for every line because SplitWords appends to
				// words[k] instead of assigning. Reusing one array would glue words from different
				// lines together.
				string[] array = new string[OutputConfig.WordsPerLine + 1];
				string text = rawLines[i];
				// text is a local copy of rawLines[i], and SplitWords only reads it. WordsPerLine
				// goes in by ref as maxWords, but SplitWords does not change it.
				SplitWords(ref text, ref array, ref OutputConfig.WordsPerLine);
				int num2 = OutputConfig.WordsPerLine;
				int j = 1;
				// Every column is copied, including those SplitWords left null when the line had
				// fewer words. Those nulls become empty text when the line is joined below.
				while (j <= num2)
				{
					OutputConfig.WordGrid[i, j] = array[j];
					j++;
				}
				// grid is a shorter name for OutputConfig.WordGrid. The reads below go up to
				// column 19, so WordsPerLine must be at least 19, or the read of column 19 throws
				// IndexOutOfRangeException.
				string[,] grid = OutputConfig.WordGrid;
				// The line is rebuilt in a fixed column order, not the input order. Numeric words
				// go through Val, which reads a leading number with a dot as decimal point and
				// gives 0 for empty or non-numeric text. Str then puts a leading space before
				// non-negative results. For example, a column 12 of '10' becomes ' 36' (3.6 × 10),
				// and a column 13 of '2500' becomes ' 2.5'.
				lines[i] = grid[i, 2] + Res.GetString50() + VB.Conversion.Str(859.845227858985 * VB.Conversion.Val(grid[i, 2])) + Res.GetString50() + grid[i, 6] + Res.GetString50() + grid[i, 7] + Res.GetString732() + grid[i, 10] + Res.GetString732() + VB.Conversion.Str(3.6 * VB.Conversion.Val(grid[i, 12])) + Res.GetString733() + grid[i, 9] + Res.GetString50() + VB.Conversion.Str(VB.Conversion.Val(grid[i, 13]) / 1000.0) + Res.GetString50() + grid[i, 5] + Res.GetString732() + grid[i, 4] + Res.GetString50() + grid[i, 8] + Res.GetString732() + grid[i, 11] + Res.GetString734() + grid[i, 3] + Res.GetString733();
				// The second part continues with columns 14, 15, 17, 1, 18, 19 and 11. Column 11
				// therefore appears twice in each output line, once in each part.
				lines[i] = lines[i] + grid[i, 14] + Res.GetString50() + grid[i, 15] + Res.GetString50() + grid[i, 17] + Res.GetString732() + grid[i, 1] + Res.GetString735() + grid[i, 18] + Res.GetString50() + grid[i, 19] + Res.GetString736() + grid[i, 11] + Res.GetString735();
				// Column 13 divided by 1000 is written a second time here, with the same value as
				// in the first part, followed by column 16.
				lines[i] = lines[i] + Res.GetString737() + VB.Conversion.Str(VB.Conversion.Val(grid[i, 13]) / 1000.0) + Res.GetString733() + grid[i, 16] + Res.GetString736();
				// Every formatted line ends with the same closing resource string.
				lines[i] += Res.GetString738();
				i++;
			}
			// The method returns true even when count is 0. Failures show up only as exceptions,
			// for example when lines or rawLines has no slot i.
			return true;
		}

		/// <summary>
		/// Copies source[1..count] into target[1..count] by reference, with no formatting. Slot 0 is
		/// not touched. This method always returns true.
		/// </summary>
		public static bool CopyRecords(ref string[] target, ref short count, ref string[] source)
		{
			// The bound is read once. A count of 0 or less copies nothing, and a source or target
			// shorter than count + 1 slots throws.
			int num = count;
			int i = 1;
			while (i <= num)
			{
				// Strings are immutable, so sharing references between the two arrays is the same
				// as copying the text. Assigning target[i] again later does not affect source.
				target[i] = source[i];
				i++;
			}
			return true;
		}

		/// <summary>
		/// Splits text into words separated by either of two single-character resource strings.
		/// Word k is appended to words[k], starting at words[1]. Runs of separators do not make empty
		/// words. Once maxWords words have started, the rest of the text is ignored. For example,
		/// with maxWords = 2, the text "a  b c" fills "a" and "b" and drops "c". words must have
		/// more than maxWords slots.
		/// </summary>
		public static void SplitWords(ref string text, ref string[] words, ref short maxWords)
		{
			// count is both the number of words started so far and the slot the current word is
			// appended to.
			int count = 0;
			bool inWord = false;
			// VB Len of null is 0, so a null text adds no words and leaves the array unchanged.
			int length = VB.Strings.Len(text);
			for (int i = 1; i <= length; i++)
			{
				// Mid is 1-based, which is why i runs from 1 to the length rather than from 0.
				string character = VB.Strings.Mid(text, i, 1);
				// The two separators are compared as one-character strings. Any other character,
				// including ones that look like spaces but are not these strings, is part of a
				// word.
				if (character != Res.GetString50() && character != Res.GetString739())
				{
					// A new word starts only at the first non-separator after a separator, or at
					// the start of the text.
					if (!inWord)
					{
						// The limit is checked before count is increased. With maxWords 0, the
						// first word character ends the loop and nothing is written.
						if (count == maxWords)
						{
							break;
						}
						count++;
						inWord = true;
					}
					// This line appends rather than assigns, so text already in words[count] from
					// an earlier call stays in front. With | standing for a separator and an empty
					// array, 'ab||c' gives words[1] = 'ab' and words[2] = 'c'.
					words[count] = words[count] + character;
				}
				else
				{
					// Separators are never copied into words, so no stored word contains one.
					inWord = false;
				}
			}
		}

		/// <summary>
		/// Works out the speed change for one result row and writes it into results as text. When
		/// level is 1, the output goes to results[207], results[208] and results[209]. For any other
		/// level, it goes to results[19] and results[20]. stepCode and startCode are not used. This
		/// method always returns true.
		/// </summary>
		public static bool CalculateRow(short level, ref short startCode, ref string[] input, ref short stepCode, ref string[] results)
		{
			// Both values start at 0.0 and are filled by ref by the QuoteCalculator calls. If the
			// calls leave them unchanged, the sign test below sees 0.0 and takes the last branch.
			double changeInDrSpeed = 0.0;
			double changeInDrSpeedInPct = 0.0;
			// Level 1 reads results[17] and results[18] when the marker is present. Any other
			// level reads results[12], results[13], and also results[0], [1], [2], [8], [14] and
			// [15].
			if (level == 1)
			{
				string text;
				// When input[13] or input[14] holds the marker string, the value is taken from the
				// row results instead: slots 17 and 18 here, slots 12 and 13 in the other branch.
				if (input[13] == Res.GetString21())
				{
					// results[17] is read before this call writes any slot of results, so it must
					// already hold whatever value the caller stored there.
					text = results[17];
				}
				else
				{
					text = input[13];
				}
				string text2;
				if (input[14] == Res.GetString21())
				{
					text2 = results[18];
				}
				else
				{
					text2 = input[14];
				}
				// num3 starts at 0.4 and is passed to the calculator by ref. This method never
				// reads it afterwards.
				double num3 = 0.4;
				// When input[5] equals this resource string, no quote is computed and fixed
				// strings are written instead. results[209] is not written in this case.
				if (input[5] == Res.GetString62())
				{
					// GetString62 is also the fixed value BuildRecord writes into record[3], so a
					// record built there and passed here as input would take this branch.
					results[207] = Res.GetString8();
					results[208] = Res.GetString740();
				}
				else
				{
					string message = Res.GetString8();
					string headerMsg = Res.GetString8();
					// The mode depends on whether input[37] equals one fixed resource string.
					string mode = (!(input[37] == Res.GetString45())) ? Res.GetString79() : Res.GetString62();
					// The arguments do not follow input order: input 1, 5, 2, 7, 8, 6, 9, 10, 12,
					// 4, 11, then the two resolved values, the mode, HeaderRows[1]'s code string
					// and input[38]. input[3] is never passed.
					bool succeeded = QuoteCalculator.ComputeQuote(input[1], input[5], input[2], input[7], input[8], input[6], input[9], input[10], input[12], input[4], input[11], text, text2, mode, Res.GetString120(), input[38], ref num3, ref changeInDrSpeed, ref headerMsg, ref changeInDrSpeedInPct, ref message);
					// The second call receives the same arguments plus whatever the first call
					// left in num3, changeInDrSpeed, headerMsg, changeInDrSpeedInPct and message.
					// Its return value replaces the first, so only the second call's success picks
					// the branch below.
					succeeded = QuoteCalculator.ComputeQuoteConverted(input[1], input[5], input[2], input[7], input[8], input[6], input[9], input[10], input[12], input[4], input[11], text, text2, mode, Res.GetString120(), input[38], ref num3, ref changeInDrSpeed, ref headerMsg, ref changeInDrSpeedInPct, ref message);
					if (succeeded)
					{
						// Math.Round(x, 2) rounds halves to even, so 0.125 becomes 0.12.
						// results[207] goes through the VB converter, while results[208] and
						// results[209] use ToString; none of the three is given an explicit
						// culture here.
						results[207] = Converter.ToString(Math.Round(changeInDrSpeed, 2));
						results[208] = Math.Round(changeInDrSpeedInPct, 2).ToString();
						results[209] = Math.Round(changeInDrSpeed, 2).ToString();
					}
					else if (changeInDrSpeed < 0.0)
					{
						// A failed quote with a negative change writes fixed strings: results[207]
						// and results[209] get the same string, and results[208] gets another.
						results[207] = Res.GetString741();
						results[208] = Res.GetString742();
						results[209] = Res.GetString741();
					}
					else
					{
						// A failed quote whose change is zero or more, including the untouched
						// starting value 0.0, writes the same string into all three slots.
						results[207] = Res.GetString743();
						results[208] = Res.GetString743();
						results[209] = Res.GetString743();
					}
				}
			}
			else
			{
				string text3;
				if (input[13] == Res.GetString21())
				{
					// In this branch the marker redirects to results[12] and results[13] instead
					// of slots 17 and 18. The caller must have filled those slots beforehand.
					text3 = results[12];
				}
				else
				{
					text3 = input[13];
				}
				string text4;
				if (input[14] == Res.GetString21())
				{
					text4 = results[13];
				}
				else
				{
					text4 = input[14];
				}
				// num6 plays the same role as num3 in the level 1 branch. It starts at 0.4 and is
				// not read after the call.
				double num6 = 0.4;
				string s;
				string s2;
				// This branch collects its outcome in s and s2 and writes them once at the end.
				// Unlike level 1, both output slots are written even in the fixed-string case.
				if (input[5] == Res.GetString62())
				{
					s = Res.GetString8();
					s2 = Res.GetString740();
				}
				else
				{
					string message2 = Res.GetString8();
					string headerMsg2 = Res.GetString8();
					string mode2 = (!(input[37] == Res.GetString45())) ? Res.GetString79() : Res.GetString62();
					// This branch takes several inputs from results instead of input, including
					// results[0], and calls only ComputeQuote.
					if (QuoteCalculator.ComputeQuote(input[1], input[5], input[2], results[14], results[15], input[6], results[1], results[0], results[8], input[4], results[2], text3, text4, mode2, Res.GetString120(), input[38], ref num6, ref changeInDrSpeed, ref headerMsg2, ref changeInDrSpeedInPct, ref message2))
					{
						// The culture is built from a resource name each time the quote succeeds.
						// An unknown name would make the CultureInfo constructor throw
						// CultureNotFoundException.
						CultureInfo provider = new CultureInfo(Res.GetString4());
						// Formatting with that culture fixes the decimal separator, whatever the
						// current thread's culture is. The rounding is half to even, as in the
						// level 1 branch.
						s = Math.Round(changeInDrSpeed, 2).ToString(provider);
						s2 = Math.Round(changeInDrSpeedInPct, 2).ToString(provider);
					}
					else if (changeInDrSpeed < 0.0)
					{
						s = Res.GetString741();
						s2 = Res.GetString742();
					}
					else
					{
						s = Res.GetString743();
						s2 = Res.GetString743();
					}
				}
				// The value from changeInDrSpeedInPct goes to results[19], and the value from
				// changeInDrSpeed goes to results[20].
				results[19] = s2;
				results[20] = s;
			}
			return true;
		}

		/// <summary>
		/// Ten slots, 0 to 9, for the nine rows LoadDetails writes at 1 to 9. DetailRow is a
		/// struct, so every slot already holds a row, with all fields null until assigned.
		/// </summary>
		public static DetailRow[] DetailRows = new DetailRow[10];

		/// <summary>
		/// Four slots for the three rows LoadRates writes at 1 to 3.
		/// </summary>
		public static LookupRow[] RateRows = new LookupRow[4];

		/// <summary>
		/// 146 slots, 0 to 145, so index 145, the last row LoadCodeRows writes, is the highest
		/// valid index.
		/// </summary>
		public static LookupRow[] CodeRows = new LookupRow[146];

		/// <summary>
		/// Five slots for PartRows[1..4].
		/// </summary>
		public static LookupRow[] PartRows = new LookupRow[5];

		/// <summary>
		/// Five slots for CoreRows[1..4].
		/// </summary>
		public static LookupRow[] CoreRows = new LookupRow[5];

		/// <summary>
		/// Five slots for ExtraRows[1..4].
		/// </summary>
		public static LookupRow[] ExtraRows = new LookupRow[5];

		/// <summary>
		/// Four slots for MaterialRows[1..3].
		/// </summary>
		public static LookupRow[] MaterialRows = new LookupRow[4];

		/// <summary>
		/// Three slots, so BoardRows[1] and BoardRows[2] are the only usable rows.
		/// </summary>
		public static LookupRow[] BoardRows = new LookupRow[3];

		/// <summary>
		/// Four slots for ZoneRows[1..3].
		/// </summary>
		public static LookupRow[] ZoneRows = new LookupRow[4];

		/// <summary>
		/// 29 slots, of which LoadExtended fills rows 1 to 23. Searches stop at ExtendedCount, so
		/// slots 24 to 28 are never read.
		/// </summary>
		public static ExtendedRow[] ExtendedRows = new ExtendedRow[29];

		/// <summary>
		/// Four slots for SpecialRows[1..3].
		/// </summary>
		public static LookupRow[] SpecialRows = new LookupRow[4];

		/// <summary>
		/// Sixteen slots. LoadScale writes levels 1 to 13, and the rest stay 0.0.
		/// </summary>
		public static double[] ScaleLevels = new double[16];

		/// <summary>
		/// Five slots for HeaderRows[1..4].
		/// </summary>
		public static HeaderRow[] HeaderRows = new HeaderRow[5];

		/// <summary>
		/// Sixteen slots for ItemRows[1..15].
		/// </summary>
		public static ItemRow[] ItemRows = new ItemRow[16];

		/// <summary>
		/// Four slots for UnitRows[1..3]. They use ShortRow, which has the same fields as LookupRow
		/// but is a different type.
		/// </summary>
		public static ShortRow[] UnitRows = new ShortRow[4];

		/// <summary>
		/// Three slots for FrameRows[1..2].
		/// </summary>
		public static PairRow[] FrameRows = new PairRow[3];

		/// <summary>
		/// Five slots for SummaryRows[1..4].
		/// </summary>
		public static SummaryRow[] SummaryRows = new SummaryRow[5];

		/// <summary>
		/// LoadCodes writes entries from index 1 upward, and slot 0 is left with all fields null.
		/// </summary>
		public static CodeEntry[] CodeEntries = new CodeEntry[319];

		/// <summary>
		/// Row type of every table FindDescription can search. It is a struct, so a row read into a
		/// local variable is a copy; the Load methods write through the array index so the stored
		/// row changes. No Load method sets Kind on a LookupRow table, even though LookupDisplay
		/// compares it.
		/// </summary>
		public struct LookupRow
		{
			public string Code;

			public string Description;

			public string Kind;
		}

		/// <summary>
		/// Every field is a string, including those with numeric-sounding names. Code that needs a
		/// number from them has to parse the text.
		/// </summary>
		public struct ExtendedRow
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;

			public string Formula;

			public string Rate;

			public string Limit;

			public string Weight;

			public string Ratio;

			public string Cost;

			public string Surcharge;

			public string Margin;

			public string Tolerance;

			public string Extra;

			public string Modifier;

			public string Offset;

			public string Adjustment;

			public string Count;

			public string Multiplier;

			public string Gauge;

			public string Flag;

			public string Index;
		}

		/// <summary>
		/// Holds the fourteen item fields. DetailRow has the same fields plus Extra, but the two
		/// are separate types, so one cannot be assigned to the other.
		/// </summary>
		public struct ItemRow
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;

			public string Formula;

			public string Rate;

			public string Limit;

			public string Weight;

			public string Ratio;

			public string Cost;

			public string Surcharge;

			public string Margin;

			public string Tolerance;
		}

		/// <summary>
		/// Has the same three fields as LookupRow and ShortRow, but is a separate type, so
		/// FrameRows cannot be passed to FindDescription.
		/// </summary>
		public struct PairRow
		{
			public string Code;

			public string Description;

			public string Kind;
		}

		/// <summary>
		/// An entry of CodeEntries. LoadCodes sets every field except Code, so entries are found by
		/// index or by their other fields.
		/// </summary>
		public struct CodeEntry
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;

			public string Formula;

			public string Rate;

			public string Limit;
		}

		/// <summary>
		/// The detail row: ItemRow's fourteen fields plus Extra. BuildRecord reads Factor, and the
		/// lookups read Code, Kind and Description.
		/// </summary>
		public struct DetailRow
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;

			public string Formula;

			public string Rate;

			public string Limit;

			public string Weight;

			public string Ratio;

			public string Cost;

			public string Surcharge;

			public string Margin;

			public string Tolerance;

			public string Extra;
		}

		/// <summary>
		/// Carries the first five fields shared by the larger row types. LoadHeaders fills all
		/// five.
		/// </summary>
		public struct HeaderRow
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;
		}

		/// <summary>
		/// Used only by UnitRows. LoadUnits sets all three fields.
		/// </summary>
		public struct ShortRow
		{
			public string Code;

			public string Description;

			public string Kind;
		}

		/// <summary>
		/// Has the same fields as CodeEntry minus Limit. LoadSummaries fills all seven for each of
		/// its four rows.
		/// </summary>
		public struct SummaryRow
		{
			public string Code;

			public string Description;

			public string Kind;

			public string Unit;

			public string Factor;

			public string Formula;

			public string Rate;
		}
	}
}
