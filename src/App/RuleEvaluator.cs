/*
 * Checks one input record against fixed rules and reports the first rule that fails as a message
 * string. ApplyLimits reads the shared OutputConfig.InputLines and writes its message to
 * LookupTables.CheckMessage, while ValidateRecord takes the record and the message by reference.
 * Both run three stages in order, each only if the previous one passed: required slots must be
 * non-empty, the length in slot 7 must lie in a range chosen by the geometry in slot 2, and the
 * fin material in slot 5 must be allowed. Field labels for the empty-slot message come from
 * ResultTables.Records, indexed by language, page and slot.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Globalization;

namespace App
{
    [StandardModule]
    internal static class RuleEvaluator
    {
        /// <summary>
        /// Checks the shared InputLines record. language selects the message language table (1 or
        /// 2) and page selects the page of labels. Returns true when every check passes, and on
        /// failure leaves the message in LookupTables.CheckMessage.
        /// </summary>
        public static bool ApplyLimits(ref short page, ref short language)
        {
            // passed starts true, and any failed check sets it to false.
            bool passed = true;
            // The loop bound comes from ResultTables.Offset rather than a parameter, so InputLines
            // must hold at least that many slots from index 1.
            short last = ResultTables.Offset;
            for (short slot = 1; slot <= last; slot++)
            {
                // Slots 28, 29 and 30 may be empty, and any other null or empty slot fails. Only
                // the first empty slot is reported, because the loop breaks there.
                if (slot != 28 & slot != 29 & slot != 30 && string.IsNullOrEmpty(OutputConfig.InputLines[slot]))
                {
                    // For a language other than 1 or 2 no message is written but the check still
                    // fails, so CheckMessage keeps whatever it held before.
                    if (language == 1)
                    {
                        // The message wraps the field's label, taken from Records[language, page,
                        // slot], in language-specific text.
                        LookupTables.CheckMessage = Resources.ResourceStrings.GetString98() + ResultTables.Records[language, page, slot] + Resources.ResourceStrings.GetString99();
                    }
                    else if (language == 2)
                    {
                        LookupTables.CheckMessage = Resources.ResourceStrings.GetString100() + ResultTables.Records[language, page, slot] + Resources.ResourceStrings.GetString101();
                    }
                    passed = false;
                    break;
                }
            }
            if (passed)
            {
                string geometry = OutputConfig.InputLines[2];
                double low = 0.0;
                double high = 0.0;
                // Each geometry group maps to an inclusive range for the length in InputLines[7].
                // For example, a geometry equal to GetString67 gives 160 to 3800, so 3800 passes
                // and 3801 fails.
                if (geometry == Resources.ResourceStrings.GetString63() || geometry == Resources.ResourceStrings.GetString64() || geometry == Resources.ResourceStrings.GetString65() || geometry == Resources.ResourceStrings.GetString66())
                {
                    low = 160.0;
                    high = 2300.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString67() || geometry == Resources.ResourceStrings.GetString68())
                {
                    low = 160.0;
                    high = 3800.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString69() || geometry == Resources.ResourceStrings.GetString70())
                {
                    low = 200.0;
                    high = 8800.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString71())
                {
                    low = 200.0;
                    high = 11800.0;
                }
                if (high > 0.0 && !(Conversions.ToDouble(OutputConfig.InputLines[7]) >= low & Conversions.ToDouble(OutputConfig.InputLines[7]) <= high))
                {
                    if (language == 1)
                    {
                        LookupTables.CheckMessage = Resources.ResourceStrings.GetString111();
                    }
                    else if (language == 2)
                    {
                        LookupTables.CheckMessage = Resources.ResourceStrings.GetString111();
                    }
                    passed = false;
                }
            }
            if (passed)
            {
                string finMaterial = OutputConfig.InputLines[5];
                // GetString62 only needs slot 6 to parse as a number, and double.Parse throws if
                // it does not. GetString112 and GetString113 pass with no further check,
                // GetString84 adds its own length range, and any other material fails with
                // GetString114.
                if (finMaterial == Resources.ResourceStrings.GetString62())
                {
                    double.Parse(OutputConfig.InputLines[6]);
                }
                else if (finMaterial != Resources.ResourceStrings.GetString112() && finMaterial != Resources.ResourceStrings.GetString113())
                {
                    if (finMaterial == Resources.ResourceStrings.GetString84())
                    {
                        // This range is fixed at 160 to 2300 whatever the geometry, and it applies
                        // on top of the geometry check above.
                        if (!(Conversions.ToDouble(OutputConfig.InputLines[7]) >= 160.0 & Conversions.ToDouble(OutputConfig.InputLines[7]) <= 2300.0))
                        {
                            if (language == 1)
                            {
                                LookupTables.CheckMessage = Resources.ResourceStrings.GetString111();
                            }
                            else if (language == 2)
                            {
                                LookupTables.CheckMessage = Resources.ResourceStrings.GetString111();
                            }
                            passed = false;
                        }
                    }
                    else
                    {
                        LookupTables.CheckMessage = Resources.ResourceStrings.GetString114();
                        passed = false;
                    }
                }
            }
            return passed;
        }

        /// <summary>
        /// Same checks as ApplyLimits, but on the array record with count slots. language selects
        /// the language and page the page of labels. A failed check leaves its message in message.
        /// </summary>
        public static bool ValidateRecord(ref string[] record, short count, ref string message, ref short page, ref short language)
        {
            bool result = true;
            // FillTables runs before the loop, which reads labels from ResultTables.Records for
            // the empty-slot message.
            ResultTables.FillTables();
            // The caller's count sets how many slots are checked, so record must hold indices 1 to
            // count.
            for (short slot = 1; slot <= count; slot++)
            {
                // More slots are optional here than in ApplyLimits: 25, 26 and 28 to 33.
                if (slot != 25 && slot != 26 && slot != 28 && slot != 29 && slot != 30 && slot != 31 && slot != 32 && slot != 33 && string.IsNullOrEmpty(record[slot]))
                {
                    if (language == 1)
                    {
                        message = Resources.ResourceStrings.GetString98() + ResultTables.Records[language, page, slot] + Resources.ResourceStrings.GetString99();
                    }
                    else if (language == 2)
                    {
                        message = Resources.ResourceStrings.GetString100() + ResultTables.Records[language, page, slot] + Resources.ResourceStrings.GetString101();
                    }
                    result = false;
                    break;
                }
            }
            if (result)
            {
                // Parsing uses the invariant culture; surrounding blanks, a sign and thousands
                // separators are allowed.
                double length = double.Parse(record[7], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
                string geometry = record[2];
                double low = 0.0;
                double high = 0.0;
                // Unlike ApplyLimits, every range here starts at 200. A length of 180 therefore
                // fails for a geometry equal to GetString102, whereas the first group in
                // ApplyLimits accepts values from 160.
                if (geometry == Resources.ResourceStrings.GetString102() || geometry == Resources.ResourceStrings.GetString103() || geometry == Resources.ResourceStrings.GetString104() || geometry == Resources.ResourceStrings.GetString105())
                {
                    low = 200.0;
                    high = 2300.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString106() || geometry == Resources.ResourceStrings.GetString107())
                {
                    low = 200.0;
                    high = 3800.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString108() || geometry == Resources.ResourceStrings.GetString109())
                {
                    low = 200.0;
                    high = 8800.0;
                }
                else if (geometry == Resources.ResourceStrings.GetString110())
                {
                    low = 200.0;
                    high = 11800.0;
                }
                // An unlisted geometry leaves high at 0.0 and skips the check. Both bounds are
                // inclusive, so lengths of 200 and 11800 pass for GetString110.
                if (high > 0.0 && !(length >= low && length <= high))
                {
                    if (language == 1)
                    {
                        message = Resources.ResourceStrings.GetString111();
                    }
                    else if (language == 2)
                    {
                        message = Resources.ResourceStrings.GetString111();
                    }
                    result = false;
                }
            }
            if (result)
            {
                // Every occurrence of GetString24 in the thickness text is replaced by GetString23
                // before any comparison, using case-sensitive binary matching from the first
                // character.
                string thickness = Strings.Replace(record[6], Resources.ResourceStrings.GetString24(), Resources.ResourceStrings.GetString23(), 1, -1, CompareMethod.Binary);
                string finMaterial = record[5];
                bool allowed;
                // Each material has its own list of allowed thickness strings, compared exactly.
                // For GetString62 or GetString112, only GetString85 is accepted.
                if (finMaterial == Resources.ResourceStrings.GetString62() || finMaterial == Resources.ResourceStrings.GetString112())
                {
                    // If Replace yields null, the fallback GetString8 is compared instead of null.
                    allowed = (thickness ?? Resources.ResourceStrings.GetString8()) == Resources.ResourceStrings.GetString85();
                }
                else if (finMaterial == Resources.ResourceStrings.GetString113())
                {
                    allowed = thickness == Resources.ResourceStrings.GetString115() || thickness == Resources.ResourceStrings.GetString116() || thickness == Resources.ResourceStrings.GetString117();
                }
                else if (finMaterial == Resources.ResourceStrings.GetString84())
                {
                    allowed = thickness == Resources.ResourceStrings.GetString85() || thickness == Resources.ResourceStrings.GetString116() || thickness == Resources.ResourceStrings.GetString118();
                }
                else
                {
                    // A fin material not named above is never allowed, so it always fails with
                    // GetString114.
                    allowed = false;
                }
                if (!allowed)
                {
                    message = Resources.ResourceStrings.GetString114();
                    result = false;
                }
            }
            return result;
        }
    }
}
