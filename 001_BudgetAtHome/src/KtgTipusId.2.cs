/*
 * Plain data holder for an id, Megnevezes and a System.Drawing Image that starts as null.
 */
using System.Drawing;

namespace BudgetAtHome
{
    public class KtgTipusId : BaseObject
    {
        public KtgTipusId()
        {
            Id = 0;
            Megnevezes = string.Empty;
            Kep = null;
        }

        public int Id { get; set; }
        public string Megnevezes { get; set; }
        public Image Kep { get; set; }
    }
}
