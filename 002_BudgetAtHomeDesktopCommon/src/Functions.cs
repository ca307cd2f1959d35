/*
 * Holds the shared constants and helpers of the common library. Const gathers file names, display
 * strings, number and date format strings, and the id sets that classify KtgFoTipusId values.
 * Functions supplies date arithmetic, Hungarian relative-date text, command-line lookups, version
 * comparison, application paths and the database connection string. The helpers keep no state, but
 * several read the clock through DateTime.Today or the process through Environment, so their
 * results depend on when and how the program runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace BudgetAtHomeDesktop.Common
{
    public static class Const
    {
        /// <summary>
        /// GetDbName, GetEmptyDbName and GetConnectionString spell these file names out as
        /// literals, so renaming a file means changing both places.
        /// </summary>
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
        //Felhős synccelt adatbázis callback és Password!
        public const string cKeszitette = "<SYNC_PASSWORD>";
        public const int cSyncShortInterval = 1000; //ms
        public const int cSyncNormalInterval = 60000; //ms
        /// <summary>
        /// In these custom numeric formats, #,#0 gives grouped digits with at least one digit, and
        /// the quoted ',-' is appended as literal text. With a comma group separator, 1234567
        /// formats as 1,234,567,-; the separator itself comes from the culture.
        /// </summary>
        public const string cValuesFormatString = "#,#0',-'";
        public const string cValuesFormatStringEN = "#,#0.00',-'";
        /// <summary>
        /// The % is quoted, so it prints as text and the value is not multiplied by 100: 12.34
        /// formats as 12.3%.
        /// </summary>
        public const string cPercentFormatString = "#,#0.0'%'";
        public const string cOneDecimalFormatString = "#,#0.0',-'";
        /// <summary>
        /// In custom date formats the dot is literal, unlike /, so this format keeps dots in every
        /// culture; MMM below takes the culture's abbreviated month name.
        /// </summary>
        public const string cDatesFormatString = "yyyy.MM.dd";
        public const string cMonthsFormatString = "yyyy. MMM";
        public const string cEgyenlegCaption = "- Egyenleg -";

        public const string cSoftware = "BudgetAtHome";
        public const string cError = "Hiba: ";
        public const string cWarning = "Figyelmeztetés";
        public const int cBevetelIconIndex = 8;
        public const int cKiadasIconIndex = 9;
        /// <summary>
        /// defaultExts and fileFilters run in parallel: index 0 pairs xlsx with the Excel filter
        /// and index 3 pairs rtf with the RTF filter, so reordering one list needs the same change
        /// in the other. Each filter string is a run of description|pattern pairs in the format
        /// file dialogs take.
        /// </summary>
        public static readonly IReadOnlyList<string> defaultExts = new List<string>
        {
            "xlsx", "xls", "pdf", "rtf"
        };
        public static readonly IReadOnlyList<string> fileFilters = new List<string>
        {
            "Excel fájlok (*.xlsx)|*.xlsx|Minden fájl (*.*)|*.*",
            "Régi Excel fájlok (*.xls)|*.xls|Minden fájl (*.*)|*.*",
            "PDF fájlok (*.pdf)|*.pdf|Minden fájl (*.*)|*.*",
            "RTF fájlok (*.rtf)|*.rtf|Minden fájl (*.*)|*.*"
        };
        public static readonly IReadOnlyList<string> MainCategories = new List<string>
        {
            "$$PlannableCosts",
            "$$PlannableCosts",
            "$$OccasionalCosts",
            "$$PlannableIncomes",
            "$$PlannableIncomes",
            "$$OccasionalIncomes"
        };
        /// <summary>
        /// Ktg.TEKBSorrend indexes this by KtgFoTipusId - 1, so ids 1 to 6 map to 0, 0, 1, 2, 2, 3,
        /// and any other id is out of range.
        /// </summary>
        public static readonly int[] mainCategoryOrder = new int[] { 0, 0, 1, 2, 2, 3 };
        /// <summary>
        /// The four sets below split ids 1 to 6 two ways: planned {1,2,4,5} or occasional {3,6},
        /// and income {4,5,6} or cost {1,2,3}. Ktg's Tervezett, Eseti, Bevetel and Kiadas test
        /// membership here, so id 4 counts as both planned and income.
        /// </summary>
        public static readonly int[] plannedCategory = new int[] { 1, 2, 4, 5 };
        public static readonly int[] occasionalCategory = new int[] { 3, 6 };
        public static readonly int[] incomeCategory = new int[] { 4, 5, 6 };
        public static readonly int[] costCategory = new int[] { 1, 2, 3 };
        public static readonly string[] cSmallImages = new string[]
        {
            "sum",
            "user",
            "user_female",
            "coins_in_hand"
        };
        public static readonly string[] cCategoryResources = new string[]
        {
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
        public const long cUjTetelId = -999;
        public const int cSzemelyNodeTag = -99;
        public const int cSumNodeTag = -1000;
        public const int cValosSumNodeTag = -2000;
        public const int cGongySumNodeTag = -3000;
    }
    public static class Functions
    {
        public static DateTime GetHonapEleje(this DateTime dateTime)
        {
            // Drops the day and the time of day, keeping only the year and month.
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }
        public static DateTime GetHonapVege(this DateTime dateTime)
        {
            // Going to the first of the month, adding a month and stepping back one day handles
            // every month length and leap years, so a leap-year February gives day 29. The time of
            // day is dropped.
            DateTime d = new DateTime(dateTime.Year, dateTime.Month, 1);
            return d.AddMonths(1).AddDays(-1);
        }
        public static DateTime GetEvEleje(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, 1, 1);
        }
        public static DateTime GetEvVege(DateTime dateTime)
        {
            DateTime d = new DateTime(dateTime.Year, 1, 1);
            d = d.AddYears(1);
            d = d.AddDays(-1);
            return d;
        }
        //Évben hány nap van
        public static int GetEvesNapokSzama(DateTime dateTime)
        {
            DateTime d = GetEvEleje(dateTime);
            // Measuring from this year's first day to the next year's gives 366 in leap years and
            // 365 otherwise.
            return Convert.ToInt32((d.AddYears(1) - d).TotalDays);
        }
        //Félévben hány nap van
        public static int GetFelEvesNapokSzama(DateTime dateTime)
        {
            // Integer division gives 182 for 365-day years and 183 for 366-day years.
            return Convert.ToInt32((GetEvesNapokSzama(dateTime) / 2));
        }
        public static bool IsValidOraDatum(DateTime dateTime)
        {
            DateTime honapEleje = GetHonapEleje(dateTime);
            DateTime honapVege = GetHonapVege(dateTime);
            // True only when dateTime is exactly midnight on the first, second, second-to-last or
            // last day of its month. The bounds carry no time of day, so any time component makes
            // it false.
            return (honapVege == dateTime) || (honapEleje == dateTime) || (honapVege.AddDays(-1) == dateTime) || (honapEleje.AddDays(1) == dateTime);
        }
        public static int MonthsBetween(this DateTime startDate, DateTime endDate)
        {
            // Counts whole calendar months and ignores days. The result is positive when startDate
            // lies in a later month than endDate: a March start and a January end in the same year
            // give 2.
            return 12 * (startDate.Year - endDate.Year) + (startDate.Month - endDate.Month);
        }
        public static int MonthsBetween2(this DateTime startDate, DateTime endDate)
        {
            DateTime baseDate = startDate;
            DateTime endDateT = endDate;
            if (baseDate > endDateT)
            {
                DateTime Temp = baseDate;
                baseDate = endDateT;
                endDateT = Temp;
            }
            return 12 * (baseDate.Year - endDateT.Year) + (baseDate.Month - endDateT.Month - 1);
        }
        public static int DaysBetween(DateTime startDate, DateTime endDate)
        {
            // Convert.ToInt32 rounds TotalDays to the nearest whole number and sends halves to the
            // even one, so 1.5 days gives 2 and 2.5 days also gives 2. The result is negative when
            // endDate is earlier.
            return Convert.ToInt32((endDate - startDate).TotalDays);
        }

        public static string GetPlusString(decimal pValue)
        {
            // Zero and negative values get no prefix, so a negative number relies on its own minus
            // sign when formatted.
            if (pValue > 0)
            {
                return "+";
            }
            else
            {
                return String.Empty;
            }
        }

        public static double BoolToDouble(this bool pBool)
        {
            return pBool ? 1 : 0;
        }

        public static string GetSzovegesTimeSpan(DateTime pDate)
        {
            string result = "";
            // Diff is measured from today's midnight, so a time of day on pDate counts, and the
            // rounding works as in DaysBetween: today at 18:00 gives 0.75 days, which rounds to 1
            // and returns the text for 1.
            TimeSpan Diff = pDate - DateTime.Today;
            int days = Convert.ToInt32(Diff.TotalDays);
            switch (days)
            {
                case 0:
                    result = "Ma";
                    break;
                case (-1):
                    result = "Tegnap";
                    break;
                case (-2):
                    result = "Tegnapelőtt";
                    break;
                case 1:
                    result = "Holnap";
                    break;
                case 2:
                    result = "Holnapután";
                    break;
            }
            // Any offset without a fixed word lands here, so 5 gives '5 nap múlva' and -5 gives '5
            // napja'.
            if (result == "")
            {
                if (days > 0)
                {
                    result = days.ToString() + " nap múlva";
                }
                else
                {
                    result = Math.Abs(days).ToString() + " napja";
                }
            }
            return result;
        } // Mai nap múltja jövője

        public static string GetSzovegesTimeSpanMult(DateTime pDate)
        {
            // pDate is compared with today's midnight, so a time later today already counts as
            // future and gives empty text. A date of today at exactly midnight passes both this
            // check and the one in GetSzovegesTimeSpanJovo.
            if (pDate > DateTime.Today)
            {
                return String.Empty;
            }
            else
            {
                return GetSzovegesTimeSpan(pDate);
            }
        }

        public static string GetSzovegesTimeSpanJovo(DateTime pDate)
        {
            // Anything before today's midnight gives empty text, while any time later today is
            // passed on.
            if (pDate < DateTime.Today)
            {
                return String.Empty;
            }
            else
            {
                return GetSzovegesTimeSpan(pDate);
            }
        }
        //dupla üres tartomány kérése
        public static object[] GetEmptyArray(string pFirstColumn, int pMaxIndex)
        {
            // pMaxIndex is the array length and must be at least 1, or writing slot 0 throws. The
            // first slot holds pFirstColumn and the rest stay null.
            object[] oTempData = new object[pMaxIndex];
            oTempData[0] = pFirstColumn;
            for (int i = 1; i < pMaxIndex; i++)
            {
                oTempData[i] = null;
            }
            return oTempData;
        }

        public static int GetSafeInt(string pStr)
        {
            int result = 0;
            // TryParse yields 0 for null, empty or non-numeric text and parses with the current
            // culture, so '12a' gives 0.
            if (int.TryParse(pStr, out result))
            {
                return result;
            }
            else
            {
                return 0;
            }
        }

        public static int GetSafeInt(int pValue, int pMin, int pMax, int pDefault)
        {
            // Both bounds are inclusive: GetSafeInt(12, 1, 12, 1) returns 12, while GetSafeInt(13,
            // 1, 12, 1) returns 1.
            if ((pValue >= pMin) && (pValue <= pMax))
            {
                return pValue;
            }
            else
            {
                return pDefault;
            }
        }

        public static bool FindArgument(string pArgument)
        {
            bool result = false;
            // The first element is the program itself, so passing its name also matches; ToUpper
            // on both sides makes the comparison ignore case.
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].ToUpper() == pArgument.ToUpper())
                {
                    result = true;
                    // Setting i past the end stops the loop after the first match.
                    i = args.Length;
                }
            }
            return result;
        }
        public static string GetArgument(int index)
        {
            string[] args = Environment.GetCommandLineArgs();
            // Index 0 is the program itself; an index past the end gives an empty string.
            if (index < args.Length)
            {
                return args[index];
            }
            else
            {
                return String.Empty;
            }
        }
        public static string GetExtendedSzovegesTimeSpan(DateTime pDate)
        {
            string result = "";
            TimeSpan Diff = pDate - DateTime.Today;
            int days = Convert.ToInt32(Diff.TotalDays);
            // Years count as 365 days and months as 30, so the results are approximate. For -400
            // days the year part is 1 and the month part is (400 - 365) / 30 = 1, giving '1 éve és
            // 1 hónapja'; -370 days gives a month part of 0 and just '1 éve'.
            int yearsDiff = (Math.Abs(days) / 365);
            int monthDiff = (Math.Abs(days) - yearsDiff * 365) / 30;
            switch (days)
            {
                case 0:
                    result = "Ma";
                    break;
                case (-1):
                    result = "Tegnap";
                    break;
                case (-2):
                    result = "Tegnapelőtt";
                    break;
                case (-7):
                    result = "Egy hete";
                    break;
                case (-14):
                    result = "Két hete";
                    break;
                case (-21):
                    result = "Három hete";
                    break;
                case 1:
                    result = "Holnap";
                    break;
                case 2:
                    result = "Holnapután";
                    break;
            }
            if (result == "")
            {
                // Offsets of -30 or more print as a day count; only earlier dates use the year and
                // month parts.
                if (days >= (-30))
                {
                    result = Math.Abs(days).ToString() + " napja";
                }
                else
                {
                    if (yearsDiff > 0)
                    {
                        result = yearsDiff.ToString() + " éve";
                    }
                    // The month-only text applies under a year; when both parts are non-zero, the
                    // next check appends the months to the year text.
                    if ((yearsDiff == 0) && (monthDiff > 0))
                    {
                        result = monthDiff.ToString() + " hónapja";
                    }
                    if ((yearsDiff > 0) && (monthDiff > 0))
                    {
                        result = result + " és " + monthDiff.ToString() + " hónapja";
                    }
                }

            }
            return result;
        } // Kibővített dátum kiírás

        //Verziókezelés, verzió vizsgálat!
        public static bool IsVersionGreater(string pNewVersion, FileVersionInfo pInfo)
        {
            // pNewVersion needs three-digit fields at positions 0, 4 and 8, such as 002.001.000. A
            // string shorter than 11 characters makes Substring throw, and non-digits make
            // Convert.ToInt32 throw. Against a file at 2.0.5 that string counts as greater because
            // its minor part, 1, beats 0; equal versions give false.
            int majorVersion = Convert.ToInt32(pNewVersion.Substring(0, 3));
            int minorVersion = Convert.ToInt32(pNewVersion.Substring(4, 3));
            int buildVersion = Convert.ToInt32(pNewVersion.Substring(8, 3));
            if (majorVersion > pInfo.FileMajorPart)
            {
                return true;
            }
            if ((majorVersion == pInfo.FileMajorPart) && (minorVersion > pInfo.FileMinorPart))
            {
                return true;
            }
            if ((majorVersion == pInfo.FileMajorPart) && (minorVersion == pInfo.FileMinorPart) && (buildVersion > pInfo.FileBuildPart))
            {
                return true;
            }
            return false;
        }
        //Verziókezelés, verzió vizsgálat!
        public static bool IsVersionGreater(string pNewVersion, string pOldVersion)
        {
            // Both strings need the same fixed layout as in the overload above. A lower major part
            // ends the test at once, so 001.009.000 is not greater than 002.000.000.
            int majorVersion = Convert.ToInt32(pNewVersion.Substring(0, 3));
            int minorVersion = Convert.ToInt32(pNewVersion.Substring(4, 3));
            int buildVersion = Convert.ToInt32(pNewVersion.Substring(8, 3));
            int majorVersionOld = Convert.ToInt32(pOldVersion.Substring(0, 3));
            int minorVersionOld = Convert.ToInt32(pOldVersion.Substring(4, 3));
            int buildVersionOld = Convert.ToInt32(pOldVersion.Substring(8, 3));
            if (majorVersion > majorVersionOld)
            {
                return true;
            }
            if ((majorVersion == majorVersionOld) && (minorVersion > minorVersionOld))
            {
                return true;
            }
            if ((majorVersion == majorVersionOld) && (minorVersion == minorVersionOld) && (buildVersion > buildVersionOld))
            {
                return true;
            }
            return false;
        }

        public static string GetVersionFromFile(string pFileName)
        {
            return FileVersionInfo.GetVersionInfo(pFileName).ProductVersion;
        }

        public static FileVersionInfo GetVersionFromFile2(string pFileName)
        {
            return FileVersionInfo.GetVersionInfo(pFileName);
        }
        public static string GetApplicationPath()
        {
            // CodeBase is a file URI, so LocalPath turns it into a file-system path before the
            // folder is taken; that folder is the one holding the assembly that contains this
            // code.
            return System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }
        public static string GetDbName()
        {
            return System.IO.Path.Combine(GetApplicationPath(), "budget.fdb");
        }
        public static string GetEmptyDbName()
        {
            return System.IO.Path.Combine(GetApplicationPath(), "budget.fdb.empty");
        }
        public static string GetApplicationExeName()
        {
            return System.IO.Path.Combine(GetApplicationPath(), System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".exe");
        }

        public static string GetErrorMsg(string pStr)
        {
            //internet
            if (pStr.IndexOf("An error occurred while sending the request.") >= 0)
            {
                return pStr.Replace("An error occurred while sending the request.", "Nem sikerült online kapcsolatot létesíteni a szerverrel, valószínű nincs Internet kapcsolat.");
            }
            return pStr;
        }

        public static string GetConnectionString(string appPath, int serverType)
        {
            // The database file name is appended to appPath, so appPath must be the folder alone,
            // as GetApplicationPath returns it.
            // The program keeps one connection open for its whole run, so no pool is kept: under
            // Mono the pool's cleanup can spin for ever on a closed embedded connection.
            return "User=SYSDBA;" +
           "Password=masterkey;" +
        "Database=" + System.IO.Path.Combine(appPath, "budget.fdb") + ";" +
        "DataSource=127.0.0.1;" +
        "Port=3050;" +
        "Dialect=3;" +
        "Charset=WIN1250;" +
        "Role=;" +
        "Connection lifetime=15;" +
        "Pooling=false;" +
        "MinPoolSize=0;" +
        "MaxPoolSize=50;" +
        "Packet Size=8192;" +
        "ServerType=" + serverType;

        }

    }
}
