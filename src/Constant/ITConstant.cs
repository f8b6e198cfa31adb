/*
 * Holds the fixed codes and lookup tables that tie user roles to applications, menus and asset
 * values. Every code is a string constant, and every table is a static dictionary keyed by those
 * constants, so each code is typed once and then reused as a key, a list item or a value across
 * tables. A role code from AccessItCode leads to an application code through DcItAppAccess, and to
 * menu codes through DcAccessMenu and DcAccessSubMenu. AmsMenuCode then turns each menu code into
 * a label, link, icon or parent-child layout. Each nested class builds its dictionaries when it is
 * first used, and nothing in this code changes them afterwards.
 */
using System.Collections.Generic;

namespace BririRex.Constant
{
    /// <summary>
    /// Only a container: its members are constants and nested classes, and nothing here creates an
    /// instance of it.
    /// </summary>
    public class ITConstant
    {
        #region "Connection Constant"

        /// <summary>
        /// Both values are names that other code looks up; they are not connection strings
        /// themselves and hold no host or credentials.
        /// </summary>
        public const string AmsConnString = "AmsContext";

        public const string SmartFormConnString = "SmartFormContext";

        #endregion

        /// <summary>
        /// Role codes and the tables keyed by them. The codes are const, so the other nested
        /// classes use them in their own initializers without depending on which class is set up
        /// first.
        /// </summary>
        public class AccessItCode
        {
            #region "IT-Dept USER ACCESS"

            /// <summary>
            /// Role codes are the keys shared by DcItAccess, DcItAppAccess,
            /// AmsMenuCode.DcAccessMenu and AmsMenuCode.DcAccessSubMenu. These dictionaries use the
            /// default string comparer, which is case-sensitive, so a lookup with "adm" finds
            /// nothing where "ADM" matches.
            /// </summary>
            public const string Administrator = "ADM";
            public const string StafHo = "SHO";
            public const string StafSite = "SSS";
            public const string StafItHo = "SIH";
            public const string StafHr = "SHR";
            public const string StafCc = "SCC";
            public const string StafItSite = "SIS";
            public const string KasiHo = "KSO";
            public const string KasiSite = "KSS";
            public const string KabagHo = "KHO";
            public const string KabagSite = "KST";
            public const string PmSite = "PMS";
            /// <summary>
            /// Not every code is three characters long: this one has two, so code that parses or
            /// pads role codes must not assume a fixed width.
            /// </summary>
            public const string CostControl = "CC";
            public const string ItDeptDev = "ITD";
            public const string ItDeptOps = "ITO";
            public const string Thinktank = "THT";
            public const string Director = "DIR";

            /// <summary>
            /// Display label for each of the 17 role codes. A collection initializer calls Add for
            /// each entry, so listing a code twice throws while the type is initialized, and the
            /// static fields of AccessItCode then fail on first use.
            /// </summary>
            public static Dictionary<string, string> DcItAccess = new Dictionary<string, string>()
            {
                {Administrator, "ADMINISTRATOR"},
                {StafHo, "STAFF HO"},
                {StafSite, "STAFF SITE"},
                {KasiHo, "KEPALA SEKSI HO"},
                {KasiSite, "KEPALA SEKSI SITE"},
                {KabagHo, "KEPALA DEPT HO"},
                {KabagSite, "KEPALA DEPT SITE"},
                {StafItHo, "STAFF IT HO"},
                {StafItSite, "STAFF IT SITE"},
                {StafHr, "STAFF HR"},
                {StafCc, "STAFF CC"},
                {PmSite, "PROJECT MANAGER"},
                {CostControl, "COST CONTROL"},
                {ItDeptDev, "IT DEV"},
                {ItDeptOps, "IT OPS"},
                {Thinktank, "THINKTANK"},
                {Director, "DIRECTOR"}
            };

            /// <summary>
            /// Splits role codes into an HO list and a SITE list. Administrator is in neither list,
            /// so a search through both finds no group for it. The values are List&lt;string&gt;,
            /// so any caller can change a list at run time, and every other reader sees that
            /// change.
            /// </summary>
            public static Dictionary<string, List<string>> DcItAccessGroup = new Dictionary<string, List<string>>()
            {
                {"HO", new List<string>() {StafHo, KasiHo, KabagHo, StafItSite, StafHr, StafCc, CostControl, ItDeptDev, ItDeptOps, Thinktank, Director}},
                {"SITE", new List<string>() {StafSite, KasiSite, KabagSite, PmSite}}
            };

