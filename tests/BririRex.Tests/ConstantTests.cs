/*
 * Pins the lookup tables in the constant classes: labels for codes, derived flag values, which
 * roles map to apps, menus and groups, and that unknown keys throw KeyNotFoundException instead of
 * yielding a default.
 */
using System.Collections.Generic;
using BririRex.Constant;
using Xunit;
using static BririRex.Constant.ITConstant;

namespace BririRex.Tests
{
    public class ConstantTests
    {
        [Fact]
        public void AppConstantMapsMonthsSitesAndStatus()
        {
            Assert.Equal("09", AppConstant.MonthCode.DcMonthNumber[AppConstant.MonthCode.SEP]);
            Assert.Equal("September", AppConstant.MonthCode.DcMonth[AppConstant.MonthCode.SEP]);
            // DcMonthNumber is keyed by month code, not by month number, so a number such as 01 is
            // not a key.
            Assert.False(AppConstant.MonthCode.DcMonthNumber.ContainsKey("01"));
            Assert.Equal("CMX-MSJ", AppConstant.SiteCode.DcSite[AppConstant.SiteCode.CMX_MSJ]);
            // The label for this site is the code constant itself.
            Assert.Equal(AppConstant.SiteCode.CMX_PLR, AppConstant.SiteCode.DcSite[AppConstant.SiteCode.CMX_PLR]);
            Assert.Equal("AKTIF", AppConstant.StatusCode.DcGeneralStatus[AppConstant.StatusCode.Aktif]);
            Assert.Equal("TIDAK AKTIF", AppConstant.StatusCode.DcGeneralStatus[AppConstant.StatusCode.TidakAktif]);
            // Status keys are integers; a value outside the defined statuses throws rather than
            // giving an empty label.
            Assert.Throws<KeyNotFoundException>(() => AppConstant.StatusCode.DcGeneralStatus[2]);
        }

        [Fact]
        public void EngConstantLabelsEveryFlag()
        {
            // Counting entries makes a new flag without a label fail this test.
            Assert.Equal(13, ENGConstant.FlagJsCode.DcFLag.Count);
            Assert.Equal("BAJS DI APPROVE TIM HO", ENGConstant.FlagJsCode.DcFLag[ENGConstant.FlagJsCode.VAL_APPROVE_HO]);
            // The reject value is derived from VAL_HO: ten times it, plus two.
            Assert.Equal(ENGConstant.FlagJsCode.VAL_HO * 10 + 2, ENGConstant.FlagJsCode.VAL_REJECT_HO);
            Assert.Equal("KABAG", ENGConstant.AccessBajsCode.DcAccess[ENGConstant.AccessBajsCode.KabagHo]);
        }

        [Fact]
        public void ItConstantGrantsRolesTheirAppMenusAndSubMenus()
        {
            Assert.Equal("STAFF HR", AccessItCode.DcItAccess[AccessItCode.StafHr]);
            Assert.Equal(AppItCode.AssetManagement, AccessItCode.DcItAppAccess[AccessItCode.StafHr]);
            // Not every role has an app; KasiHo has no entry.
            Assert.False(AccessItCode.DcItAppAccess.ContainsKey(AccessItCode.KasiHo));
            Assert.Contains(AccessItCode.StafItSite, AccessItCode.DcItAccessGroup["HO"]);

            // Assert.Equal on sequences compares element by element, so the order of menu codes is
            // pinned too.
            Assert.Equal(new[] { AmsMenuCode.AmsDashboard, AmsMenuCode.AmsUser, AmsMenuCode.AmsService },
                AmsMenuCode.DcAccessMenu[AccessItCode.StafHr]);
            Assert.Equal(new[] { AmsMenuCode.AmsChange, AmsMenuCode.AmsRequestValid, AmsMenuCode.AmsRequestDetail },
                AmsMenuCode.DcAccessSubMenu[AccessItCode.StafHr]);
            Assert.Equal("Ganti Password", AmsMenuCode.DcMenu[AmsMenuCode.AmsChange]);
            Assert.Throws<KeyNotFoundException>(() => AmsMenuCode.DcAccessMenu["XYZ"]);
        }
    }
}
