/*
 * Plain data holder that pairs an id and Megnevezes with an amount and a month; these default to
 * zero, empty and DateTime.MinValue.
 */
namespace BudgetAtHome
{
    public class KtgTipus : BaseObject
    {
        public KtgTipus()
        {
            Id = 0;
            Megnevezes = string.Empty;
            Ertek = 0;
            Honap = DateTime.MinValue;
        }

        public int Id { get; set; }
        public string Megnevezes { get; set; }
        public double Ertek { get; set; }
        public DateTime Honap { get; set; }
    }
}