            /// <summary>
            /// Gives each listed role a single application code. The value is one string, so a role
            /// cannot map to two applications without changing the value type. Every entry here
            /// points to AssetManagement. Reading a role code that is not a key through the indexer
            /// throws KeyNotFoundException, so TryGetValue is the way to test membership.
            /// </summary>
            public static Dictionary<string, string> DcItAppAccess = new Dictionary<string, string>()
            {
                 {Administrator, ITConstant.AppItCode.AssetManagement},
                {StafHo, ITConstant.AppItCode.AssetManagement},
                {StafSite, ITConstant.AppItCode.AssetManagement},
                {StafItHo, ITConstant.AppItCode.AssetManagement},
                {StafItSite, ITConstant.AppItCode.AssetManagement},
                {StafHr, ITConstant.AppItCode.AssetManagement},
                {StafCc, ITConstant.AppItCode.AssetManagement},
                {KabagHo, ITConstant.AppItCode.AssetManagement},
                {KabagSite, ITConstant.AppItCode.AssetManagement},
                {PmSite, ITConstant.AppItCode.AssetManagement},
                {CostControl, ITConstant.AppItCode.AssetManagement},
                {ItDeptDev, ITConstant.AppItCode.AssetManagement},
                {ItDeptOps, ITConstant.AppItCode.AssetManagement},
                {Thinktank, ITConstant.AppItCode.AssetManagement},
                {Director, ITConstant.AppItCode.AssetManagement}
            };

            #endregion
        }

        /// <summary>
        /// Application codes, their names, and the top-level menus grouped under each application.
        /// </summary>
        public class AppItCode
        {
            #region "IT-Dept APP ACCESS"

            /// <summary>
            /// This value is also the prefix of every AmsMenuCode value, for example AmsDbo and
            /// AmsRpt.
            /// </summary>
            public const string AssetManagement = "Ams";

            /// <summary>
            /// Display name for each application code; it holds one entry.
            /// </summary>
            public static Dictionary<string, string> DcApp = new Dictionary<string, string>()
            {
                {AssetManagement, "Asset Management System"}
            };

            /// <summary>
            /// Top-level menu codes for each application, in the order of the initializer. This
            /// list and the role lists in AmsMenuCode.DcAccessMenu differ. They share only
            /// dashboard, master data, reference data, service and letter. AmsChecklist and
            /// AmsReport appear only here, and AmsUser appears only there.
            /// </summary>
            public static Dictionary<string, List<string>> DcAmsGroupMenu = new Dictionary<string, List<string>>()
            {
                {AssetManagement, new List<string>() {
                    AmsMenuCode.AmsDashboard, AmsMenuCode.AmsMasterData,
                    AmsMenuCode.AmsReferenceData, AmsMenuCode.AmsService,
                    AmsMenuCode.AmsChecklist, AmsMenuCode.AmsLetter,
                    AmsMenuCode.AmsReport}
                }
            };

            #endregion
        }

        /// <summary>
        /// Menu codes and every table that describes them. Top-level codes come first and sub-menu
        /// codes after. The two kinds differ only in which tables list them: sub-menus appear as
        /// DcSubMenu values and as two-digit keys in DcMenuNumber.
        /// </summary>
        public class AmsMenuCode
        {
            #region "Ams-Dept APP MENU"

            /// <summary>
            /// Top-level menu codes; each one is a key in DcIconMenu except AmsChecklist.
            /// </summary>
            public const string AmsDashboard = "AmsDbo";
            public const string AmsMasterData = "AmsMda";
            public const string AmsUser = "AmsUsr";
            public const string AmsReferenceData = "AmsRda";
            public const string AmsService = "AmsSvc";
            public const string AmsChecklist = "AmsChk";
            public const string AmsLetter = "AmsLte";
            public const string AmsReport = "AmsRpt";

