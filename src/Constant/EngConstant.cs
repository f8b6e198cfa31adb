/*
 * Groups constants for the BAJS area: a second connection string name, access role codes, workflow
 * flag values with status labels, and an application code. Each nested class pairs its constants
 * with a static dictionary keyed by them for label lookup.
 */
using System.Collections.Generic;

namespace BririRex.Constant
{
    public class ENGConstant
    {
        public const string BajsConnString = "BajsContext";

        /// <summary>
        /// Three-letter access codes; DcAccess maps each one to its label, so "KHO" gives "KABAG".
        /// </summary>
        public class AccessBajsCode
        {
            public const string StaffHo     = "SHO";
            public const string StaffSite   = "SSS";
            public const string KabagHo     = "KHO";

            public static Dictionary<string, string> DcAccess = new Dictionary<string, string>
            {
                { AccessBajsCode.StaffHo,       "STAFF HO" },
                { AccessBajsCode.StaffSite,     "STAFF SITE" },
                { AccessBajsCode.KabagHo,       "KABAG" }
            };
        }

        /// <summary>
        /// The values follow a pattern: single-digit stages, and for stages 2, 3 and 4 an approve
        /// code of stage*10+1 and a reject code of stage*10+2, so stage 3 gives 31 and 32. New
        /// codes must not collide with these values.
        /// </summary>
        public class FlagJsCode
        {
            public const int OUTSTANDING_JS = 0;
            public const int OUTSTANDING_BA = 1;
            public const int VAL_HO = 2;
            public const int VAL_APPROVE_HO = 21;
            public const int VAL_REJECT_HO = 22;
            public const int VAL_INTERNAL = 3;
            public const int VAL_APPROVE_INTERNAL = 31;
            public const int VAL_REJECT_INTERNAL = 32;
            public const int VAL_EXTERNAL = 4;
            public const int VAL_APPROVE_EXTERNAL = 41;
            public const int VAL_REJECT_EXTERNAL = 42;
            public const int OUTSTANDING_FINAL = 5;
            public const int FINAL_BAJS = 6;

            /// <summary>
            /// Every listed flag has a label; an unlisted integer such as 23 makes the indexer
            /// throw.
            /// </summary>
            public static Dictionary<int, string> DcFLag = new Dictionary<int, string>
            {
                { FlagJsCode.OUTSTANDING_JS, "JS BELUM DIUPLOAD" },
                { FlagJsCode.OUTSTANDING_BA, "DRAFT BA BELUM DIUPLOAD" },
                { FlagJsCode.VAL_HO, "MENUNGGU VALIDASI TIM HO" },
                { FlagJsCode.VAL_APPROVE_HO, "BAJS DI APPROVE TIM HO" },
                { FlagJsCode.VAL_REJECT_HO, "BAJS DI REJECT TIM HO" },
                { FlagJsCode.VAL_INTERNAL, "MENUNGGU APPROVAL INTERNAL" },
                { FlagJsCode.VAL_APPROVE_INTERNAL, "BAJS DI APPROVE INTERNAL" },
                { FlagJsCode.VAL_REJECT_INTERNAL, "BAJS DI REJECT INTERNAL" },
                { FlagJsCode.VAL_EXTERNAL, "MENUNGGU APPROVAL EXTERNAL" },
                { FlagJsCode.VAL_APPROVE_EXTERNAL, "BAJS DI APPROVE EXTERNAL" },
                { FlagJsCode.VAL_REJECT_EXTERNAL, "BAJS DI REJECT EXTERNAL" },
                { FlagJsCode.OUTSTANDING_FINAL, "OUTSTANDING FILE FINAL BAJS" },
                { FlagJsCode.FINAL_BAJS, "PROSES BAJS TELAH SELESAI" }
            };
        }

        /// <summary>
        /// The code is "Bajs" in mixed case and maps to "BAJS"; lookups are case-sensitive.
        /// </summary>
        public class AppEngCode
        {
            public const string BAJS = "Bajs";

            public static Dictionary<string, string> DcApp = new Dictionary<string, string>
            {
                { AppEngCode.BAJS, "BAJS" }
            };
        }

    }
}
