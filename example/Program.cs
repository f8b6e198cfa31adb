/*
 * Runs the library end to end from the command line. It hashes the given password, makes a row id
 * and a random app key, writes a small file named after the nik, and prints labels from the
 * constant dictionaries. It then creates the SQLite schema and stores a user, an app and an access
 * right through three data layers, each committed by its own SaveChanges. Finally it reads them
 * back through fresh layer instances.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BririRex.Constant;
using BririRex.Extension;
using BririRex.Helper;
using BririRex.Layer;
using BririRex.Localization;
using BririRex.Model;
using BririRex.Model.General;

// A caller's part: hash a password, make ids and keys, write a file, read the lookup tables, store
// a user, an app and an access right through the data layers (SQLite, see App.config) and wrap
// the result in a ResultModel. Usage: dotnet run --project example -- <nik> <password>
if (args.Length < 2)
{
    Console.WriteLine("usage: dotnet run --project example -- <nik> <password>");
    // Exits with code 1 when the nik or the password is missing, before anything is hashed,
    // written or stored.
    return 1;
}
string nik = args[0];
// Only this hex digest reaches the user row as HashPassword; the plain password is never handed to
// a data layer.
string hash = args[1].ToSHA256();
string id = TextHelper.GenerateGuid();
// Sixteen characters drawn from a 62-symbol alphabet; the same key is later the search value for
// reading the app back.
string key = TextHelper.RandomString(16, "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789");

Console.WriteLine($"Nik:            {nik}");
Console.WriteLine($"Password hash:  {hash}");
Console.WriteLine($"New id:         {id}");
Console.WriteLine($"Random key:     {key}");
string file = Path.Combine(AppContext.BaseDirectory, "output", nik + ".txt");
// FileHelper.Write returns the path on success and an error text otherwise, so this prints one or
// the other instead of throwing.
Console.WriteLine($"File written:   {FileHelper.Write(file, "Nik " + nik)}");

string role = ITConstant.AccessItCode.StafHr;
// The role code indexes each dictionary directly, so a code without an entry throws
// KeyNotFoundException here.
Console.WriteLine($"Role:           {role} {ITConstant.AccessItCode.DcItAccess[role]}");
Console.WriteLine($"Menus:          {string.Join(", ", ITConstant.AmsMenuCode.DcAccessMenu[role].ConvertAll(m => ITConstant.AmsMenuCode.DcMenu[m]))}");
Console.WriteLine($"Sub-menus:      {string.Join(", ", ITConstant.AmsMenuCode.DcAccessSubMenu[role].ConvertAll(m => ITConstant.AmsMenuCode.DcMenu[m]))}");
Console.WriteLine($"Month:          {AppConstant.MonthCode.SEP} {AppConstant.MonthCode.DcMonth[AppConstant.MonthCode.SEP]} ({AppConstant.MonthCode.DcMonthNumber[AppConstant.MonthCode.SEP]})");
Console.WriteLine($"Flag:           {ENGConstant.FlagJsCode.VAL_APPROVE_HO} {ENGConstant.FlagJsCode.DcFLag[ENGConstant.FlagJsCode.VAL_APPROVE_HO]}");

// Registered before the first CoreContext is created, so the provider named in configuration
// resolves to SQLite.
DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
new CoreContext().Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model", "CoreContext.sql")));

var users = new UserLayer();
// Insert only stages the row; nothing reaches the database until SaveChanges on the same layer.
users.Insert(new GeneralUserModel { IdUser = id, Nik = nik, HashPassword = hash, IsActive = true, CreatedAt = DateTime.Now });
users.SaveChanges();
var apps = new AppLayer();
apps.Insert(new GeneralAppModel { AppId = TextHelper.GenerateGuid(), AppName = ITConstant.AppItCode.AssetManagement, AppKey = key, IsAllowed = true });
apps.SaveChanges();
var accesses = new AccessLayer();
accesses.Insert(new GeneralAccessModel
{
    IdAcc = TextHelper.GenerateGuid(), Nik = nik, AccessCode = role, AccessSite = AppConstant.SiteCode.CMX_MSJ,
    AppName = ITConstant.AppItCode.AssetManagement, IsActive = true, CreatedAt = DateTime.Now, CreatedBy = nik
});
accesses.SaveChanges();

var user = new UserLayer().Get().Single(u => u.IdUser == id);
// IsActive is nullable, so both false and null fall to the TidakAktif label.
Console.WriteLine($"Stored user:    {user.Nik} {user.IdUser}, {AppConstant.StatusCode.DcGeneralStatus[user.IsActive == true ? AppConstant.StatusCode.Aktif : AppConstant.StatusCode.TidakAktif]}, created {user.CreatedAt}");
var app = new AppLayer().Get().Single(a => a.AppKey == key);
Console.WriteLine($"Stored app:     {app.AppId} {ITConstant.AppItCode.DcApp[app.AppName]}, key {app.AppKey}");
// Matches on nik, not on the id made above, so rows stored under this nik by earlier runs against
// the same database file are listed too.
var rights = new AccessLayer().Get().Where(a => a.Nik == nik).ToList();
foreach (var right in rights)
{
    Console.WriteLine($"Stored access:  {right.Nik} {ITConstant.AccessItCode.DcItAccess[right.AccessCode]} in {ITConstant.AppItCode.DcApp[right.AppName]} at {AppConstant.SiteCode.DcSite[right.AccessSite]}");
}

// Total comes from its own count query, not from rights.Count.
var result = new ResultModel<string> { StatusCode = 200, StatusMessage = AppMessage.CORE_GET_SUCCESS, Value = user.Nik, Total = new AccessLayer().Get().Count(a => a.Nik == nik) };
Console.WriteLine($"Result:         {result.StatusCode} {result.StatusMessage}, Value {result.Value}, Total {result.Total}");
return 0;