            /// <summary>
            /// Sub-menu codes; every one from here down has a link in DcUrlMenu.
            /// </summary>
            public const string AmsAsset = "AmsAst";
            public const string AmsAuth = "AmsAut";
            public const string AmsChange = "AmsChg";
            public const string AmsStandardization = "AmsStd";
            public const string AmsAssetMerk = "AmsMrk";
            public const string AmsAssetType = "AmsTyp";
            public const string AmsRequest = "AmsReq";
            public const string AmsRequestValid = "AmsRva";
            public const string AmsRequestDetail = "AmsRdt";
            public const string AmsAssetHandout = "AmsHdo";
            public const string AmsAssetBreakdown = "AmsBdo";
            public const string AmsAssetMutation = "AmsMut";

            /// <summary>
            /// Label for every one of the 20 menu codes, top-level and sub-menu alike, so the
            /// indexer finds a label for any code defined above.
            /// </summary>
            public static Dictionary<string, string> DcMenu = new Dictionary<string, string>()
            {
                {AmsDashboard, "Dashboard"}, {AmsUser, "User"}, {AmsMasterData, "Data Master"}, {AmsReferenceData, "Data Referensi"},
                {AmsService, "It Service"}, {AmsChecklist, "Checklist"}, {AmsLetter, "Berita Acara"}, {AmsReport, "Laporan"},
                {AmsAsset, "Data Aset"}, {AmsAuth, "Autentikasi Akses"}, {AmsChange, "Ganti Password"}, {AmsStandardization, "Standarisasi Aset"},
                {AmsAssetMerk, "Merk Aset"}, {AmsAssetType, "Tipe Aset"}, {AmsRequest, "Pengajuan Aset"}, {AmsRequestValid, "Validasi Pengajuan Aset"},
                {AmsRequestDetail, "Detail Pengajuan Aset"}, {AmsAssetHandout, "B.A Serah Terima"}, {AmsAssetBreakdown, "B.A Kerusakan"}, {AmsAssetMutation, "B.A Mutasi Aset"}
            };

            /// <summary>
            /// Relative link for each menu code. The dashboard maps to an empty path. Parent menus
            /// other than the dashboard have no entry, so their links must come from a sub-menu or
            /// a TryGetValue check.
            /// </summary>
            public static Dictionary<string, string> DcUrlMenu = new Dictionary<string, string>()
            {
                {AmsDashboard, ""},
                {AmsAsset, "aset"},
                {AmsAuth, "auth"}, {AmsChange, "auth/changepass"}, {AmsStandardization, "standarisasi"},
                {AmsAssetMerk, "merkaset"}, {AmsAssetType, "tipeaset"}, {AmsRequest, "pengajuan"}, {AmsRequestValid, "pengajuan/validasi"},
                {AmsRequestDetail, "pengajuan/detail"}, {AmsAssetHandout, "ba/serahterima"}, {AmsAssetBreakdown, "ba/rusak"}, {AmsAssetMutation, "ba/mutasi"}
            };

            /// <summary>
            /// Icons for top-level menus only. Sub-menu codes and AmsChecklist have no entry, so
            /// reading them through the indexer throws KeyNotFoundException; use TryGetValue when a
            /// code may be a sub-menu.
            /// </summary>
            public static Dictionary<string, string> DcIconMenu = new Dictionary<string, string>()
            {
                {AmsDashboard, "fa-tachometer-alt"},
                {AmsUser, "fa-user"},
                {AmsMasterData, "fa-laptop"},
                {AmsReferenceData, "fa-asterisk"},
                {AmsService, "fa-edit"},
                {AmsLetter, "fa-file-archive"},
                {AmsReport, ""}
            };

            /// <summary>
            /// Gives each menu a number whose digits encode the tree. A one-digit key is a
            /// top-level menu, and a two-digit key is a sub-menu whose tens digit is its parent.
            /// For example, 52 maps to AmsRequestValid, and 5 maps to its parent AmsService. Each
            /// parent has room for nine children, such as 21 to 29 under 2, because a tenth would
            /// reach the next parent's range. AmsChecklist has no number. Dictionary does not
            /// promise an enumeration order, so sort the keys wherever the numeric order matters.
            /// </summary>
            public static Dictionary<int, string> DcMenuNumber = new Dictionary<int, string>()
            {
                {1, AmsDashboard},
                {2, AmsUser},
                {21, AmsAuth}, {22, AmsChange},
                {3, AmsReferenceData},
                {31, AmsStandardization}, {32, AmsAssetMerk}, {33, AmsAssetType},
                {4, AmsMasterData},
                {41, AmsAsset},
                {5, AmsService},
                {51, AmsRequest}, {52, AmsRequestValid},
                {6, AmsLetter},
                {61, AmsAssetHandout}, {62, AmsAssetBreakdown}, {63, AmsAssetMutation},
                {7, AmsReport}
            };

