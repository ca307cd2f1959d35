/*
 * Holds the program's fixed values: database file names, export extensions and dialog filters,
 * category type groupings, number and date format strings, sentinel ids and node tags, sync
 * intervals, and the icon resource names. Several lists are parallel or index-based. Their order
 * and length carry meaning, so reordering one shifts what indexes used elsewhere refer to.
 */
using DevExpress.XtraScheduler;
using System.Collections.Generic;

namespace BudgetAtHome {
    public static class Const {
        public const string cDbName = "budget.fdb";
        public const string cEmptyDbName = cDbName + ".empty";
        /// <summary>
        /// Equals the number of entries in cCategoryResources (182), which is how many category
        /// icons GetAllImages loads.
        /// </summary>
        public const int cCategoriesCount = 182;
        /// <summary>
        /// Parallel to fileFilters: index 0 pairs "xlsx" with the first filter, then "xls", "pdf"
        /// and "rtf", so both lists must keep the same order.
        /// </summary>
        public static readonly IReadOnlyList<string> defaultExts = new List<string> { "xlsx", "xls", "pdf", "rtf" };

        public static readonly IReadOnlyList<string> fileFilters = new List<string> {
                                                            "Excel fájlok (*.xlsx)|*.xlsx|Minden fájl (*.*)|*.*",
                                                            "Régi Excel fájlok (*.xls)|*.xls|Minden fájl (*.*)|*.*",
                                                            "PDF fájlok (*.pdf)|*.pdf|Minden fájl (*.*)|*.*",
                                                            "RTF fájlok (*.rtf)|*.rtf|Minden fájl (*.*)|*.*"
                                                        };

        /// <summary>
        /// Six localization keys in position order. The repeats let positions 0–1 and 3–4 share one
        /// label, the same pairing that mainCategoryOrder gives as groups 0 and 2.
        /// </summary>
        public static readonly IReadOnlyList<string> MainCategories = new List<string> { "$$PlannableCosts", "$$PlannableCosts", "$$OccasionalCosts", "$$PlannableIncomes", "$$PlannableIncomes", "$$OccasionalIncomes" };

        public static readonly int[] mainCategoryOrder = new int[] { 0, 0, 1, 2, 2, 3 };
        /// <summary>
        /// GetAllImages adds the 182 category icons first and then cSmallImages, so "sum" lands at
        /// index 182; "user", "user_female" and "coins_in_hand" follow at 183–185.
        /// </summary>
        public const int cSumIcon = 182;
        public const int cMonthSelectorCount = 12;
        public const string cIsmeretlenBSzla = "< Ismeretlen >";
        public const string cIsmeretlen = "<ismeretlen>";
        public const int cIsmeretlenBSzlaSorrend = -1;
        public const string cBejelentkezve = "Bejelentkezve";
        public const int cYearViewMonthMaxIndex = 17;
        public const string cKeszitette = "]fá6%93ew`SXyf`xdZKdUP)2Ot5KARség^(jáx:oq$D<Xz]iGwK?Z2>Bd-NFuGApxT+]#sgkc0ePéR;QJb^OnF8T%/wg-=ob)ikVqKkvrt_nV2:)[e$ F!23";
        public const int cSyncShortInterval = 1000;
        public const int cSyncNormalInterval = 60 * 1000;
        /// <summary>
        /// Custom numeric format: group separators, at least one digit, then the quoted literal
        /// ",-". So 1234567 prints as 1,234,567,- where the group separator is a comma. The EN
        /// variant adds two fixed decimals.
        /// </summary>
        public const string cValuesFormatString = "#,#0',-'";
        public const string cValuesFormatStringEN = "#,#0.00',-'";
        /// <summary>
        /// The % sign is quoted, so it is appended as text and the value is not multiplied by 100:
        /// 12.5 prints as 12.5%.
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
        public const long cUjTetelId = -999;
        public const int cSzemelyNodeTag = -99;
        public const int cSumNodeTag = -1000;
        public const int cValosSumNodeTag = -2000;
        public const int cGongySumNodeTag = -3000;
        /// <summary>
        /// Type numbers 1–6 are split two ways: planned {1,2,4,5} versus occasional {3,6}, and cost
        /// {1,2,3} versus income {4,5,6}. Each type falls in exactly one set of each pair.
        /// ThreeMonthSum treats K_FOTIPUS 3 as an occasional cost, which matches this split.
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
"coins_in_hand",
        };
        /// <summary>
        /// Names in the BudgetAtHomeCategorySmall resources, loaded in this order. An icon's index
        /// is its position here, so inserting or removing an entry shifts every later index and the
        /// offset behind cSumIcon.
        /// </summary>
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
"yin_yang",
        };
    }
}
