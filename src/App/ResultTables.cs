/*
 * Fills two fixed tables with resource strings. FillTables writes Records and Summary in one pass;
 * until it runs, every slot in both tables is null. Both tables are indexed from 1, so index 0 in
 * each dimension is never written and stays null. Any slots beyond those assigned here also stay
 * null.
 */
using Resources;

namespace App {
    internal static class ResultTables {
        public static short Offset;
        public static short Limit;
        public const short LoopBound = 4;
        public static short Language;
        public static short Page;
        /// <summary>
        /// Every entry is assigned outright, so a second call rewrites the same strings. Inside the
        /// per-page loops, each getter is called once per page, which is four times per call.
        /// </summary>
        public static void FillTables()
        {
            short page;
            // LoopBound matches the second dimension of Records (5, indices 1 to 4). If you raise
            // one, raise the other with it.
            for (page = 1; page <= LoopBound; page++)
            {
                // For first index 1, slots 1 to 23 hold the same 23 strings on every page. For
                // example, Records[1,1,5] and Records[1,4,5] both get string 748.
                Records[1, page, 1] = ResourceStrings.GetString744();
                Records[1, page, 2] = ResourceStrings.GetString745();
                Records[1, page, 3] = ResourceStrings.GetString746();
                Records[1, page, 4] = ResourceStrings.GetString747();
                Records[1, page, 5] = ResourceStrings.GetString748();
                Records[1, page, 6] = ResourceStrings.GetString749();
                Records[1, page, 7] = ResourceStrings.GetString750();
                Records[1, page, 8] = ResourceStrings.GetString751();
                Records[1, page, 9] = ResourceStrings.GetString752();
                Records[1, page, 10] = ResourceStrings.GetString753();
                Records[1, page, 11] = ResourceStrings.GetString754();
                Records[1, page, 12] = ResourceStrings.GetString755();
                Records[1, page, 13] = ResourceStrings.GetString756();
                Records[1, page, 14] = ResourceStrings.GetString757();
                Records[1, page, 15] = ResourceStrings.GetString758();
                Records[1, page, 16] = ResourceStrings.GetString759();
                Records[1, page, 17] = ResourceStrings.GetString760();
                Records[1, page, 18] = ResourceStrings.GetString761();
                Records[1, page, 19] = ResourceStrings.GetString762();
                Records[1, page, 20] = ResourceStrings.GetString763();
                Records[1, page, 21] = ResourceStrings.GetString764();
                Records[1, page, 22] = ResourceStrings.GetString765();
                Records[1, page, 23] = ResourceStrings.GetString766();
            }
            // For first index 1, slots 24 to 27 differ by page. Pages 1 and 2 share slots 24 and
            // 25 but differ in 26 and 27, while pages 3 and 4 are identical to each other. For
            // example, Records[1,1,26] gets string 769, Records[1,2,26] gets string 771, and
            // Records[1,3,26] gets string 775.
            Records[1, 1, 24] = ResourceStrings.GetString767();
            Records[1, 1, 25] = ResourceStrings.GetString768();
            Records[1, 1, 26] = ResourceStrings.GetString769();
            Records[1, 1, 27] = ResourceStrings.GetString770();
            Records[1, 2, 24] = ResourceStrings.GetString767();
            Records[1, 2, 25] = ResourceStrings.GetString768();
            Records[1, 2, 26] = ResourceStrings.GetString771();
            Records[1, 2, 27] = ResourceStrings.GetString772();
            Records[1, 3, 24] = ResourceStrings.GetString773();
            Records[1, 3, 25] = ResourceStrings.GetString774();
            Records[1, 3, 26] = ResourceStrings.GetString775();
            Records[1, 3, 27] = ResourceStrings.GetString776();
            Records[1, 4, 24] = ResourceStrings.GetString773();
            Records[1, 4, 25] = ResourceStrings.GetString774();
            Records[1, 4, 26] = ResourceStrings.GetString775();
            Records[1, 4, 27] = ResourceStrings.GetString776();
            // Index 2 gets its own 23 strings, repeated on all four pages. It gets nothing from
            // slot 24 up, so Records[2,p,24] through Records[2,p,42] stay null.
            for (page = 1; page <= LoopBound; page++)
            {
                Records[2, page, 1] = ResourceStrings.GetString777();
                Records[2, page, 2] = ResourceStrings.GetString778();
                Records[2, page, 3] = ResourceStrings.GetString779();
                Records[2, page, 4] = ResourceStrings.GetString780();
                Records[2, page, 5] = ResourceStrings.GetString781();
                Records[2, page, 6] = ResourceStrings.GetString782();
                Records[2, page, 7] = ResourceStrings.GetString783();
                Records[2, page, 8] = ResourceStrings.GetString784();
                Records[2, page, 9] = ResourceStrings.GetString785();
                Records[2, page, 10] = ResourceStrings.GetString786();
                Records[2, page, 11] = ResourceStrings.GetString787();
                Records[2, page, 12] = ResourceStrings.GetString788();
                Records[2, page, 13] = ResourceStrings.GetString789();
                Records[2, page, 14] = ResourceStrings.GetString790();
                Records[2, page, 15] = ResourceStrings.GetString791();
                Records[2, page, 16] = ResourceStrings.GetString792();
                Records[2, page, 17] = ResourceStrings.GetString793();
                Records[2, page, 18] = ResourceStrings.GetString794();
                Records[2, page, 19] = ResourceStrings.GetString795();
                Records[2, page, 20] = ResourceStrings.GetString796();
                Records[2, page, 21] = ResourceStrings.GetString797();
                Records[2, page, 22] = ResourceStrings.GetString798();
                Records[2, page, 23] = ResourceStrings.GetString799();
            }
            // Summary is filled only on page 1, in slots 1 to 19, for first indices 1 and 2. Pages
            // 2 to 4 and slot 0 stay null.
            Summary[1, 1, 1] = ResourceStrings.GetString800();
            Summary[1, 1, 2] = ResourceStrings.GetString801();
            Summary[1, 1, 3] = ResourceStrings.GetString802();
            Summary[1, 1, 4] = ResourceStrings.GetString803();
            Summary[1, 1, 5] = ResourceStrings.GetString804();
            Summary[1, 1, 6] = ResourceStrings.GetString805();
            Summary[1, 1, 7] = ResourceStrings.GetString806();
            Summary[1, 1, 8] = ResourceStrings.GetString807();
            Summary[1, 1, 9] = ResourceStrings.GetString808();
            Summary[1, 1, 10] = ResourceStrings.GetString809();
            Summary[1, 1, 11] = ResourceStrings.GetString810();
            Summary[1, 1, 12] = ResourceStrings.GetString811();
            Summary[1, 1, 13] = ResourceStrings.GetString812();
            Summary[1, 1, 14] = ResourceStrings.GetString813();
            Summary[1, 1, 15] = ResourceStrings.GetString814();
            Summary[1, 1, 16] = ResourceStrings.GetString815();
            Summary[1, 1, 17] = ResourceStrings.GetString816();
            // Slots 18 and 19 reuse strings 789 and 790, the same ones stored in Records[2,p,13]
            // and Records[2,p,14].
            Summary[1, 1, 18] = ResourceStrings.GetString789();
            Summary[1, 1, 19] = ResourceStrings.GetString790();
            // Index 2 receives exactly the same 19 strings as index 1, so Summary[1,1,k] equals
            // Summary[2,1,k] for every k from 1 to 19.
            Summary[2, 1, 1] = ResourceStrings.GetString800();
            Summary[2, 1, 2] = ResourceStrings.GetString801();
            Summary[2, 1, 3] = ResourceStrings.GetString802();
            Summary[2, 1, 4] = ResourceStrings.GetString803();
            Summary[2, 1, 5] = ResourceStrings.GetString804();
            Summary[2, 1, 6] = ResourceStrings.GetString805();
            Summary[2, 1, 7] = ResourceStrings.GetString806();
            Summary[2, 1, 8] = ResourceStrings.GetString807();
            Summary[2, 1, 9] = ResourceStrings.GetString808();
            Summary[2, 1, 10] = ResourceStrings.GetString809();
            Summary[2, 1, 11] = ResourceStrings.GetString810();
            Summary[2, 1, 12] = ResourceStrings.GetString811();
            Summary[2, 1, 13] = ResourceStrings.GetString812();
            Summary[2, 1, 14] = ResourceStrings.GetString813();
            Summary[2, 1, 15] = ResourceStrings.GetString814();
            Summary[2, 1, 16] = ResourceStrings.GetString815();
            Summary[2, 1, 17] = ResourceStrings.GetString816();
            Summary[2, 1, 18] = ResourceStrings.GetString789();
            Summary[2, 1, 19] = ResourceStrings.GetString790();
        }
        /// <summary>
        /// Sized 3 by 5 by 43, so the valid indices are 0 to 2, 0 to 4 and 0 to 42. FillTables
        /// writes at most slot 27, leaving slots 28 to 42 null on every row.
        /// </summary>
        public static string[,,] Records = new string[3, 5, 43];
        /// <summary>
        /// Sized 3 by 5 by 20. Only slots 1 to 19 of page 1 are filled, and a slot index of 20
        /// would be out of range.
        /// </summary>
        public static string[,,] Summary = new string[3, 5, 20];
    }
}
