/*
 * Holds one month's Koltseg and Bevetel sums, starting at DateTime.MinValue and zero until a
 * caller assigns them.
 */
using BudgetAtHomeDesktop.Common.Model;
using System;

namespace BudgetAtHome
{
    public class DiagramSum : BaseObject
    {
        public DateTime Honap { get; set; }
        public Double Koltseg { get; set; }
        public Double Bevetel { get; set; }

        public DiagramSum()
        {
            this.Honap = DateTime.MinValue;
            this.Koltseg = 0;
            this.Bevetel = 0;
        }
    }
}
