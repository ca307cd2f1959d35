/*
 * Plain data holder for a person's money entry, with decimal amounts and a currency text; the
 * strings start null.
 */
namespace BudgetAtHome
{
    public class MoneyItem
    {
        public MoneyItem()
        {

        }

        public long SzemelyId { get; set; }
        public string Nev { get; set; }
        public string Tipus { get; set; }
        public decimal Ertek { get; set; }
        public decimal ErtekFt { get; set; }        
        public string Devizanem { get; set; }        
    }
}
