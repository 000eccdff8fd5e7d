/*
 * Prices a quote, computes a material volume record, sizes a sheet layout and picks load rates,
 * all from text inputs checked against the static LookupTables rows. ComputeQuoteCore loads the
 * tables, finds the detail row for the item, derives a section count and discount, then calls the
 * cost components in a fixed order. Outputs of earlier components feed later ones:
 * ComputeLineAmount returns limit, weight and extra, and extra becomes the frame code for
 * ComputeRingCost. A component that finds no matching row returns -1, and the quote then stops
 * with false. Each public entry point has a "Converted" twin that differs only in the parsing
 * delegates or constants it passes to a shared core.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Resources;

namespace App
{
	internal static class QuoteCalculator
	{
		/// <summary>
		/// Culture named by a resource string; it is used only to parse the numeric prefix of a
		/// rate key in MatchesRateKey, while ParseNumber always parses with the invariant culture.
		/// </summary>
		private static readonly CultureInfo NumberCulture = new CultureInfo(ResourceStrings.GetString4());

		#region Helpers
		/// <summary>
		/// Maps null to a fixed resource string so the table scans below can compare optional
		/// fields with == without null checks on either side.
		/// </summary>
		private static string OrEmpty(string value)
		{
			return value ?? ResourceStrings.GetString8();
		}

		/// <summary>
		/// Swaps one resource-defined substring for another, then parses with only
		/// AllowDecimalPoint, so a sign, thousands separator or surrounding whitespace makes
		/// double.Parse throw FormatException, and a null value throws before parsing.
		/// </summary>
		private static double ParseNumber(string value)
		{
			return double.Parse(value.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Convert.ToDecimal parses with the current culture and returns 0 for a null string,
		/// unlike ParseNumber; the decimal is then narrowed to double.
		/// </summary>
		private static double ParseDecimal(string value)
		{
			return (double)Convert.ToDecimal(value);
		}

		/// <summary>
		/// Rows without a Rate never match. A key without the separator matches only by exact
		/// Formula code, and only when allowCodeMatch is set; a key with the separator matches when
		/// the number before it and the row's Rate agree after rounding to one decimal, so 2.34 and
		/// 2.26 both become 2.3 and match.
		/// </summary>
		private static bool MatchesRateKey(LookupTables.ExtendedRow row, string key, bool allowCodeMatch)
		{
			if (row.Rate == null)
			{
				return false;
			}
			int separator = key.IndexOf(ResourceStrings.GetString44());
			if (separator == -1)
			{
				return allowCodeMatch && key == row.Formula;
			}
			double rate = ParseNumber(row.Rate);
			// Math.Round here uses to-even rounding at midpoints, so 2.25 rounds to 2.2, not 2.3.
			return Math.Round(rate, 1) == Math.Round(double.Parse(key.Replace(ResourceStrings.GetString23(), ResourceStrings.GetString24()).Substring(0, separator), NumberCulture), 1);
		}

		/// <summary>
		/// Applies three replace-all, case-sensitive substitutions in sequence; each later one sees
		/// the output of the earlier ones, so reordering them can change the normalized code.
		/// </summary>
		private static string NormalizeCode(string code)
		{
			string normalized = Strings.Replace(code, ResourceStrings.GetString54(), ResourceStrings.GetString819(), 1, -1, CompareMethod.Binary);
			normalized = Strings.Replace(normalized, ResourceStrings.GetString820(), ResourceStrings.GetString53(), 1, -1, CompareMethod.Binary);
			normalized = Strings.Replace(normalized, ResourceStrings.GetString821(), ResourceStrings.GetString822(), 1, -1, CompareMethod.Binary);
			return normalized;
		}

		/// <summary>
		/// Takes the largest of the four required spans, rounds it up, and returns the first entry
		/// of ScaleLevels (scanning from index 1) that is at least that large; 0 is returned when
		/// no entry is large enough. For spans 128, 130, 135 and 130 the needed value is 135.
		/// </summary>
		private static double FindScaleLevel(double first, double second, double third, double fourth)
		{
			double largest = first;
			foreach (double span in new[] { second, third, fourth })
			{
				if (span > largest)
				{
					largest = span;
				}
			}
			double needed = Math.Ceiling(largest);
			double level = 0d;
			for (int index = 1; index <= LookupTables.ScaleCount; index++)
			{
				if (LookupTables.ScaleLevels[index] >= needed)
				{
					level = LookupTables.ScaleLevels[index];
					break;
				}
			}
			return level;
		}
		#endregion

		#region Cost Components
		/// <summary>
		/// Multiplies section count, detail Limit, width, detail Weight, grade, the summary Factor
		/// and the span count, then scales by 1 + discount. For length 1000 and pitch 100 the span
		/// count is 1000 / 100 + 1 = 11. The ref outputs are written only on success, so a -1
		/// return (no summary row for summaryName) leaves the caller's values untouched.
		/// </summary>
		public static double ComputeLineAmount(double discount, string summaryName, LookupTables.DetailRow detail, string lengthText, double sectionCount, string offsetText, string gradeText, string pitchText, string widthText, ref double limit, ref double weight, ref string margin, ref string extra, ref double unitRate)
		{
			// SingleOrDefault throws if more than one summary row has this description; a row
			// whose Code is null is treated as no match.
			LookupTables.SummaryRow summary = LookupTables.SummaryRows.SingleOrDefault(row => row.Description == summaryName);
			if (summary.Code == null)
			{
				return -1d;
			}
			double factor = ParseNumber(summary.Factor);
			double summaryUnit = ParseNumber(summary.Unit);
			double detailLimit = ParseNumber(detail.Limit);
			double detailWeight = ParseNumber(detail.Weight);
			double amount = sectionCount * detailLimit;
			amount = amount * ParseNumber(widthText) * detailWeight;
			double spans = ParseNumber(lengthText) / ParseNumber(pitchText) + 1d;
			double total = amount * ParseNumber(gradeText) * factor;
			total = total * spans * (1d + discount);
			limit = detailLimit;
			weight = detailWeight;
			margin = detail.Margin;
			extra = detail.Extra;
			unitRate = summaryUnit;
			return total;
		}

		public static double MultiplyValues(double first, double second)
		{
			return first * second;
		}

		/// <summary>
		/// Resolves a unit category from unitName and a grade from the frame table, then needs one
		/// item row matching margin, category, grade and size; any missing lookup returns -1 and
		/// leaves the ref outputs unset.
		/// </summary>
		public static double ComputeRingCost(double discount, LookupTables.DetailRow detail, string frameCode, string lengthText, double sectionCount, string widthText, string offsetText, string unitName, string sizeText, ref double surcharge, ref double margin, ref double tolerance)
		{
			string category = null;
			// Linear scan from index 1, keeping the first unit row whose description equals
			// unitName; OrEmpty lets a null name match a null description.
			for (int index = 1; index <= LookupTables.UnitCount; index++)
			{
				if (OrEmpty(LookupTables.UnitRows[index].Description) == OrEmpty(unitName))
				{
					category = LookupTables.UnitRows[index].Code;
					break;
				}
			}
			if (category == null)
			{
				return -1d;
			}
			string grade = LookupTables.FrameRows.SingleOrDefault(row => row.Kind == frameCode).Code;
			if (grade == null)
			{
				return -1d;
			}
			// Size is compared as parsed numbers, so "12" and "12.0" select the same item; more
			// than one match makes SingleOrDefault throw.
			LookupTables.ItemRow item = LookupTables.ItemRows.SingleOrDefault(row => row.Description == detail.Margin && row.Kind == category && row.Unit == grade && ParseNumber(row.Factor) == ParseNumber(sizeText));
			if (item.Code == null)
			{
				return -1d;
			}
			double formula = ParseNumber(item.Formula);
			double itemSurcharge = ParseNumber(item.Surcharge);
			double itemMargin = ParseNumber(item.Margin);
			double itemTolerance = ParseNumber(item.Tolerance);
			// Half of the total width minus the offset, e.g. 10 sections of 100 with offset 40
			// gives (1000 - 40) / 2 = 480.
			double netWidth = (sectionCount * ParseNumber(widthText) - ParseNumber(offsetText)) / 2d;
			// The bracket adds 18 and half of 3.14 times the detail Limit to the length; with
			// length 1000 and Limit 10 it is 1033.7, which times 2 / 1000 gives 2.0674 before the
			// item formula, net width and the 1.04 factor are applied.
			double cost = (ParseNumber(lengthText) + 18d + 3.14 * ParseNumber(detail.Limit) / 2d) * 2d / 1000d * formula * netWidth * 1.04;
			surcharge = itemSurcharge;
			margin = itemMargin;
			tolerance = itemTolerance;
			return cost;
		}

		public static double ScaleProduct(double first, double second)
		{
			return first * second;
		}

		/// <summary>
		/// Same net width as ComputeRingCost, minus the count value; the quote multiplies the
		/// result by the ring tolerance.
		/// </summary>
		public static double ComputeNetWidth(double sectionCount, string widthText, string offsetText, string countText)
		{
			double netWidth = (sectionCount * ParseNumber(widthText) - ParseNumber(offsetText)) / 2d;
			return netWidth - ParseNumber(countText);
		}

		public static double MultiplyFactors(double first, double second)
		{
			return first * second;
		}

		/// <summary>
		/// The markup argument is overwritten by the matched header's Factor, so the caller's value
		/// never reaches the result; a header with a zero or missing Description rate returns -1.
		/// </summary>
		public static double ComputeTierCharge(double markup, double sectionCount, string widthText, string headerCode, string lengthText, double limit, double weight, ref double headerUnit)
		{
			double length = ParseNumber(lengthText);
			double tiers = 0d;
			// Lengths from 0 to 1800 use 2 tiers; above that each 600-wide band adds one, so
			// 1801–2400 gives 3 and the last band, 11401–12000, gives 19. Lengths over 12000,
			// negative lengths, and fractional values falling between bands such as 2400.5 leave
			// tiers at 0 and return -1.
			if (length >= 0d && length <= 1800d)
			{
				tiers = 2d;
			}
			else
			{
				for (int step = 0; step < 17; step++)
				{
					double lower = 1801d + 600d * step;
					if (length >= lower && length <= lower + 599d)
					{
						tiers = 3d + step;
						break;
					}
				}
			}
			if (tiers == 0d)
			{
				return -1d;
			}
			double headerRate = 0d;
			double headerKind = 0d;
			double unit = 0d;
			// First header row whose Code equals headerCode supplies the rate, kind, unit and
			// markup together.
			for (int index = 1; index <= LookupTables.HeaderCount; index++)
			{
				if (OrEmpty(LookupTables.HeaderRows[index].Code) == OrEmpty(headerCode))
				{
					headerRate = ParseNumber(LookupTables.HeaderRows[index].Description);
					headerKind = ParseNumber(LookupTables.HeaderRows[index].Kind);
					unit = ParseNumber(LookupTables.HeaderRows[index].Unit);
					markup = ParseNumber(LookupTables.HeaderRows[index].Factor);
					break;
				}
			}
			if (headerRate == 0d)
			{
				return -1d;
			}
			// Both the section term and the width term get 250 added after Limit and Weight are
			// rounded, e.g. 20 sections with Limit 47.6 gives 20 * 48 + 250 = 1210.
			double charge = sectionCount * Math.Round(limit) + 250d;
			charge = charge * (ParseNumber(widthText) * Math.Round(weight) + 250d);
			charge = charge * headerRate * headerKind * (1d + markup) * tiers;
			headerUnit = unit;
			return charge;
		}

		public static double ParseAndMultiply(string value, double factor)
		{
			return ParseNumber(value) * factor;
		}

		/// <summary>
		/// Same header lookup as ComputeTierCharge, but a zero Kind rather than a zero rate is
		/// treated as no match and returns -1.
		/// </summary>
		public static double ComputeSurchargeAmount(double markup, string widthText, string lengthText, string headerCode, double weight, ref double headerUnit)
		{
			double headerRate = 0d;
			double headerKind = 0d;
			double unit = 0d;
			for (int index = 1; index <= LookupTables.HeaderCount; index++)
			{
				if (OrEmpty(LookupTables.HeaderRows[index].Code) == OrEmpty(headerCode))
				{
					headerRate = ParseNumber(LookupTables.HeaderRows[index].Description);
					headerKind = ParseNumber(LookupTables.HeaderRows[index].Kind);
					unit = ParseNumber(LookupTables.HeaderRows[index].Unit);
					markup = ParseNumber(LookupTables.HeaderRows[index].Factor);
					break;
				}
			}
			if (headerKind == 0d)
			{
				return -1d;
			}
			// Multiplication binds tighter than addition, so with width 500, weight 2.4 (rounded
			// to 2) and length 2000 this is (1000 + 250) * 2000 + 250 = 2,500,250 before the
			// header rate, kind, markup and the fixed factor 2.
			double amount = ParseNumber(widthText) * Math.Round(weight) + 250d;
			amount = amount * ParseNumber(lengthText) + 250d;
			amount = amount * headerRate * headerKind * (1d + markup) * 2d;
			headerUnit = unit;
			return amount;
		}

		public static double ParseThenScale(string value, double factor)
		{
			return ParseNumber(value) * factor;
		}

		/// <summary>
		/// Rounded Limit times section count plus 300, in thousandths, e.g. 20 sections of Limit 48
		/// gives (960 + 300) / 1000 = 1.26; the quote passes this as the factor to
		/// ComputeMatchedCharge.
		/// </summary>
		public static double ComputeRoundedFactor(double sectionCount, double limit)
		{
			return (sectionCount * Math.Round(limit) + 300d) / 1000d;
		}

		/// <summary>
		/// Type codes 1–4 pick different formulas from two extended rows: the secondary row matched
		/// by rate only, and the primary row matched by rate or by Formula code. A non-numeric,
		/// non-null typeCode throws in int.Parse before the "3" and "4" tests; a null or unmatched
		/// code returns 0.
		/// </summary>
		public static double ComputeMatchedCharge(string typeCode, double factor, string secondaryKey, string primaryKey, string multiplierText)
		{
			double total = 0d;
			double addition = 0d;
			double extra = 0d;
			double modifier = 0d;
			double offset = 0d;
			double adjustment = 0d;
			string surchargeCode = null;
			// Both lookups run for every type and throw if more than one row matches, even when
			// the type never uses that row.
			LookupTables.ExtendedRow primaryRow = LookupTables.ExtendedRows.SingleOrDefault(row => MatchesRateKey(row, primaryKey, true));
			LookupTables.ExtendedRow secondaryRow = LookupTables.ExtendedRows.SingleOrDefault(row => MatchesRateKey(row, secondaryKey, false));
			// Unit being non-null marks a found secondary row; when it is missing, the values stay
			// 0 and surchargeCode stays null.
			if (secondaryRow.Unit != null)
			{
				extra = ParseNumber(secondaryRow.Extra);
				modifier = ParseNumber(secondaryRow.Modifier);
				offset = ParseNumber(secondaryRow.Offset);
				adjustment = ParseNumber(secondaryRow.Adjustment);
				surchargeCode = secondaryRow.Surcharge;
			}
			// A null multiplier yields 0, so every type's total becomes 0 when multiplierText is
			// null.
			double multiplier = multiplierText != null ? ParseNumber(multiplierText) : 0d;
			if (typeCode != null && 1 <= int.Parse(typeCode) && int.Parse(typeCode) <= 2)
			{
				if (secondaryRow.Unit == null)
				{
					return -1d;
				}
				// int.Parse throws if the secondary row's Surcharge is null or non-numeric;
				// surcharge codes other than 1 and 3 leave total at 0.
				if (int.Parse(surchargeCode) == 1)
				{
					total = (factor * extra + 2d * modifier + adjustment) * multiplier * 2d;
				}
				else if (int.Parse(surchargeCode) == 3)
				{
					total = (factor * extra + 2d * offset) * multiplier * 2d;
				}
			}
			else if (typeCode == "3")
			{
				if (secondaryRow.Unit == null)
				{
					return -1d;
				}
				if (int.Parse(surchargeCode) == 1)
				{
					total = factor * extra + 2d * modifier;
				}
				// Overwrites modifier and surchargeCode with those of the first row whose
				// Description or Kind equals primaryKey; if none matches, the secondary values
				// remain and the addition repeats the first term. For example, factor 2, extra 3,
				// modifier 1 and multiplier 1 give 8 + 8 = 16.
				for (int index = 1; index <= LookupTables.ExtendedCount; index++)
				{
					LookupTables.ExtendedRow row = LookupTables.ExtendedRows[index];
					if (OrEmpty(row.Description) == OrEmpty(primaryKey) | OrEmpty(row.Kind) == OrEmpty(primaryKey))
					{
						modifier = ParseNumber(row.Modifier);
						surchargeCode = row.Surcharge;
						break;
					}
				}
				if (int.Parse(surchargeCode) == 1)
				{
					addition = factor * extra + 2d * modifier;
				}
				total = (total + addition) * multiplier;
			}
			else if (typeCode == "4")
			{
				// Type 4 uses only the primary row, whose Code being null means it was not found.
				if (primaryRow.Code == null)
				{
					return -1d;
				}
				total = (factor * ParseNumber(primaryRow.Extra) + 2d * ParseNumber(primaryRow.Modifier)) * multiplier;
			}
			return total;
		}

		/// <summary>
		/// Types 1–3 get count * 0.8 and type 4 gets count * 0.4, so count 10 gives 8 or 4 before
		/// the factor.
		/// </summary>
		public static double ComputeTypeAllowance(string typeCode, string countText, double factor)
		{
			double allowance = 0d;
			if (typeCode != null && 1 <= int.Parse(typeCode) && int.Parse(typeCode) <= 3)
			{
				allowance = ParseNumber(countText) * 0.4 * 2d;
			}
			else if (typeCode == "4")
			{
				allowance = ParseNumber(countText) * 0.4 * 1d;
			}
			return allowance * factor;
		}

		/// <summary>
		/// Only type 4 produces a charge: count 10, 20 sections and Limit 50 give 10 * 20 * 50 /
		/// 1000 = 10, times 0.119 and density 8.1 = 9.639.
		/// </summary>
		public static double ComputeTypeWeightCharge(string typeCode, double sectionCount, string countText, double limit, double density)
		{
			double charge = 0d;
			if (typeCode != null && 1 <= int.Parse(typeCode) && int.Parse(typeCode) <= 3)
			{
				charge = 0d;
			}
			else if (typeCode == "4")
			{
				charge = ParseNumber(countText) * sectionCount * Math.Round(limit) / 1000d * 0.119 * density;
			}
			return charge;
		}

		/// <summary>
		/// A null multiplier defaults to 1 here, unlike ComputeMatchedCharge; only type 4 is
		/// charged.
		/// </summary>
		public static double ComputeBandedCharge(string typeCode, string countText, string multiplierText)
		{
			double multiplier = multiplierText != null ? ParseNumber(multiplierText) : 1d;
			double charge = 0d;
			if (typeCode != null && 1 <= int.Parse(typeCode) && int.Parse(typeCode) <= 3)
			{
				charge = 0d;
			}
			else if (typeCode == "4")
			{
				// The count is split across the multiplier, banded, and multiplied back further
				// down, so count 40 with multiplier 2 banks 20 * 1.2 = 24 and returns 48.
				double count = multiplier == 1d ? ParseNumber(countText) : ParseNumber(countText) / multiplier;
				if (count >= 1d && count <= 20d)
				{
					charge = count * 1.2;
				}
				else if (count >= 21d && count <= 30d)
				{
					charge = count * 1.65;
				}
				else if (count >= 31d && count <= 36d)
				{
					charge = count * 2.2;
				}
				else if (count >= 37d && count <= 80d)
				{
					double half = count / 2d;
					if (half >= 1d && half <= 20d)
					{
						charge = count / 2d * 1.2 * 2d;
					}
					else if (half >= 21d && half <= 30d)
					{
						charge = count / 2d * 1.65 * 2d;
					}
					else if (half >= 31d && half <= 36d)
					{
						charge = count / 2d * 2.2 * 2d;
					}
				}
				if (multiplier > 1d)
				{
					charge = charge * multiplier;
				}
			}
			return charge;
		}

		/// <summary>
		/// The Adjustment of the first extended row whose Description or Kind equals extendedCode
		/// is doubled for types 1 and 2; every other type returns 0.
		/// </summary>
		public static double ComputeAdjustmentCharge(string typeCode, string extendedCode)
		{
			double adjustment = 0d;
			for (int index = 1; index <= LookupTables.ExtendedCount; index++)
			{
				LookupTables.ExtendedRow row = LookupTables.ExtendedRows[index];
				if (OrEmpty(row.Description) == OrEmpty(extendedCode) | OrEmpty(row.Kind) == OrEmpty(extendedCode))
				{
					adjustment = ParseNumber(row.Adjustment);
					break;
				}
			}
			double charge = 0d;
			if (typeCode != null && 1 <= int.Parse(typeCode) && int.Parse(typeCode) <= 2)
			{
				charge = adjustment * 2d;
			}
			return charge;
		}

		/// <summary>
		/// Builds the lookup key as the upper-cased material name, a separator and the grade text
		/// with one resource substring replaced. It takes the Limit of the first code entry that
		/// also matches the detail's Tolerance and the given kind, and caps it at 0.2, so 0.35
		/// becomes 0.2 and no match gives 0. It returns true on every path that does not throw.
		/// </summary>
		public static bool TryGetDiscount(LookupTables.DetailRow detail, string kind, string gradeText, string materialName, ref double discount)
		{
			double found = 0d;
			string tolerance = detail.Tolerance;
			string key = Strings.UCase(materialName) + ResourceStrings.GetString27() + Strings.Replace(gradeText, ResourceStrings.GetString23(), ResourceStrings.GetString24(), 1, -1, CompareMethod.Binary);
			// Starts at index 1 and stops before Length, so entry 0 is never examined.
			for (int index = 1; index < LookupTables.CodeEntries.Length; index++)
			{
				// Non-short-circuit & evaluates all three comparisons each time; the result equals
				// that of &&.
				if (OrEmpty(LookupTables.CodeEntries[index].Description) == OrEmpty(tolerance) & OrEmpty(LookupTables.CodeEntries[index].Kind) == OrEmpty(kind) & OrEmpty(LookupTables.CodeEntries[index].Factor) == OrEmpty(key))
				{
					found = ParseNumber(LookupTables.CodeEntries[index].Limit);
					break;
				}
			}
			discount = found > 0.2 ? 0.2 : found;
			return true;
		}

		/// <summary>
		/// Sum with a 15% markup; ComputeQuoteCore applies the same 1.15 factor to its cost
		/// directly.
		/// </summary>
		public static double ApplyMarkup(double first, double second, double third)
		{
			return (first + second + third) * 1.15;
		}

		/// <summary>
		/// Plain mean of ten values; a zero divisor gives infinity or NaN under double arithmetic
		/// rather than an exception.
		/// </summary>
		public static double AverageOfValues(double value1, double value2, double value3, double value4, double value5, double value6, double value7, double value8, double value9, double value10, double divisor)
		{
			return (value1 + value2 + value3 + value4 + value5 + value6 + value7 + value8 + value9 + value10) / divisor;
		}
		#endregion

		#region Code Checks
		/// <summary>
		/// Normalizes the code first, then checks for an exact, case-sensitive match against twenty
		/// resource codes.
		/// </summary>
		public static bool IsRecognizedCode(string code)
		{
			string normalized = NormalizeCode(code);
			string[] codes =
			{
				ResourceStrings.GetString823(), ResourceStrings.GetString824(), ResourceStrings.GetString825(), ResourceStrings.GetString826(),
				ResourceStrings.GetString827(), ResourceStrings.GetString828(), ResourceStrings.GetString829(), ResourceStrings.GetString830(),
				ResourceStrings.GetString831(), ResourceStrings.GetString832(), ResourceStrings.GetString833(), ResourceStrings.GetString834(),
				ResourceStrings.GetString835(), ResourceStrings.GetString836(), ResourceStrings.GetString837(), ResourceStrings.GetString838(),
				ResourceStrings.GetString839(), ResourceStrings.GetString840(), ResourceStrings.GetString841(), ResourceStrings.GetString842()
			};
			return codes.Contains(normalized);
		}

		/// <summary>
		/// Its ten codes are the first ten of IsRecognizedCode's list, so any code accepted here is
		/// also accepted there.
		/// </summary>
		public static bool IsListedCode(string code)
		{
			string normalized = NormalizeCode(code);
			string[] codes =
			{
				ResourceStrings.GetString823(), ResourceStrings.GetString824(), ResourceStrings.GetString825(), ResourceStrings.GetString826(),
				ResourceStrings.GetString827(), ResourceStrings.GetString828(), ResourceStrings.GetString829(), ResourceStrings.GetString830(),
				ResourceStrings.GetString831(), ResourceStrings.GetString832()
			};
			return codes.Contains(normalized);
		}
		#endregion

		#region Quote
		/// <summary>
		/// Uses ParseNumber for the section count; note and detailText are accepted but not passed
		/// to the core.
		/// </summary>
		public static bool ComputeQuote(string typeCode, string materialName, string itemCode, string lengthText, string sectionSpec, string gradeText, string pitchText, string widthText, string offsetText, string sizeText, string countText, string secondaryKey, string primaryKey, string unitName, string headerCode, string multiplierText, ref double ratio, ref double cost, ref string note, ref double price, ref string detailText)
		{
			return ComputeQuoteCore(ParseNumber, typeCode, materialName, itemCode, lengthText, sectionSpec, gradeText, pitchText, widthText, offsetText, sizeText, countText, secondaryKey, primaryKey, unitName, headerCode, multiplierText, ref ratio, ref cost, ref price);
		}

		public static bool ComputeQuoteConverted(string typeCode, string materialName, string itemCode, string lengthText, string sectionSpec, string gradeText, string pitchText, string widthText, string offsetText, string sizeText, string countText, string secondaryKey, string primaryKey, string unitName, string headerCode, string multiplierText, ref double ratio, ref double cost, ref string note, ref double price, ref string detailText)
		{
			return ComputeQuoteCore(value => Convert.ToDouble(value), typeCode, materialName, itemCode, lengthText, sectionSpec, gradeText, pitchText, widthText, offsetText, sizeText, countText, secondaryKey, primaryKey, unitName, headerCode, multiplierText, ref ratio, ref cost, ref price);
		}

		/// <summary>
		/// The parse delegate affects only the section count; every component method still parses
		/// its text with ParseNumber.
		/// </summary>
		private static bool ComputeQuoteCore(Func<string, double> parse, string typeCode, string materialName, string itemCode, string lengthText, string sectionSpec, string gradeText, string pitchText, string widthText, string offsetText, string sizeText, string countText, string secondaryKey, string primaryKey, string unitName, string headerCode, string multiplierText, ref double ratio, ref double cost, ref double price)
		{
			const double tierRate = 0.32;
			const double density = 8.1;
			double limit = 0d;
			double weight = 0d;
			string margin = null;
			string extra = null;
			double discount = 0d;
			double unitRate = 0d;
			double ringSurcharge = 0d;
			double ringMargin = 0d;
			double ringTolerance = 0d;
			double tierUnit = 0d;
			double surchargeUnit = 0d;
			// All eight tables are loaded before any lookup, since the components read several of
			// them.
			LookupTables.LoadHeaders();
			LookupTables.LoadItems();
			LookupTables.LoadDetails();
			LookupTables.LoadUnits();
			LookupTables.LoadFrames();
			LookupTables.LoadSummaries();
			LookupTables.LoadExtended();
			LookupTables.LoadCodes();
			// The detail row is chosen by exact Description; a null Margin marks it as not found.
			// More than one match makes SingleOrDefault throw.
			LookupTables.DetailRow detail = LookupTables.DetailRows.SingleOrDefault(row => row.Description == itemCode);
			if (detail.Margin == null)
			{
				return false;
			}
			double sectionCount;
			// When the first two characters equal a resource prefix, the count is read from the
			// fourth character on; otherwise it is the spec divided by the detail Limit and
			// rounded to even, e.g. 1000 / 48 = 20.83 becomes 21.
			if (OrEmpty(Strings.Left(sectionSpec, 2)) == ResourceStrings.GetString30())
			{
				sectionCount = parse(Strings.Mid(sectionSpec, 4));
			}
			else
			{
				sectionCount = Math.Round(parse(sectionSpec) / parse(detail.Limit), 0);
			}
			if (!TryGetDiscount(detail, widthText, gradeText, materialName, ref discount))
			{
				cost = -1d;
				price = -1d;
				return false;
			}
			// The widthText is passed to TryGetDiscount as its kind argument, and the limit,
			// weight and extra set here are inputs to the ring and tier steps that follow.
			double lineAmount = ComputeLineAmount(discount, materialName, detail, lengthText, sectionCount, offsetText, gradeText, pitchText, widthText, ref limit, ref weight, ref margin, ref extra, ref unitRate);
			if (lineAmount == -1d)
			{
				return false;
			}
			double linePrice = MultiplyValues(lineAmount, unitRate);
			// extra from the line step is used as the frame code for the grade lookup.
			double ringCost = ComputeRingCost(discount, detail, extra, lengthText, sectionCount, widthText, offsetText, unitName, sizeText, ref ringSurcharge, ref ringMargin, ref ringTolerance);
			if (ringCost == -1d)
			{
				return false;
			}
			double ringPrice = ScaleProduct(ringCost, ringSurcharge);
			// tierRate is passed as markup but is replaced by the header's own Factor inside the
			// call.
			double tierCharge = ComputeTierCharge(tierRate, sectionCount, widthText, headerCode, lengthText, limit, weight, ref tierUnit);
			if (tierCharge == -1d)
			{
				return false;
			}
			// The tier charge is turned into text and parsed back by ParseNumber before being
			// scaled by the header unit.
			double tierPrice = ParseAndMultiply(Conversions.ToString(tierCharge), tierUnit);
			double netWidth = ComputeNetWidth(sectionCount, widthText, offsetText, countText);
			double netPrice = MultiplyFactors(netWidth, ringTolerance);
			double surcharge = ComputeSurchargeAmount(tierRate, widthText, lengthText, headerCode, weight, ref surchargeUnit);
			if (surcharge == -1d)
			{
				return false;
			}
			double surchargePrice = ParseThenScale(Conversions.ToString(surcharge), surchargeUnit);
			double allowance = ComputeTypeAllowance(typeCode, countText, 1d);
			double weightCharge = ComputeTypeWeightCharge(typeCode, sectionCount, countText, limit, density);
			double bandedCharge = ComputeBandedCharge(typeCode, countText, multiplierText);
			double roundedFactor = ComputeRoundedFactor(sectionCount, limit);
			double matchedCharge = ComputeMatchedCharge(typeCode, roundedFactor, secondaryKey, primaryKey, multiplierText);
			if (matchedCharge == -1d)
			{
				return false;
			}
			// Catches negative results other than the -1 sentinel and reports them as -1 in both
			// outputs.
			if (tierCharge < 0d || matchedCharge < 0d)
			{
				cost = -1d;
				price = -1d;
				return false;
			}
			// Cost sums only the line, ring, tier and surcharge amounts with a 15% markup; price
			// also adds the net, matched, allowance, weight and banded charges, each scaled by its
			// unit where the components provide one.
			cost = (lineAmount + ringCost + tierCharge + surcharge) * 1.15;
			price = linePrice + ringPrice + netPrice + tierPrice + surchargePrice + matchedCharge + allowance + weightCharge + bandedCharge;
			price = Math.Round(price, 2);
			double band = 0d;
			// The band chosen by the rounded price becomes the divisor and the returned ratio, so
			// price 80 gives band 0.44 and 80 / 0.44 ≈ 181.82. A negative price leaves band 0, the
			// division gives negative infinity, and the result is false.
			if (price >= 0d && price < 20d) { band = 0.25; }
			else if (price >= 20d && price < 50d) { band = 0.35; }
			else if (price >= 50d && price < 75d) { band = 0.4; }
			else if (price >= 75d && price < 100d) { band = 0.44; }
			else if (price >= 100d && price < 200d) { band = 0.47; }
			else if (price >= 200d && price < 300d) { band = 0.52; }
			else if (price >= 300d && price < 400d) { band = 0.54; }
			else if (price >= 400d && price < 500d) { band = 0.57; }
			else if (price >= 500d && price < 600d) { band = 0.6; }
			else if (price >= 600d) { band = 0.62; }
			price = price / band;
			ratio = band;
			// Non-short-circuit | still evaluates both tests; the quote is valid only when neither
			// cost nor price is negative.
			bool valid = !(cost < 0d | price < 0d);
			return valid;
		}
		#endregion

		#region Calculation Record
		public static bool BuildCalculationRecord(string sectionSpec, string rowsText, string quantityText, string deductionText, string detailCode, ref double volume, ref string record)
		{
			// Uses ParseNumber for every field and Math.PI for the area.
			return BuildCalculationRecordCore(ParseNumber, ParseNumber, Math.PI, sectionSpec, rowsText, quantityText, deductionText, detailCode, ref volume, ref record);
		}

		public static bool BuildCalculationRecordConverted(string sectionSpec, string rowsText, string quantityText, string deductionText, string detailCode, ref double volume, ref string record)
		{
			return BuildCalculationRecordCore(value => Convert.ToDouble(value), ParseDecimal, 3.1416, sectionSpec, rowsText, quantityText, deductionText, detailCode, ref volume, ref record);
		}

		/// <summary>
		/// Computes a volume from the detail row's diameter, wall, formula and Limit, appends the
		/// intermediate values to the caller's record, and returns true on every path that does not
		/// throw. When no detail matches, the volume is 0.1 and the record is left unchanged.
		/// </summary>
		private static bool BuildCalculationRecordCore(Func<string, double> parse, Func<string, double> parseQuantity, double pi, string sectionSpec, string rowsText, string quantityText, string deductionText, string detailCode, ref double volume, ref string record)
		{
			bool found = false;
			double diameter = 0d;
			double wall = 0d;
			double formula = 0d;
			double limit = 0d;
			LookupTables.LoadDetails();
			// No break: every matching row overwrites the values, so the last row whose
			// Description or Kind equals detailCode wins.
			for (int index = 1; index <= LookupTables.DetailCount; index++)
			{
				LookupTables.DetailRow row = LookupTables.DetailRows[index];
				if (OrEmpty(row.Description) == OrEmpty(detailCode) | OrEmpty(row.Kind) == OrEmpty(detailCode))
				{
					diameter = parse(row.Unit);
					wall = parse(row.Factor);
					formula = parse(row.Formula);
					limit = parse(row.Limit);
					found = true;
				}
			}
			double result;
			if (found)
			{
				double sections;
				if (OrEmpty(Strings.Left(sectionSpec, 2)) == ResourceStrings.GetString30())
				{
					sections = parse(Strings.Mid(sectionSpec, 4));
				}
				else
				{
					// Unlike the quote, the section count here is floored, so 1000 / 48 gives 20,
					// not 21.
					sections = Math.Floor(parse(sectionSpec) / limit);
				}
				// Mid from position 1 takes the whole string, so rows and deduction are the parsed
				// full texts.
				double rows = parse(Strings.Mid(rowsText, 1));
				double deduction = parse(Strings.Mid(deductionText, 1));
				// Inner radius after removing the wall on both sides. For diameter 20 and wall 1
				// the radius is 9 and the area is about 254.47. With 10 sections, 2 rows, no
				// deduction and length 1000, the total is 20000 and the result is about 5.09.
				double radius = (diameter - wall - wall) / 2d;
				double area = radius * radius * pi;
				double count = sections * rows - deduction;
				double length = parseQuantity(quantityText) * formula;
				double total = count * length;
				result = total * area / 1e+06;
				// Appends to whatever the record already holds, with resource separators between
				// values, so repeated calls accumulate text.
				record = string.Concat(new string[]
				{
					record, ResourceStrings.GetString843(), Conversions.ToString(radius), ResourceStrings.GetString55(), Conversions.ToString(area), ResourceStrings.GetString55(), Conversions.ToString(count), ResourceStrings.GetString57(),
					Conversions.ToString(sections), ResourceStrings.GetString55(), Conversions.ToString(rows), ResourceStrings.GetString55(), Conversions.ToString(deduction), ResourceStrings.GetString58(),
					Conversions.ToString(length), ResourceStrings.GetString55(), Conversions.ToString(total), ResourceStrings.GetString55(), Conversions.ToString(result)
				});
			}
			else
			{
				result = 0.1;
			}
			volume = result;
			return true;
		}
		#endregion

		#region Sheet Layout
		/// <summary>
		/// Uses ParseNumber, and for rowsText it subtracts 1 from the parsed number. detailCode is
		/// taken by ref but is not changed.
		/// </summary>
		public static bool CalculateSheetLayout(string countText, string rowsText, ref string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			return CalculateSheetLayoutCore(ParseNumber, value => ParseNumber(value) - 1d, countText, rowsText, detailCode, frameCode, alternateCode, ref baseHeight, ref baseWidth, ref scaleLevel, ref totalHeight, ref totalWidth);
		}

		public static bool CalculateSheetLayoutConverted(string countText, string rowsText, ref string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			return CalculateSheetLayoutCore(ParseDecimal, value => (double)(Convert.ToDecimal(value) - decimal.One), countText, rowsText, detailCode, frameCode, alternateCode, ref baseHeight, ref baseWidth, ref scaleLevel, ref totalHeight, ref totalWidth);
		}

		/// <summary>
		/// Reads pitch, row pitch and ratio from the first matching detail row. The frame unit
		/// comes from the extended table: when frameCode equals a resource value, alternateCode is
		/// used instead; otherwise the larger unit of frameCode and alternateCode is taken.
		/// baseHeight and, in one case, baseWidth are read as inputs before being overwritten.
		/// </summary>
		private static bool CalculateSheetLayoutCore(Func<string, double> parse, Func<string, double> parseLessOne, string countText, string rowsText, string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			const int sideMargin = 15;
			bool found = false;
			double pitch = 0d;
			double rowPitch = 0d;
			double ratio = 0d;
			double frameUnit = 0d;
			double alternateUnit = 0d;
			LookupTables.LoadDetails();
			LookupTables.LoadExtended();
			LookupTables.LoadScale();
			for (int index = 1; index <= LookupTables.DetailCount; index++)
			{
				LookupTables.DetailRow row = LookupTables.DetailRows[index];
				if (OrEmpty(row.Description) == OrEmpty(detailCode) | OrEmpty(row.Kind) == OrEmpty(detailCode))
				{
					pitch = parse(row.Limit);
					rowPitch = parse(row.Weight);
					ratio = parse(row.Ratio);
					found = true;
					break;
				}
			}
			if (found)
			{
				string lookupCode = OrEmpty(frameCode) == ResourceStrings.GetString25() ? alternateCode : frameCode;
				for (int index = 1; index <= LookupTables.ExtendedCount; index++)
				{
					LookupTables.ExtendedRow row = LookupTables.ExtendedRows[index];
					if (OrEmpty(row.Description) == OrEmpty(lookupCode) | OrEmpty(row.Kind) == OrEmpty(lookupCode))
					{
						frameUnit = parse(row.Unit);
						break;
					}
				}
				if (OrEmpty(frameCode) != ResourceStrings.GetString25())
				{
					for (int index = 1; index <= LookupTables.ExtendedCount; index++)
					{
						LookupTables.ExtendedRow row = LookupTables.ExtendedRows[index];
						if (OrEmpty(row.Description) == OrEmpty(alternateCode) | OrEmpty(row.Kind) == OrEmpty(alternateCode))
						{
							alternateUnit = parse(row.Unit);
							break;
						}
					}
					if (alternateUnit > frameUnit)
					{
						frameUnit = alternateUnit;
					}
				}
			}
			// With no detail row, fixed placeholder sizes are returned and true is still reported;
			// a missing extended row only leaves frameUnit at 0.
			if (!found)
			{
				scaleLevel = 4d;
				baseHeight = 4d;
				baseWidth = 4d;
				totalHeight = 4d;
				totalWidth = 45d;
				return true;
			}
			double coreWidth;
			// For the resource count marker, the incoming baseWidth is trimmed down to a whole
			// number of pitches; otherwise the width is the count times the pitch.
			if (OrEmpty(countText) == ResourceStrings.GetString60())
			{
				coreWidth = Math.Floor(baseWidth / pitch) * pitch;
			}
			else
			{
				coreWidth = parse(countText) * pitch;
			}
			// Adds a 15-unit margin on each side, e.g. 10 pitches of 48 gives 30 + 480 = 510.
			double outerWidth = sideMargin + sideMargin + coreWidth;
			double frameHeight;
			if (OrEmpty(frameCode) == ResourceStrings.GetString25())
			{
				frameHeight = 80d + ratio + 40d;
			}
			else
			{
				frameHeight = frameUnit + ratio + 40d;
			}
			double outerHeight = baseHeight + ratio + frameHeight;
			// With 3 rows, row pitch 25 and frame unit 40, the candidates are 2 * 25 + 40 + 38 =
			// 128, 130, 3 * 25 + 60 = 135 and 2 * 40 + 50 = 130, so the scale level is the first
			// table entry of at least 135.
			scaleLevel = FindScaleLevel(parseLessOne(rowsText) * rowPitch + frameUnit + 38d, 130d, parse(rowsText) * rowPitch + 60d, 2d * frameUnit + 50d);
			baseWidth = coreWidth;
			totalHeight = outerHeight;
			totalWidth = outerWidth;
			return true;
		}

		/// <summary>
		/// Uses ParseNumber with a margin of 50; countText is not passed on.
		/// </summary>
		public static bool CalculateLargeSheetLayout(string countText, string rowsText, string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			return CalculateFittedLayoutCore(ParseNumber, value => ParseNumber(value) - 1d, 50, rowsText, detailCode, frameCode, alternateCode, ref baseHeight, ref baseWidth, ref scaleLevel, ref totalHeight, ref totalWidth);
		}

		/// <summary>
		/// Uses decimal-based parsing with a margin of 30; countText is not passed on.
		/// </summary>
		public static bool CalculateWideSheetLayout(string countText, string rowsText, string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			return CalculateFittedLayoutCore(ParseDecimal, value => (double)(Convert.ToDecimal(value) - decimal.One), 30, rowsText, detailCode, frameCode, alternateCode, ref baseHeight, ref baseWidth, ref scaleLevel, ref totalHeight, ref totalWidth);
		}

		/// <summary>
		/// Works backwards from the caller's totalWidth and totalHeight, which are read but not
		/// written, to the usable inner width and height. Unlike CalculateSheetLayoutCore, both
		/// scans keep the last matching row, and a missing extended row also triggers the fallback
		/// sizes.
		/// </summary>
		private static bool CalculateFittedLayoutCore(Func<string, double> parse, Func<string, double> parseLessOne, int margin, string rowsText, string detailCode, string frameCode, string alternateCode, ref double baseHeight, ref double baseWidth, ref double scaleLevel, ref double totalHeight, ref double totalWidth)
		{
			bool found = false;
			double pitch = 0d;
			double rowPitch = 0d;
			double ratio = 0d;
			double frameUnit = 0d;
			LookupTables.LoadDetails();
			LookupTables.LoadExtended();
			LookupTables.LoadScale();
			for (int index = 1; index <= LookupTables.DetailCount; index++)
			{
				LookupTables.DetailRow row = LookupTables.DetailRows[index];
				if (OrEmpty(row.Description) == OrEmpty(detailCode) | OrEmpty(row.Kind) == OrEmpty(detailCode))
				{
					pitch = parse(row.Limit);
					rowPitch = parse(row.Weight);
					ratio = parse(row.Ratio);
					found = true;
				}
			}
			if (found)
			{
				found = false;
				string lookupCode = OrEmpty(frameCode) == ResourceStrings.GetString25() ? alternateCode : frameCode;
				for (int index = 1; index <= LookupTables.ExtendedCount; index++)
				{
					LookupTables.ExtendedRow row = LookupTables.ExtendedRows[index];
					if (OrEmpty(row.Description) == OrEmpty(lookupCode) | OrEmpty(row.Kind) == OrEmpty(lookupCode))
					{
						frameUnit = parse(row.Unit);
						found = true;
					}
				}
			}
			if (!found)
			{
				scaleLevel = 2d;
				baseHeight = 2d;
				baseWidth = 2d;
				totalHeight = 21d;
				totalWidth = 22d;
				return true;
			}
			// The width less the margin is floored to a whole number of pitches, e.g. (1000 - 50)
			// / 48 = 19.79 becomes 19 * 48 = 912.
			double coreWidth = Math.Floor((totalWidth - margin) / pitch) * pitch;
			double frameHeight;
			if (OrEmpty(frameCode) == ResourceStrings.GetString25())
			{
				frameHeight = 80d + ratio + 20d;
			}
			else
			{
				frameHeight = frameUnit + ratio + 35d + 5d;
			}
			// The inner height is what remains after the ratio and the frame height are taken from
			// the given total.
			double innerHeight = totalHeight - ratio - frameHeight;
			scaleLevel = FindScaleLevel(parseLessOne(rowsText) * rowPitch + frameUnit + 38d, 130d, parse(rowsText) * rowPitch + 60d, 2d * frameUnit + 50d);
			baseHeight = innerHeight;
			baseWidth = coreWidth;
			return true;
		}
		#endregion

		#region Load Rates
		/// <summary>
		/// Both rates start at 0 and stay 0 for names that contain none of the resource markers;
		/// the first marker found sets both rates, in the fixed order of the checks. A null
		/// itemName throws at the first Contains call.
		/// </summary>
		public static void ResolveLoadRates(string mode, string itemName, out double baseRate, out double loadRate)
		{
			baseRate = 0d;
			loadRate = 0d;
			if (itemName.Contains(ResourceStrings.GetString234()))
			{
				baseRate = 50d;
			}
			else if (itemName.Contains(ResourceStrings.GetString844()) || itemName.Contains(ResourceStrings.GetString181()))
			{
				baseRate = 30d;
			}
			else if (itemName.Contains(ResourceStrings.GetString845()))
			{
				baseRate = 60d;
			}
			// In the resource-named mode the load rate is a fixed value. Otherwise it is a base
			// plus the Rate of the detail row whose Description equals itemName, e.g. 90 plus a
			// Rate of 12 gives 102.
			if (mode == ResourceStrings.GetString42())
			{
				if (itemName.Contains(ResourceStrings.GetString234()))
				{
					loadRate = 150d;
				}
				else if (itemName.Contains(ResourceStrings.GetString844()) || itemName.Contains(ResourceStrings.GetString181()))
				{
					loadRate = 130d;
				}
				else if (itemName.Contains(ResourceStrings.GetString845()))
				{
					loadRate = 160d;
				}
			}
			else
			{
				// Reads DetailRows as they stand, since no Load method is called here; a null
				// Margin marks the row as missing and leaves loadRate at 0.
				LookupTables.DetailRow detail = LookupTables.DetailRows.SingleOrDefault(row => row.Description == itemName);
				if (detail.Margin != null)
				{
					if (itemName.Contains(ResourceStrings.GetString234()))
					{
						loadRate = 90d + ParseNumber(detail.Rate);
					}
					else if (itemName.Contains(ResourceStrings.GetString844()) || itemName.Contains(ResourceStrings.GetString181()))
					{
						loadRate = 70d + ParseNumber(detail.Rate);
					}
					else if (itemName.Contains(ResourceStrings.GetString845()))
					{
						loadRate = 100d + ParseNumber(detail.Rate);
					}
				}
			}
		}
		#endregion
	}
}
