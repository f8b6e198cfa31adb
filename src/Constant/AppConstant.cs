/*
 * Holds shared lookup data: the core connection string name, month codes, site codes and an active
 * or inactive status pair. Each nested class pairs const keys with a static dictionary keyed by
 * those same constants. Callers can store the short code and resolve its label through the
 * dictionary. Each dictionary is built once, when its nested class is first used, and the same
 * instance is seen by every caller.
 */
using System.Collections.Generic;

namespace BririRex.Constant
{
    public class AppConstant
    {
        /// <summary>
        /// The connection string name that CoreContext opens.
        /// </summary>
        public const string CoreConnString = "CoreContext";

        /// <summary>
        /// Month codes are unpadded strings from "1" to "12", the same text as a plain month
        /// number.
        /// </summary>
        public class MonthCode
        {
            public const string JAN = "1";
            public const string FEB = "2";
            public const string MAR = "3";
            public const string APR = "4";
            public const string MEI = "5";
            public const string JUN = "6";
            public const string JUL = "7";
            public const string AUG = "8";
            public const string SEP = "9";
            public const string OKT = "10";
            public const string NOV = "11";
            public const string DES = "12";

            /// <summary>
            /// Maps each month code to its display name, so "3" gives "Maret"; the indexer throws
            /// KeyNotFoundException for any key not listed, such as "03" or "13".
            /// </summary>
            public static Dictionary<string, string> DcMonth = new Dictionary<string, string>
            {
                { AppConstant.MonthCode.JAN, "Januari" },
                { AppConstant.MonthCode.FEB, "Febuari" },
                { AppConstant.MonthCode.MAR, "Maret" },
                { AppConstant.MonthCode.APR, "April" },
                { AppConstant.MonthCode.MEI, "Mei" },
                { AppConstant.MonthCode.JUN, "Juni" },
                { AppConstant.MonthCode.JUL, "Juli" },
                { AppConstant.MonthCode.AUG, "Agustus" },
                { AppConstant.MonthCode.SEP, "September" },
                { AppConstant.MonthCode.OKT, "Oktober" },
                { AppConstant.MonthCode.NOV, "November" },
                { AppConstant.MonthCode.DES, "Desember" }
            };

            /// <summary>
            /// Turns an unpadded month code into a two-character form: "9" becomes "09" and "11"
            /// stays "11".
            /// </summary>
            public static Dictionary<string, string> DcMonthNumber = new Dictionary<string, string>
            {
                { AppConstant.MonthCode.JAN, "01" },
                { AppConstant.MonthCode.FEB, "02" },
                { AppConstant.MonthCode.MAR, "03" },
                { AppConstant.MonthCode.APR, "04" },
                { AppConstant.MonthCode.MEI, "05" },
                { AppConstant.MonthCode.JUN, "06" },
                { AppConstant.MonthCode.JUL, "07" },
                { AppConstant.MonthCode.AUG, "08" },
                { AppConstant.MonthCode.SEP, "09" },
                { AppConstant.MonthCode.OKT, "10" },
                { AppConstant.MonthCode.NOV, "11" },
                { AppConstant.MonthCode.DES, "12" }
            };
        }

        /// <summary>
        /// Some site values contain a hyphen, so a constant's name and its value can differ, as
        /// with CMX_PLR holding "CMX-PLR".
        /// </summary>
        public class SiteCode
        {
            public const string MSJ = "MSJ";
            public const string TDM = "TDM";
            public const string SBB = "SBB";
            public const string AGM = "AGM";
            public const string CMX_PLR = "CMX-PLR";
            public const string PMSS = "PMSS";
            public const string MAS = "MAS";
            /// <summary>
            /// This value keeps the underscore, "CMX_MSJ", while CMX_PLR, CMX_MAS and CMX_AGM hold
            /// hyphenated values; only the DcSite label for this key uses the hyphen.
            /// </summary>
            public const string CMX_MSJ = "CMX_MSJ";
            public const string BSSR = "BSSR";
            public const string SMD = "SMD";
            public const string KUP = "KUP";
            public const string TAJ = "TAJ";
            public const string MME = "MME";
            public const string MBL = "MBL";
            public const string BSEE = "BSEE";
            public const string BRAM = "BRAM";
            public const string CMX_MAS = "CMX-MAS";
            public const string CMX_AGM = "CMX-AGM";
            public const string JKT = "JKT";
            public const string PKM = "PKM";

            /// <summary>
            /// Every entry maps a site code to itself, except CMX_MSJ, whose key "CMX_MSJ" yields
            /// "CMX-MSJ". The default comparer is case-sensitive, so "msj" is not found.
            /// </summary>
            public static Dictionary<string, string> DcSite = new Dictionary<string, string>
            {
                { AppConstant.SiteCode.MSJ, AppConstant.SiteCode.MSJ },
                { AppConstant.SiteCode.TDM, AppConstant.SiteCode.TDM },
                { AppConstant.SiteCode.SBB, AppConstant.SiteCode.SBB },
                { AppConstant.SiteCode.AGM, AppConstant.SiteCode.AGM },
                { AppConstant.SiteCode.CMX_PLR, AppConstant.SiteCode.CMX_PLR },
                { AppConstant.SiteCode.PMSS, AppConstant.SiteCode.PMSS },
                { AppConstant.SiteCode.MAS, AppConstant.SiteCode.MAS },
                { AppConstant.SiteCode.CMX_MSJ, "CMX-MSJ" },
                { AppConstant.SiteCode.BSSR, AppConstant.SiteCode.BSSR },
                { AppConstant.SiteCode.SMD, AppConstant.SiteCode.SMD },
                { AppConstant.SiteCode.KUP, AppConstant.SiteCode.KUP },
                { AppConstant.SiteCode.TAJ, AppConstant.SiteCode.TAJ },
                { AppConstant.SiteCode.MME, AppConstant.SiteCode.MME },
                { AppConstant.SiteCode.MBL, AppConstant.SiteCode.MBL },
                { AppConstant.SiteCode.BSEE, AppConstant.SiteCode.BSEE },
                { AppConstant.SiteCode.BRAM, AppConstant.SiteCode.BRAM },
                { AppConstant.SiteCode.CMX_MAS, AppConstant.SiteCode.CMX_MAS },
                { AppConstant.SiteCode.CMX_AGM, AppConstant.SiteCode.CMX_AGM },
                { AppConstant.SiteCode.JKT, AppConstant.SiteCode.JKT },
                { AppConstant.SiteCode.PKM, AppConstant.SiteCode.PKM }
            };
        }

        /// <summary>
        /// Integer status flags: 1 marks active and 0 inactive.
        /// </summary>
        public class StatusCode
        {
            public const int Aktif = 1;
            public const int TidakAktif = 0;
            /// <summary>
            /// Gives the label for a status integer, so 1 gives "AKTIF". Any value other than 0 or
            /// 1 throws KeyNotFoundException on the indexer.
            /// </summary>
            public static Dictionary<int, string> DcGeneralStatus = new Dictionary<int, string>
            {
                { AppConstant.StatusCode.Aktif, "AKTIF" },
                { AppConstant.StatusCode.TidakAktif, "TIDAK AKTIF"}
            };
        }

    }
}
