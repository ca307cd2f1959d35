/*
 * Collects application-wide constants, a date-range accumulator and a static helper class for
 * dates, text and grid rows. DetailSum is built for a from–to range, and callers fill its totals
 * and counts; its average properties then divide those totals by month and day counts taken from
 * Functions.MonthsBetween and Functions.DaysBetween. The Get…Array helpers build the object arrays
 * for one grid row. Odd slots hold per-month values taken from a list of BudgetMonth columns, even
 * slots stay null, and what they fill depends on DataModule.Current.Settings. Other helpers build
 * relative-day text, parse fixed-width version strings, resolve paths next to the executable and
 * format amounts through Localization.Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Runtime.Serialization.Json;
using Budget;
using FirebirdSql.Data.FirebirdClient;
using BudgetAtHome.Classes;

namespace BudgetAtHome
{
    public static class Const
    {
        public const string cDbName = "budget.fdb";
        public const string cEmptyDbName = "budget.fdb.empty";
        public const int cCategoriesCount = 182;
        public const int cSumIcon = 182;
        public const int cMonthSelectorCount = 12;
        public const string cIsmeretlenBSzla = "< Ismeretlen >";
        public const string cIsmeretlen = "<ismeretlen>";
        public const int cIsmeretlenBSzlaSorrend = -1;
        public const string cBejelentkezve = "Bejelentkezve";
        public const int cYearViewMonthMaxIndex = 17;
        public const string cKeszitette = "&q9>F$s$a=wzI7&DtgF(lDOO_qh2$U,q[ebm;nQ:)v(J:b=!h-Fd[Y Gln^Zél<-bXG!)j`z4_O:Q[& Sr^Nl,oF:$c!9v*_gEjr489BtY`<W&f%b6-D5^y9";
        public const int cSyncShortInterval = 1000;
        public const int cSyncNormalInterval = 60000;
        /// <summary>
        /// Custom numeric format: grouped digits with at least one integer digit, then the quoted
        /// literal ",-" appended; the group separator comes from the formatting culture, so 1234567
        /// gives "1,234,567,-" under an English culture. The EN variant below adds two decimals.
        /// </summary>
        public const string cValuesFormatString = "#,#0',-'";
        public const string cValuesFormatStringEN = "#,#0.00',-'";
        /// <summary>
        /// The percent sign is quoted, so it is a literal and the value is not multiplied by 100:
        /// 12.5 formats as "12.5%".
        /// </summary>
        public const string cPercentFormatString = "#,#0.0'%'";
        public const string cOneDecimalFormatString = "#,#0.0',-'";
        public const string cDatesFormatString = "yyyy.MM.dd";
        public const string cMonthsFormatString = "yyyy. MMM";
        public const string cEgyenlegCaption = "- Egyenleg -";
        public const string cSoftware = "BudgetAtHome";
        public const string cError = "Hiba: ";
        public const string cWarning = "Figyelmeztetés";
        public const int cBevetelIconIndex = 8;
        public const int cKiadasIconIndex = 9;
        public const Int64 cUjTetelId = -999;
        /// <summary>
        /// defaultExts and fileFilters are parallel lists: the entry at index n of one matches the
        /// entry at index n of the other (0 is xlsx with the Excel filter, 2 is pdf with the PDF
        /// filter), so reordering or adding entries must be done in both.
        /// </summary>
        public static readonly IReadOnlyList<string> defaultExts = new List<string> { "xlsx", "xls", "pdf", "rtf" };
        public static readonly IReadOnlyList<string> fileFilters = new List<string> { "Excel fájlok (*.xlsx)|*.xlsx|Minden fájl (*.*)|*.*",
            "Régi Excel fájlok (*.xls)|*.xls|Minden fájl (*.*)|*.*",
            "PDF fájlok (*.pdf)|*.pdf|Minden fájl (*.*)|*.*",
            "RTF fájlok (*.rtf)|*.rtf|Minden fájl (*.*)|*.*"
        };
        /// <summary>
        /// Six entries with repeated keys, so different positions map to the same localization key.
        /// </summary>
        public static readonly IReadOnlyList<string> MainCategories = new List<string> {
            "$$PlannableCosts", "$$PlannableCosts", "$$OccasionalCosts", "$$PlannableIncomes",
            "$$PlannableIncomes", "$$OccasionalIncomes"
        };
        /// <summary>
        /// These names match resource property names of the BudgetAtHomeSmall resource class.
        /// </summary>
        public static readonly string[] cSmallImages = new string[] {
            "sum",
            "user",
            "user_female",
            "coins_in_hand"
        };
        public static readonly string[] cCategoryResources = new string[] {            
            "_3d_glasses",
            "account_balances",
            "acoustic_guitar",
            "agp",
            "anchor",
            "android",
            "angel",
            "apple",
            "application_add",
            "application_delete",
            "artwork",
            "atm",
            "autos",
            "ax",
            "baby_bottle",
            "backup_manager",
            "bandaid",
            "bank",
            "basket",
            "basket_add",
            "basket_delete",
            "battery",
            "bean",
            "bed",
            "beer",
            "billiard_marker",
            "blackboard_drawing",
            "board_game",
            "books",
            "bookshelf",
            "boomerang",
            "bow",
            "boxing_glove",
            "brain",
            "bricks",
            "brushes",
            "bulb",
            "burro",
            "bus",
            "butterfly",
            "cactus",
            "cake",
            "camera",
            "candle",
            "candy_cane",
            "car",
            "cards",
            "cart_add",
            "cart_delete",
            "car_taxi",
            "cat",
            "cd",
            "celsius",
            "cheese",
            "chocolate_bite",
            "christmas_tree",
            "church",
            "cigarette",
            "circus",
            "clown_fish",
            "cocacola",
            "coins_add",
            "coins_delete",
            "computer",
            "cup",
            "cup_gold",
            "cutlery",
            "dice",
            "document_editing",
            "dog",
            "draw_convolve",
            "drill",
            "drink",
            "dvd",
            "electric_guitar",
            "email_air",
            "emotion_flower_dead",
            "entity",
            "evacuator",
            "faberge_egg",
            "factory",
            "fax",
            "film",
            "flamingo",
            "fruit_grape",
            "gas",
            "glass_narrow",
            "google_map",
            "green",
            "hamburger",
            "hammer",
            "handbag",
            "house",
            "house_two",
            "ipad",
            "iphone",
            "ipod",
            "jeans",
            "kids",
            "laptop",
            "lcd_tv_image",
            "leaf_plant",
            "license_key",
            "lightbulb",
            "livejournal",
            "lorry",
            "luggage_brown_tag",
            "mail_box",
            "moneybox",
            "money_add",
            "money_delete",
            "movies",
            "music",
            "newspaper",
            "oil",
            "omelet",
            "parrot",
            "personals",
            "phone_handset",
            "phone_vintage",
            "piece_of_cake",
            "pint",
            "pirate_flag",
            "pizza",
            "plane",
            "poker",
            "_private",
            "radio_1",
            "radio_2",
            "rain",
            "rainbow_cloud",
            "reseller_programm",
            "ribbon",
            "ring",
            "role",
            "rubber_duck",
            "santa",
            "satellite_dish",
            "screwdriver",
            "server_components",
            "share",
            "shirt_polo",
            "shoe",
            "shop",
            "shorts",
            "showel",
            "siren",
            "skate",
            "small_car",
            "snowman",
            "snow_rain",
            "sofa",
            "sport_basketball",
            "sport_raquet",
            "sport_soccer",
            "steering_wheel_3",
            "stethoscope",
            "street_stall",
            "sun_rain",
            "teddy_bear",
            "time",
            "tipper",
            "tire",
            "toilet_pan",
            "total_plan_cost",
            "train_metro",
            "travel",
            "tree",
            "turntable",
            "umbrella",
            "universal_binary",
            "vhs",
            "video",
            "wallet",
            "weighing_mashine",
            "whistle",
            "windy",
            "wine_pairings",
            "world",
            "wrench",
            "yacht",
            "yin_yang"
        };
    }

    /// <summary>
    /// Accumulates planned (Terv) and actual (Teny) totals and item counts for one date range, and
    /// derives monthly and daily averages from them on every read.
    /// </summary>
    public class DetailSum
    {
        public decimal FTervOssz { get; set; }
        public decimal FTenyOssz { get; set; }
        public int FTervDb { get; set; }
        public int FTenyDb { get; set; }
        /// <summary>
        /// Counts calendar months inclusively: January to March of the same year gives 12 * 0 + 3 -
        /// 1 = 2, plus 1 = 3. The day of the month is ignored, and if DTo lies a month before DFrom
        /// the result is 0, which the averages below guard against.
        /// </summary>
        public int FOsszHonap { get { return Functions.MonthsBetween(DTo, DFrom) + 1; } }
        /// <summary>
        /// Inclusive day count, independent of the order of the two dates because of Abs; the 1st
        /// to the 31st of a month gives 30 + 1 = 31, so this value is at least 1.
        /// </summary>
        public int FOsszNap { get { return Math.Abs(Functions.DaysBetween(DTo, DFrom)) + 1; } }
        public decimal FTervHavi { get { return FOsszHonap == 0 ? 0 : FTervOssz / FOsszHonap; } } 
        public decimal FTervNapi { get { return FOsszNap == 0 ? 0 : FTervOssz / FOsszNap; } }
        public decimal FTenyHavi { get { return FOsszHonap == 0 ? 0 : FTenyOssz / FOsszHonap; } } 
        public decimal FTenyNapi { get { return FOsszNap == 0 ? 0 : FTenyOssz / FOsszNap; } }



        public DateTime DFrom { get; set; }
        public DateTime DTo { get; set; }

        /// <summary>
        /// Totals and counts start at zero; callers are expected to add to them after construction.
        /// </summary>
        public DetailSum(DateTime pDFrom, DateTime pDTo)
        {
            FTervOssz = 0;
            FTenyOssz = 0;
            FTervDb = 0;
            FTenyDb = 0;
            DFrom = pDFrom;
            DTo = pDTo;
        }

        /// <summary>
        /// Both ends are inclusive and the full DateTime is compared, so if DTo carries midnight, a
        /// time later on that last day falls outside the range.
        /// </summary>
        public bool InThis(DateTime pDate)
        {
            return (pDate >= DFrom && pDate <= DTo);
        }
    }

    public static class Functions
    {
        public static DateTime GetHonapEleje(DateTime dateTime) 
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        public static DateTime GetHonapVege(DateTime dateTime)
        {
            DateTime elsoNap = new DateTime(dateTime.Year, dateTime.Month, 1);
            // Adds one month to the first day and steps back one day, which handles 28-, 29-, 30-
            // and 31-day months alike; the result is at midnight.
            return elsoNap.AddMonths(1).AddDays(-1);            
        }

        public static DateTime GetEvEleje(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, 1, 1);
        }        

        public static DateTime GetEvVege(DateTime dateTime)
        {
            DateTime dt = new DateTime(dateTime.Year, 1, 1);
            dt = dt.AddYears(1);
            dt = dt.AddDays(-1);
            return dt;
        }

        /// <summary>
        /// Measures from the start of the year to the same point a year later, giving 366 in leap
        /// years and 365 otherwise.
        /// </summary>
        public static int GetEvesNapokSzama(DateTime dateTime)           
        {
            DateTime edt = GetEvEleje(dateTime);
            return Convert.ToInt32((edt.AddYears(1) - edt).TotalDays);
        }

        public static int GetFelEvesNapokSzama(DateTime dateTime)           
        {
            // Integer division truncates: 365 gives 182 and 366 gives 183.
            return Convert.ToInt32(GetEvesNapokSzama(dateTime)/2);
        }

        public static bool IsValidOraDatum(DateTime dateTime)
        {
            // Havi felosztasnak 4 (negy) er tekinthetõ
            DateTime havElso = GetHonapEleje(dateTime);
            DateTime havUtolso = GetHonapVege(dateTime);

            // True only for the first, second, penultimate or last day of the month, and only at
            // midnight, because whole DateTime values are compared.
            return (havUtolso == dateTime || havElso == dateTime || havUtolso.AddDays(-1) == dateTime || havElso.AddDays(1) == dateTime);
        }

        public static string GetRagozasTolTol(DateTime dateTime)
        {
            // The two case groups together cover every day from 1 to 31, so the default branch is
            // reached for no valid DateTime; moving a day between groups changes the suffix
            // returned for that day.
            switch (dateTime.Day)
            {
                case 1:
                case 4:
                case 5:
                case 7:
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                case 15:
                case 17:
                case 19:
                case 21:
                case 22:
                case 24:
                case 25:
                case 27:
                case 29:
                case 31:
                    return "-től";
                case 2:
                case 3:
                case 6:
                case 8:
                case 13:
                case 16:
                case 18:
                case 20:
                case 23:
                case 26:
                case 28:
                case 30:
                    return "-tól";                    
                default:
                    return "";
            }
        }

        public static string GetRagozasAnEn(DateTime dateTime)
        {
            // Uses the same day grouping as GetRagozasTolTol, but returns localized suffixes read
            // through Localization.Current.
            switch (dateTime.Day)
            {
                case 1:
                case 4:
                case 5:
                case 7:
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                case 15:
                case 17:
                case 19:
                case 21:
                case 22:
                case 24:
                case 25:
                case 27:
                case 29:
                case 31:
                    return Classes.Localization.Current.Get("$$DatumRagozas_En");
                case 2:
                case 3:
                case 6:
                case 8:
                case 13:
                case 16:
                case 18:
                case 20:
                case 23:
                case 26:
                case 28:
                case 30:
                    return Classes.Localization.Current.Get("$$DatumRagozas_An");
                default:
                    return "";
            }
        }

        public static int MonthsBetween(DateTime startDate, DateTime endDate)
        {
            // Returns the month gap from endDate to startDate, positive when startDate is later;
            // days are ignored.
            return 12 * (startDate.Year - endDate.Year) + startDate.Month - endDate.Month;
        }

        public static int MonthsBetween2(DateTime startDate, DateTime endDate)
        {
            DateTime earlier = startDate;
            DateTime later = endDate;

            // Swapping puts the earlier date first, so the result does not depend on argument
            // order.
            if (earlier > later)
            {
                var temp = earlier;
                earlier = later;
                later = temp;
            }

            return 12 * (earlier.Year - later.Year) + earlier.Month - later.Month - 1;
        }

        public static int DaysBetween(DateTime startDate, DateTime endDate)
        {
            // Convert.ToInt32 rounds the fractional day count to the nearest integer (ties to
            // even), so time-of-day parts can shift the result by one.
            return Convert.ToInt32((endDate - startDate).TotalDays);
        }

        public static string GetPlusString(decimal pValue)
        {
            if (pValue > 0)
                return "+";
            else
                return String.Empty;
        }

        /// <summary>
        /// Shows a modal FormDialog and returns true only when it closes with DialogResult.OK; any
        /// other close counts as not confirmed.
        /// </summary>
        public static bool Confirm(string pCaption, int pMode)
        {
            FormDialog dialog = new FormDialog();
            dialog.InitForm(pCaption, pMode);
            return dialog.ShowDialog() == DialogResult.OK;
        }

        public static void Information(string pCaption)
        {
            FormDialog dialog = new FormDialog();
            dialog.InitFormAsInformationDialog(pCaption);
            dialog.ShowDialog();
        }

        public static Double BoolToDouble(bool pBool)
        {
            return pBool ? 1 : 0;
        }

        public static string GetSzovegesTimeSpan(DateTime pDate)
        {
            string resultString = "";
            // Today is midnight, so a time of day on pDate adds a fraction before rounding: a date
            // later today at 18:00 gives 0.75, which rounds to 1 and so reads as the next day.
            TimeSpan ts = pDate - System.DateTime.Today;
            int days = Convert.ToInt32(ts.TotalDays);
            switch (days)
            {
                case 0:
                    resultString = "Ma";
                    break;
                case -1:
                    resultString = "Tegnap";
                    break;
                case -2:
                    resultString = "Tegnapelőtt";
                    break;
                case 1:
                    resultString = "Holnap";
                    break;
                case 2:
                    resultString = "Holnapután";
                    break;
            }

            // Only offsets outside -2..2 get here: 5 gives "5 nap múlva" and -10 gives "10 napja".
            if (resultString == "")
            {
                if (days > 0)
                    resultString = days.ToString() + " nap múlva";
                else
                    resultString = Math.Abs(days).ToString() + " napja";
            }                

            return resultString;
        }

        public static string GetSzovegesTimeSpanMult(DateTime pDate)
        {
            // Returns empty for any date after today; GetSzovegesTimeSpanJovo below mirrors this
            // for dates before today.
            return pDate > System.DateTime.Today ? String.Empty : GetSzovegesTimeSpan(pDate);
        }

        public static string GetSzovegesTimeSpanJovo(DateTime pDate)
        {
            return pDate < System.DateTime.Today ? String.Empty : GetSzovegesTimeSpan(pDate);
        }

        /// <summary>
        /// pMaxIndex must be at least 1 or writing r[0] throws; the loop only restates the null
        /// default of new array slots.
        /// </summary>
        public static object[] GetEmptyArray(string pFirstColumn, int pMaxIndex)
        {
            object[] r = new object[pMaxIndex];
            r[0] = pFirstColumn;
            for (int i = 1; i < pMaxIndex; i++)
            {
                r[i] = null;
            }

            return r;
        }

        /// <summary>
        /// Builds a row of pMaxIndex * 2 slots: slot 0 is the label, each odd slot i holds the
        /// value for this person's month number i / 2 (slot 1 is month 0, slot 3 month 1), and even
        /// slots stay null. Values are filled only when Settings.Evesnezet is 2; otherwise only the
        /// label is set.
        /// </summary>
        public static object[] GetCostArray(Szemely szo, string pFirstColumn, int pMaxIndex, Classes.NodeCategory nodeCategory, List<Classes.BudgetMonth> cols)
        {
            int mode = DataModule.Current.Settings.Evesnezet;
            object[] r = new object[pMaxIndex * 2];            

            r[0] = pFirstColumn;

            for (int i = 1; i < pMaxIndex * 2; i++)
            {
                r[i] = null;
                if (i % 2 == 1)
                {
                    if (mode == 2)
                    {
                        r[i] = GetNodeCategoryValues(szo.Id, i / 2, cols, nodeCategory);
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Walks all columns and counts only those whose SzemelyId matches, taking the value from
        /// the index-th match. If the person has fewer columns than index + 1, the result stays 0.
        /// nodeCategory is cast to an int position in TEKBErtekek.
        /// </summary>
        private static double GetNodeCategoryValues(int szoId, int index, List<Classes.BudgetMonth> cols, NodeCategory nodeCategory)
        {
            int i = 0, db = 0;
            double result = 0;
            for(i = 0; i < cols.Count; i++)
            {

                if (cols[i].SzemelyId == szoId)
                {
                    if (db == index)
                        result = cols[i].TEKBErtekek[(int)nodeCategory];
                    db++;
                }
            }
            return result;
        }

        /// <summary>
        /// Same slot layout as GetCostArray, but cols are indexed directly by position i / 2 rather
        /// than filtered by person, so in mode 2 cols must hold at least pMaxIndex entries. Each
        /// value is the sum of the first four TEKBErtekek entries of that column.
        /// </summary>
        public static object[] GetKtgBevetArrayOsszesitett(string pFirstColumn, int pMaxIndex, List<Classes.BudgetMonth> cols)
        {
            int mode = DataModule.Current.Settings.Evesnezet;
            object[] r = new object[pMaxIndex * 2];

            r[0] = pFirstColumn;

            for (int i = 1; i < pMaxIndex * 2; i++)
            {
                r[i] = null;
                if (i % 2 == 1)
                {
                    if (mode == 2)
                        r[i] = cols[i / 2].TEKBErtekek[0] + cols[i / 2].TEKBErtekek[1] + cols[i / 2].TEKBErtekek[2] + cols[i / 2].TEKBErtekek[3];
                }
            }

            return r;
        }

        public static object[] GetSzemelyArray(Szemely szo, int pMaxIndex, List<Classes.BudgetMonth> cols)
        {
            // When EvesnezetEgyenlegSor is 0 the row comes back all null, and even otherwise slot
            // 0 receives no label.
            object[] r = new object[pMaxIndex * 2];

            if (DataModule.Current.Settings.EvesnezetEgyenlegSor == 0)
                return r;

            for (int i = 1; i < pMaxIndex * 2; i++)
            {
                r[i] = null;
                if (i % 2 == 1)
                {
                    r[i] = GetTervEsetiByIndex(szo.Id, i / 2, cols);                        
                }
            }

            return r;
        }

        /// <summary>
        /// Only the top row gets values, and only when EvesnezetEgyenlegSor is nonzero. Month i
        /// collects every column whose ListIndex mod monthsCount equals i, so with 12 months,
        /// ListIndex 3 and 15 both add to month 3, which is stored in r[7]. Unlike the other
        /// builders, slot 0 is null rather than a label. A monthsCount of 0 returns an empty array
        /// before any modulo is taken.
        /// </summary>
        public static object[] GetOsszesitettSzemelyArray(bool isTopRow, int monthsCount, List<Classes.BudgetMonth> cols)
        {
            object[] r = new object[monthsCount * 2];

            if (DataModule.Current.Settings.EvesnezetEgyenlegSor == 0 || !isTopRow)
                return r;
            
            for(int i = 0; i < monthsCount; i++)
            {                
                double value = cols.Where(c => c.ListIndex % monthsCount == i).Sum(c => c.TervEsetiOsszesen);
                r[i * 2] = null;
                r[i * 2 + 1] = value;
            }

            return r;
        }

        /// <summary>
        /// Same person-filtered lookup as GetNodeCategoryValues, but reading TervEsetiOsszesen; it
        /// yields 0 when the person has no index-th column.
        /// </summary>
        private static double GetTervEsetiByIndex(int szoId, int index, List<Classes.BudgetMonth> cols)
        {
            int i = 0, db = 0;
            double result = 0;
            for (i = 0; i < cols.Count; i++)
            {
                
                if (cols[i].SzemelyId == szoId)
                {
                    if (db == index)
                        result = cols[i].TervEsetiOsszesen;
                    db++;
                }
            }
            return result;
        }

        /// <summary>
        /// Produces a two-slot row: the label, plus the Osszesen of the first column when cols is
        /// not empty.
        /// </summary>
        public static object[] GetSzemelyArrayHistoric(string pFirstColumn, int pMaxIndex, List<Classes.BudgetMonth> cols)
        {
            object[] r = new object[2];

            r[0] = pFirstColumn;

            if (cols.Any())
            {
                if (cols.Any())
                    r[1] = cols[0].Osszesen;
            }

            return r;
        }

        /// <summary>
        /// Returns 0 both for unparsable text and for a genuine "0"; int.TryParse also returns
        /// false for null.
        /// </summary>
        public static int GetSafeInt(string pStr)
        {
            int result = 0;
            if (int.TryParse(pStr, out result))
                return result;
            return 0;
        }

        /// <summary>
        /// Both bounds are inclusive; an out-of-range value is replaced by pDefault, not clamped to
        /// the nearest bound.
        /// </summary>
        public static int GetSafeInt(int pValue, int pMin, int pMax, int pDefault)
        {
            if (pValue >= pMin && pValue <= pMax)
                return pValue;
            return pDefault;
        }

        public static bool FindArgument(string pArgument)
        {
            bool result = false;

            // The array from GetCommandLineArgs starts with the program name, so that entry is
            // compared too.
            string[] args = Environment.GetCommandLineArgs();

            for (int i = 0; i < args.Length; i++)
            {
                // Upper-casing both sides makes the match case-insensitive.
                if (args[i].ToUpper() == pArgument.ToUpper())
                {
                    result = true;
                    // Setting i to the length ends the loop after the first match.
                    i = args.Length;
                }
            }

            return result;
        }

        public static string GetExtendedSzovegesTimeSpan(DateTime pDate)
        {
            string resultString = "";
            TimeSpan ts = pDate - System.DateTime.Today;
            int days = Convert.ToInt32(ts.TotalDays);

            // Approximates calendar spans with 365-day years and 30-day months: 400 days gives 1
            // year and (400 - 365) / 30 = 1 month, while 45 days gives 0 years and 1 month.
            int years = Math.Abs(days) / 365;
            int months = (Math.Abs(days) - (years * 365)) / 30;            

            switch (days)
            {
                case 0:
                    resultString = "Ma";
                    break;
                case -1:
                    resultString = "Tegnap";
                    break;
                case -2:
                    resultString = "Tegnapelőtt";
                    break;
                case 1:
                    resultString = "Holnap";
                    break;
                case 2:
                    resultString = "Holnapután";
                    break;
                case -7:
                    resultString = "Egy hete";
                    break;
                case -14:
                    resultString = "Két hete";
                    break;
                case -21:
                    resultString = "Három hete";
                    break;
            }

            if (resultString == "")
            {
                // Only offsets older than 30 days are turned into years and months; -400 gives "1
                // éve és 1 hónapja" and -45 gives "1 hónapja". Every other unmatched offset, in
                // either direction, is shown as its absolute day count followed by " napja".
                if (days < -30)
                {
                    resultString = Math.Abs(days).ToString() + " napja";
                    if (years > 0)
                        resultString = years.ToString() + " éve";
                    if (years == 0 && months > 0)
                        resultString = months.ToString() + " hónapja";
                    if (years > 0 && months > 0)
                        resultString = resultString + " és " + months.ToString() + " hónapja";
                }
                else
                    resultString = Math.Abs(days).ToString() + " napja";
            }

            return resultString;
        }

        /// <summary>
        /// Expects a zero-padded string with three-digit parts at offsets 0, 4 and 8, such as
        /// "002.010.005", which parses to 2, 10 and 5. A shorter string makes Substring throw, and
        /// non-digit text makes Convert.ToInt32 throw. Parts are compared in order major, minor,
        /// build, and equal versions return false.
        /// </summary>
        public static bool IsVersionGreater(string pNewVersion, FileVersionInfo pInfo)
        {
            int newMajor = Convert.ToInt32(pNewVersion.Substring(0, 3));
            int newMinor = Convert.ToInt32(pNewVersion.Substring(4, 3));
            int newBuild = Convert.ToInt32(pNewVersion.Substring(8, 3));

            if (newMajor > pInfo.FileMajorPart)
                return true;
            if (newMajor == pInfo.FileMajorPart && newMinor > pInfo.FileMinorPart)
                return true;
            if (newMajor == pInfo.FileMajorPart && newMinor == pInfo.FileMinorPart && newBuild > pInfo.FileBuildPart)
                return true;
            return false;
        }

        /// <summary>
        /// Same fixed-width parsing and ordering as the overload above, applied to both strings.
        /// </summary>
        public static bool IsVersionGreater(string pNewVersion, string pOldVersion)
        {
            int newMajor = Convert.ToInt32(pNewVersion.Substring(0, 3));
            int newMinor = Convert.ToInt32(pNewVersion.Substring(4, 3));
            int newBuild = Convert.ToInt32(pNewVersion.Substring(8, 3));

            int oldMajor = Convert.ToInt32(pOldVersion.Substring(0, 3));
            int oldMinor = Convert.ToInt32(pOldVersion.Substring(4, 3));
            int oldBuild = Convert.ToInt32(pOldVersion.Substring(8, 3));

            if (newMajor > oldMajor)
                return true;
            if (newMajor == oldMajor && newMinor > oldMinor)
                return true;
            if (newMajor == oldMajor && newMinor == oldMinor && newBuild > oldBuild)
                return true;
            return false;
        }

        public static string GetVersionFromFile(string pFileName)
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(pFileName);
            return info.ProductVersion;
        }


        /// <summary>
        /// Returns the whole FileVersionInfo, which the first IsVersionGreater overload takes as
        /// its comparison side.
        /// </summary>
        public static FileVersionInfo GetVersionFromFile2(string pFileName)
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(pFileName);
            return info;
        }

        public static string GetApplicationPath()
        {
            string fileNameWithPath = Assembly.GetExecutingAssembly().GetName().CodeBase;
            string path = Path.GetDirectoryName(fileNameWithPath).Remove(0, 6);
            return path;
        }

        /// <summary>
        /// The database name and the empty-database name resolve beside the executable, not in the
        /// working directory.
        /// </summary>
        public static string GetDbName()
        {
            return GetApplicationPath() + "\\" + Const.cDbName;
        }

        public static string GetEmptyDbName()
        {
            return GetApplicationPath() + "\\" + Const.cEmptyDbName;
        }

        public static string GetApplicationExeName()
        {
            return GetApplicationPath() + "\\" + Assembly.GetExecutingAssembly().GetName().Name + ".exe";
        }

        public static void FillComboWithMonths(ComboBoxEdit pCombo, DateTime pDate)
        {
            pCombo.Properties.Items.Clear();
            // Adds 25 entries, from 12 months before pDate to 12 months after, with month names
            // from the current culture; index 12 is therefore pDate's own month, which the next
            // line selects.
            for (int i = -12; i <= 12; i++)
            {
                pCombo.Properties.Items.Add(pDate.AddMonths(i).ToString("yyyy. MMMM"));
            }
            pCombo.SelectedIndex = 12;
        }

        public static string GetFtString(Double pValue)
        {
            // The number format and the appended suffix both come from Localization.Current, so
            // switching the current localization changes both together.
            return pValue.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat) + BudgetAtHome.Classes.Localization.Current.Get("$$FormattedValue");
        }

        /// <summary>
        /// Only positive values get an explicit "+"; negatives take their sign from the number
        /// format, and zero gets none.
        /// </summary>
        public static string GetFtStringElojeles(Double pValue)
        {
            string prefix = "";
            if (pValue > 0)
                prefix = "+";
            return prefix + pValue.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat) + BudgetAtHome.Classes.Localization.Current.Get("$$FormattedValue");
        }

        public static string GetFtStringAtlag(Double pValue)
        {
            return pValue.ToString(BudgetAtHome.Classes.Localization.Current.NumFormat) + BudgetAtHome.Classes.Localization.Current.Get("$$FormattedValuePerMonth");
        }

        /// <summary>
        /// The localized template must contain a {0} placeholder, which receives the count
        /// formatted with group separators and no decimals.
        /// </summary>
        public static string GetTetelString(int pValue)
        {
            return string.Format(BudgetAtHome.Classes.Localization.Current.Get("$$ItemsCount"), pValue.ToString("n0"));
        }

        public static string GetErrorMsg(string pStr)
        {
            // Replaces one specific English request-failure message with a Hungarian text saying
            // that no online connection to the server could be made; any other message is returned
            // unchanged.
            if (pStr.IndexOf("An error occurred while sending the request.") >= 0)
                return pStr.Replace("An error occurred while sending the request.", "Nem sikerült online kapcsolatot létesíteni a szerverrel, valószínű nincs Internet kapcsolat.");
            return pStr;
        }
    }
}