            /// <summary>
            /// Lists the children of each parent in the order given. A parent with no children,
            /// such as AmsDashboard, has no entry at all rather than an empty list, so read it with
            /// TryGetValue. Nothing ties this table to DcMenuNumber, so a new sub-menu must be
            /// added to both by hand.
            /// </summary>
            public static Dictionary<string, List<string>> DcSubMenu = new Dictionary<string, List<string>>()
            {
                {AmsMasterData, new List<string>() {AmsAsset}},
                {AmsUser, new List<string>() {AmsAuth, AmsChange}},
                {AmsReferenceData, new List<string>() {AmsStandardization, AmsAssetMerk, AmsAssetType}},
                {AmsService, new List<string>() {AmsRequest, AmsRequestValid}},
                {AmsLetter, new List<string>() {AmsAssetHandout, AmsAssetBreakdown}}
            };

            /// <summary>
            /// Top-level menus granted to each role, keyed by role code; all 17 role codes have an
            /// entry. Every role gets AmsUser and AmsService, and none gets AmsChecklist or
            /// AmsReport. StafHo, StafSite, KasiHo and KasiSite are the only roles without
            /// AmsDashboard.
            /// </summary>
            public static Dictionary<string, List<string>> DcAccessMenu = new Dictionary<string, List<string>>
            {
                // ADMINISTRATOR
                {
                    ITConstant.AccessItCode.Administrator, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsMasterData, AmsReferenceData, AmsService,
                        AmsLetter
                    }
                },

                // STAFF IT HO
                {
                    ITConstant.AccessItCode.StafItHo, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsMasterData, AmsReferenceData, AmsService,
                        AmsLetter
                    }
                },

                // STAFF IT SITE
                {
                    ITConstant.AccessItCode.StafItSite, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsMasterData, AmsReferenceData, AmsService,
                        AmsLetter
                    }
                },

                // STAFF HR
                {
                    ITConstant.AccessItCode.StafHr, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // STAFF CC
                {
                    ITConstant.AccessItCode.StafCc, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // STAFF HO
                {
                    ITConstant.AccessItCode.StafHo, new List<string>()
                    {
                        AmsService, AmsUser, 
                        AmsLetter
                    }
                },

                // STAFF SITE
                {
                    ITConstant.AccessItCode.StafSite, new List<string>()
                    {
                        AmsService, AmsUser, 
                        AmsLetter
                    }
                },

                // KASI HO
                {
                    ITConstant.AccessItCode.KasiHo, new List<string>()
                    {
                        AmsService, AmsUser, 
                        AmsLetter
                    }
                },

                // KASI SITE
                {
                    ITConstant.AccessItCode.KasiSite, new List<string>()
                    {
                        AmsService, AmsUser, 
                        AmsLetter
                    }
                },

                // KABAG HO
                {
                    ITConstant.AccessItCode.KabagHo, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService,
                        AmsLetter
                    }
                },

                // KABAG SITE
                {
                    ITConstant.AccessItCode.KabagSite, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService,
                        AmsLetter
                    }
                },

