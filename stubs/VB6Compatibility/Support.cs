// Stand-in for the VB6 compatibility library (Microsoft.VisualBasic.Compatibility), which is
// neither on the machine nor served: Support.Format, handed on to Strings.Format with VB6's
// meaning of the date tokens.
using System;
using System.Text;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public static class Support
    {
        public static string Format(object Expression, string Style = "", FirstDayOfWeek DayOfWeek = FirstDayOfWeek.Sunday, FirstWeekOfYear WeekOfYear = FirstWeekOfYear.Jan1)
        {
            if (Expression is DateTime)
            {
                Style = DateStyle(Style);
            }
            return Strings.Format(Expression, Style);
        }

        // In VB6 "m" right after an hour token is minutes and elsewhere months, "n" is minutes
        // and "h" is the 24-hour hour; .NET reads "M", "m" and "H" for those.
        private static string DateStyle(string style)
        {
            StringBuilder result = new StringBuilder();
            bool afterHour = false;
            for (int i = 0; i < style.Length; i++)
            {
                char c = style[i];
                int run = 1;
                while (i + run < style.Length && char.ToLowerInvariant(style[i + run]) == char.ToLowerInvariant(c) && char.IsLetter(c))
                {
                    run++;
                }
                switch (char.ToLowerInvariant(c))
                {
                    case 'h':
                        result.Append('H', Math.Min(run, 2));
                        afterHour = true;
                        break;
                    case 'm':
                        result.Append(afterHour && run <= 2 ? 'm' : 'M', run);
                        afterHour = false;
                        break;
                    case 'n':
                        result.Append('m', Math.Min(run, 2));
                        afterHour = false;
                        break;
                    case '"':
                    case '\'':
                        int end = style.IndexOf(c, i + 1);
                        end = end < 0 ? style.Length - 1 : end;
                        result.Append(style, i, end - i + 1);
                        i = end;
                        continue;
                    case '\\':
                        result.Append(style, i, Math.Min(2, style.Length - i));
                        i++;
                        continue;
                    default:
                        result.Append(c, run);
                        if (char.IsLetter(c))
                        {
                            afterHour = false;
                        }
                        break;
                }
                i += run - 1;
            }
            return result.ToString();
        }
    }
}
