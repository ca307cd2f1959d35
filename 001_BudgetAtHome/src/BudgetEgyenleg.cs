using System;
using BudgetAtHomeDesktop.Common.Model;

namespace BudgetAtHome
{
    /// <summary>
    /// Either eo or bo holds the data, according to tipus. Both start null, so readers must check
    /// the one they use.
    /// </summary>
    public class BudgetEgyenleg : BaseObject
    {        
        public int tipus { get; set; } //0: egyenleg, 1: tervezett költség/bevétel
        public Ktg bo { get; set; } //készlet böngészőhöz
        public Egyenleg eo { get; set; }
        public DateTime valosdatum { get; set; } //ha tervezett bevétel, akkor a valós dátum eltárolása itt
        public int szemelyid { get; set; } //ha tervezett bevétel, akkor a valós szemelyId eltárolása itt

        public BudgetEgyenleg() : base()
        {
            this.tipus = 0;
            this.bo = null;
            this.eo = null;
            this.valosdatum = DateTime.MinValue;
            this.szemelyid = 0;
        }
    }
}