                // PROJECT MANAGER
                {
                    ITConstant.AccessItCode.PmSite, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // COST CONTROL
                {
                    ITConstant.AccessItCode.CostControl, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // IT DEV
                {
                    ITConstant.AccessItCode.ItDeptDev, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // IT OPS
                {
                    ITConstant.AccessItCode.ItDeptOps, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // THINKTANK
                {
                    ITConstant.AccessItCode.Thinktank, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                },

                // DIRECTOR
                {
                    ITConstant.AccessItCode.Director, new List<string>()
                    {
                        AmsDashboard, AmsUser, AmsService
                    }
                }
            };

            /// <summary>
            /// Sub-menus each role may open. A sub-menu only shows when its parent is also granted
            /// in DcAccessMenu.
            /// </summary>
            public static Dictionary<string, List<string>> DcAccessSubMenu = new Dictionary<string, List<string>>
            {
                // ADMINISTRATOR
                {
                    ITConstant.AccessItCode.Administrator, new List<string>()
                    {
                        AmsAuth, AmsChange, AmsAsset, AmsStandardization, AmsAssetMerk, AmsAssetType, AmsRequestValid, AmsRequestDetail, AmsAssetHandout
                    }
                },

                // STAFF IT HO
                {
                    ITConstant.AccessItCode.StafItHo, new List<string>()
                    {
                        AmsAuth, AmsChange, AmsAsset, AmsStandardization, AmsAssetMerk, AmsAssetType, AmsRequestValid, AmsRequestDetail, AmsAssetHandout
                    }
                },

                // STAFF IT SITE
                {
                    ITConstant.AccessItCode.StafItSite, new List<string>()
                    {
                        AmsAuth, AmsChange, AmsAsset, AmsAssetMerk, AmsAssetType, AmsRequestValid, AmsRequestDetail, AmsAssetHandout
                    }
                },

                // STAFF HR
                {
                    ITConstant.AccessItCode.StafHr, new List<string>()
                    {
                        AmsChange, AmsRequestValid, AmsRequestDetail
                    }
                },

                // STAFF CC
                {
                    ITConstant.AccessItCode.StafCc, new List<string>()
                    {
                        AmsChange, AmsRequestValid, AmsRequestDetail
                    }
                },

                // STAFF HO
                {
                    ITConstant.AccessItCode.StafHo, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsAssetHandout
                    }
                },

                // STAFF SITE
                {
                    ITConstant.AccessItCode.StafSite, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsAssetHandout
                    }
                },

                // KASI HO
                {
                    ITConstant.AccessItCode.KasiHo, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // KASI SITE
                {
                    ITConstant.AccessItCode.KasiSite, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // KABAG HO
                {
                    ITConstant.AccessItCode.KabagHo, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // KABAG SITE
                {
                    ITConstant.AccessItCode.KabagSite, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // PROJECT MANAGER
                {
                    ITConstant.AccessItCode.PmSite, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // COST CONTROL
                {
                    ITConstant.AccessItCode.CostControl, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // IT DEV
                {
                    ITConstant.AccessItCode.ItDeptDev, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // IT OPS
                {
                    ITConstant.AccessItCode.ItDeptOps, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // THINKTANK
                {
                    ITConstant.AccessItCode.Thinktank, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                },

                // DIRECTOR
                {
                    ITConstant.AccessItCode.Director, new List<string>()
                    {
                        AmsChange, AmsRequest, AmsRequestDetail, AmsRequestValid
                    }
                }
            };

            #endregion
        }

        /// <summary>
        /// Two asset category codes, with a label for each in DcItCategory.
        /// </summary>
        public class AssetCategoryCode
        {
            #region "AST Category"

            public const string ASET_IT = "IT";
            public const string ASET_NON_IT = "NIT";

            public static Dictionary<string, string> DcItCategory = new Dictionary<string, string>()
            {
                {ASET_IT, "ASET IT"},
                {ASET_NON_IT, "ASET NON IT"}
            };

            #endregion
        }

        /// <summary>
        /// Asset status codes, each made of a digit from 1 to 9 followed by one letter. The digit
        /// leads and every code has two characters, so an ordinal sort of the codes matches the
        /// order the constants are listed in: USED first and TEMPORARY_USE last.
        /// </summary>
        public class AssetStatusCode
        {
            #region "AST Status"

            public const string USED = "1U";
            public const string FREE = "2F";
            public const string SCRAP = "3S";
            public const string REPAIR = "4R";
            public const string DONATED = "5D";
            public const string HILANG = "6H";
            public const string BELUM_DITEMUKAN = "7B";
            public const string WO = "8W";
            public const string TEMPORARY_USE = "9T";

            /// <summary>
            /// Keys are the codes, not the labels. A stored value such as 1U is looked up here to
            /// get USED, while looking up USED itself throws KeyNotFoundException.
            /// </summary>
            public static Dictionary<string, string> DcItStatus = new Dictionary<string, string>()
            {
                {USED, "USED"},
                {FREE, "FREE"},
                {SCRAP, "SCRAP"},
                {REPAIR, "REPAIR"},
                {DONATED, "DONATED"},
                {HILANG, "HILANG"},
                {BELUM_DITEMUKAN, "BELUM DITEMUKAN"},
                {WO, "WO"},
                {TEMPORARY_USE, "TEMPORARY USE"}
            };
            #endregion
        }
    }
}
