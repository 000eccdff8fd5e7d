using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Globalization;

namespace App
{
    /// <summary>
    /// Validation rules for a coil input record: the first empty required field, the value in slot
    /// 7 against a range picked by slot 2, and slot 6 against the option chosen in slot 5.
    /// </summary>
    [StandardModule]
    internal static class RuleEvaluator
    {
        /// <summary>
        /// Checks the shared PageNames record. n selects the message language table (1 or 2) and m
        /// selects the record row. Returns true when every check passes, and on failure leaves the
        /// message in LookupTables.DefaultLabel.
        /// </summary>
        public static bool ApplyLimits(ref short m, ref short n)
        {
            bool flag = false;
            // TriState.True converts to true, so flag starts as pass and any failed check sets it
            // to false.
            flag = Conversions.ToBoolean(TriState.True);
            short num = ResultTables.Offset;
            for (short num2 = 1; num2 <= num; num2++)
            {
                // Slots 28 to 30 are optional. The loop stops at the first empty required slot, so
                // only one missing field is ever reported.
                if (num2 != 28 & num2 != 29 & num2 != 30 && string.IsNullOrEmpty(OutputConfig.PageNames[num2]))
                {
                    if (n == 1)
                    {
                        // The message wraps the field's label, taken from Records[n, m, slot], in
                        // language-specific text.
                        LookupTables.DefaultLabel = Resources.ResourceStrings.GetString98() + ResultTables.Records[n, m, num2] + Resources.ResourceStrings.GetString99();
                    }
                    else if (n == 2)
                    {
                        LookupTables.DefaultLabel = Resources.ResourceStrings.GetString100() + ResultTables.Records[n, m, num2] + Resources.ResourceStrings.GetString101();
                    }
                    flag = Conversions.ToBoolean(TriState.False);
                    break;
                }
            }
            // Converting true gives -1 here, so this tests for "still passing".
            if (Conversions.ToInteger(flag) == -1)
            {
                string text = OutputConfig.PageNames[2];
                double low = 0.0;
                double high = 0.0;
                // The type in slot 2 sets the allowed range for slot 7, for example 160 to 2300
                // for the first group. An unmatched type leaves high at 0, which skips the range
                // check.
                if (text == Resources.ResourceStrings.GetString63() || text == Resources.ResourceStrings.GetString64() || text == Resources.ResourceStrings.GetString65() || text == Resources.ResourceStrings.GetString66())
                {
                    low = 160.0;
                    high = 2300.0;
                }
                else if (text == Resources.ResourceStrings.GetString67() || text == Resources.ResourceStrings.GetString68())
                {
                    low = 160.0;
                    high = 3800.0;
                }
                else if (text == Resources.ResourceStrings.GetString69() || text == Resources.ResourceStrings.GetString70())
                {
                    low = 200.0;
                    high = 8800.0;
                }
                else if (text == Resources.ResourceStrings.GetString71())
                {
                    low = 200.0;
                    high = 11800.0;
                }
                if (high > 0.0 && !(Conversions.ToDouble(OutputConfig.PageNames[7]) >= low & Conversions.ToDouble(OutputConfig.PageNames[7]) <= high))
                {
                    if (n == 1)
                    {
                        LookupTables.DefaultLabel = Resources.ResourceStrings.GetString111();
                    }
                    else if (n == 2)
                    {
                        LookupTables.DefaultLabel = Resources.ResourceStrings.GetString111();
                    }
                    flag = Conversions.ToBoolean(TriState.False);
                }
            }
            if (Conversions.ToInteger(flag) == -1)
            {
                string text2 = OutputConfig.PageNames[5];
                if (text2 == Resources.ResourceStrings.GetString62())
                {
                    // The result is discarded, so this only throws when slot 6 cannot be parsed as
                    // a number.
                    double.Parse(OutputConfig.PageNames[6]);
                }
                else if (text2 != Resources.ResourceStrings.GetString112() && text2 != Resources.ResourceStrings.GetString113())
                {
                    if (text2 == Resources.ResourceStrings.GetString84())
                    {
                        // This option applies the fixed range 160 to 2300 to slot 7, whatever the
                        // type in slot 2.
                        if (!(Conversions.ToDouble(OutputConfig.PageNames[7]) >= 160.0 & Conversions.ToDouble(OutputConfig.PageNames[7]) <= 2300.0))
                        {
                            if (n == 1)
                            {
                                LookupTables.DefaultLabel = Resources.ResourceStrings.GetString111();
                            }
                            else if (n == 2)
                            {
                                LookupTables.DefaultLabel = Resources.ResourceStrings.GetString111();
                            }
                            flag = Conversions.ToBoolean(TriState.False);
                        }
                    }
                    else
                    {
                        // Any option not listed above fails with the option message.
                        LookupTables.DefaultLabel = Resources.ResourceStrings.GetString114();
                        flag = Conversions.ToBoolean(TriState.False);
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Same checks as ApplyLimits, but on the array m with n slots. q selects the language and
        /// p the record row. A failed check leaves its message in o.
        /// </summary>
        public static bool ValidateRecord(ref string[] m, short n, ref string o, ref short p, ref short q)
        {
            bool result = false;
            result = Conversions.ToBoolean(TriState.True);
            // Tables are refilled first so that the Records labels used in messages are current.
            ResultTables.FillTables();
            for (short num2 = 1; num2 <= n; num2++)
            {
                // Slots 25, 26 and 28 to 33 are optional in this variant.
                if (num2 != 25 && num2 != 26 && num2 != 28 && num2 != 29 && num2 != 30 && num2 != 31 && num2 != 32 && num2 != 33 && string.IsNullOrEmpty(m[num2]))
                {
                    if (q == 1)
                    {
                        o = Resources.ResourceStrings.GetString98() + ResultTables.Records[q, p, num2] + Resources.ResourceStrings.GetString99();
                    }
                    else if (q == 2)
                    {
                        o = Resources.ResourceStrings.GetString100() + ResultTables.Records[q, p, num2] + Resources.ResourceStrings.GetString101();
                    }
                    result = Conversions.ToBoolean(TriState.False);
                    break;
                }
            }
            if (Conversions.ToInteger(result) == -1)
            {
                // Parsing uses the invariant culture; surrounding blanks, a sign and thousands
                // separators are allowed.
                double num3 = double.Parse(m[7], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
                string printerName = m[2];
                double low = 0.0;
                double high = 0.0;
                if (printerName == Resources.ResourceStrings.GetString102() || printerName == Resources.ResourceStrings.GetString103() || printerName == Resources.ResourceStrings.GetString104() || printerName == Resources.ResourceStrings.GetString105())
                {
                    // The lower bounds here are 200 for every type, unlike ApplyLimits.
                    low = 200.0;
                    high = 2300.0;
                }
                else if (printerName == Resources.ResourceStrings.GetString106() || printerName == Resources.ResourceStrings.GetString107())
                {
                    low = 200.0;
                    high = 3800.0;
                }
                else if (printerName == Resources.ResourceStrings.GetString108() || printerName == Resources.ResourceStrings.GetString109())
                {
                    low = 200.0;
                    high = 8800.0;
                }
                else if (printerName == Resources.ResourceStrings.GetString110())
                {
                    low = 200.0;
                    high = 11800.0;
                }
                if (high > 0.0 && !(num3 >= low && num3 <= high))
                {
                    if (q == 1)
                    {
                        o = Resources.ResourceStrings.GetString111();
                    }
                    else if (q == 2)
                    {
                        o = Resources.ResourceStrings.GetString111();
                    }
                    result = Conversions.ToBoolean(TriState.False);
                }
            }
            if (Conversions.ToInteger(result) == -1)
            {
                // Normalises one separator text to another before comparing slot 6 against the
                // allowed values.
                string text = Strings.Replace(m[6], Resources.ResourceStrings.GetString24(), Resources.ResourceStrings.GetString23(), 1, -1, CompareMethod.Binary);
                string printerName2 = m[5];
                bool attempt;
                if (printerName2 == Resources.ResourceStrings.GetString62() || printerName2 == Resources.ResourceStrings.GetString112())
                {
                    // A null result is replaced before the comparison, so this test never compares
                    // null.
                    attempt = (text ?? Resources.ResourceStrings.GetString8()) == Resources.ResourceStrings.GetString85();
                }
                else if (printerName2 == Resources.ResourceStrings.GetString113())
                {
                    attempt = text == Resources.ResourceStrings.GetString115() || text == Resources.ResourceStrings.GetString116() || text == Resources.ResourceStrings.GetString117();
                }
                else if (printerName2 == Resources.ResourceStrings.GetString84())
                {
                    attempt = text == Resources.ResourceStrings.GetString85() || text == Resources.ResourceStrings.GetString116() || text == Resources.ResourceStrings.GetString118();
                }
                else
                {
                    // An unrecognised option always fails.
                    attempt = false;
                }
                if (!attempt)
                {
                    o = Resources.ResourceStrings.GetString114();
                    result = Conversions.ToBoolean(TriState.False);
                }
            }
            return result;
        }
    }
}
