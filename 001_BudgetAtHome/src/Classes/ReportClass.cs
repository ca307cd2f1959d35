/*
 * Holds one report row: two nullable amounts, Bevetel and Kiadas, a balance, a date and two text
 * labels. Each amount also has a display string with grouping, no decimals and a literal ",-"
 * suffix. A null amount shows as empty text, while the balance is always formatted.
 */
using System;

namespace BudgetAtHome.Classes
{
    public class ReportClass
    {
        public int Irany { get; set; }
        public double? Bevetel { get; set; }
        public string BevetelStr
        {
            get
            {
                // For example 1234.5 is rounded to "1,235,-" when the culture's group separator is
                // a comma.
                if (Bevetel != null)
                    return Convert.ToDouble(Bevetel).ToString("#,#0',-'");
                else
                    return string.Empty;
            }
        }
        public double? Kiadas { get; set; }
        public string KiadasStr
        {
            get
            {
                if (Kiadas != null)
                    return Convert.ToDouble(Kiadas).ToString("#,#0',-'");
                else
                    return string.Empty;
            }
        }
        public double ValosErtekIrannyal { get; set; }
        public double Egyenleg { get; set; }
        public string EgyenlegStr { get { return Egyenleg.ToString("#,#0',-'"); } }
        public DateTime ValosDatum { get; set; }
        /// <summary>
        /// The dots are literal, so the date shows as 2023.04.07 style whatever the culture.
        /// </summary>
        public string ValosDatumStr { get { return ValosDatum.ToString("yyyy.MM.dd"); } }
        public string KiMegnevezes { get; set; }
        public string KtMegnevezes { get; set; }
        public int Erosseg { get; set; }

        public ReportClass()
        {
            Bevetel = null;
            Kiadas = null;
            Egyenleg = 0;
        }
    }
}
