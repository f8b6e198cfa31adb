using System;
using System.IO;
using BririRex.Constant;
using BririRex.Extension;
using BririRex.Helper;
using BririRex.Localization;

// A caller's part: hash a password, make ids and keys, write a file, read the lookup tables and
// wrap a message in a ResultModel. Usage: dotnet run --project example -- <nik> <password>
if (args.Length < 2)
{
    Console.WriteLine("usage: dotnet run --project example -- <nik> <password>");
    return 1;
}
string nik = args[0];

Console.WriteLine($"Nik:            {nik}");
Console.WriteLine($"Password hash:  {args[1].ToSHA256()}");
Console.WriteLine($"New id:         {TextHelper.GenerateGuid()}");
Console.WriteLine($"Random key:     {TextHelper.RandomString(16, "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789")}");
string file = Path.Combine(AppContext.BaseDirectory, "output", nik + ".txt");
Console.WriteLine($"File written:   {FileHelper.Write(file, "Nik " + nik)}");

string role = ITConstant.AccessItCode.StafHr;
Console.WriteLine($"Role:           {role} {ITConstant.AccessItCode.DcItAccess[role]}");
Console.WriteLine($"Menus:          {string.Join(", ", ITConstant.AmsMenuCode.DcAccessMenu[role].ConvertAll(m => ITConstant.AmsMenuCode.DcMenu[m]))}");
Console.WriteLine($"Sub-menus:      {string.Join(", ", ITConstant.AmsMenuCode.DcAccessSubMenu[role].ConvertAll(m => ITConstant.AmsMenuCode.DcMenu[m]))}");
Console.WriteLine($"Month:          {AppConstant.MonthCode.SEP} {AppConstant.MonthCode.DcMonth[AppConstant.MonthCode.SEP]} ({AppConstant.MonthCode.DcMonthNumber[AppConstant.MonthCode.SEP]})");
Console.WriteLine($"Flag:           {ENGConstant.FlagJsCode.VAL_APPROVE_HO} {ENGConstant.FlagJsCode.DcFLag[ENGConstant.FlagJsCode.VAL_APPROVE_HO]}");

var result = new ResultModel<string> { StatusCode = 200, StatusMessage = AppMessage.CORE_LOGIN_SUCCESS, Value = nik, Total = 1 };
Console.WriteLine($"Result:         {result.StatusCode} {result.StatusMessage}, Value {result.Value}, Total {result.Total}");
return 0;
