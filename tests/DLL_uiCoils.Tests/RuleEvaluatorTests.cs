/*
 * Checks RuleEvaluator.ValidateRecord on one 30-slot record that is changed between calls: valid
 * first, then slot 7 negative, then slot 10 blank as well. Each call is judged by its bool and by
 * the message handed back through the ref argument.
 */
using App;
using Resources;
using Xunit;

namespace DLL_uiCoils.Tests
{
    /// <summary>The record check that hands its message back to the caller.</summary>
    public class RuleEvaluatorTests
    {
        [Fact]
        public void ValidateRecord_reads_slot_7_with_blanks_sign_and_thousands_and_hands_back_each_failure_message()
        {
            // The record is 1-based: slots 1 to 30 are filled and slot 0 stays null.
            string[] record = new string[31];
            for (int slot = 1; slot <= 30; slot++)
            {
                record[slot] = "1";
            }
            record[2] = TableValues.Geometry().Kind;
            record[5] = ResourceStrings.GetString112();
            record[6] = ResourceStrings.GetString85();
            // Blanks around the value and a thousands separator must still pass as a valid slot 7.
            record[7] = " 1,500 ";
            short page = 1;
            short language = 1;
            string message = null;
            Assert.True(RuleEvaluator.ValidateRecord(ref record, 30, ref message, ref page, ref language));
            Assert.Null(message);

            record[7] = "-5";
            Assert.False(RuleEvaluator.ValidateRecord(ref record, 30, ref message, ref page, ref language));
            Assert.Equal(ResourceStrings.GetString111(), message);

            // Slot 7 still holds -5 here, so the assertions show that the blank-field message, not
            // the range message, comes back when both apply.
            record[10] = "";
            Assert.False(RuleEvaluator.ValidateRecord(ref record, 30, ref message, ref page, ref language));
            Assert.StartsWith(ResourceStrings.GetString98(), message);
            Assert.EndsWith(ResourceStrings.GetString99(), message);
        }
    }
}
