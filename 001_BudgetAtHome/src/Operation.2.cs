/*
 * Defines the operation codes and the record for one undoable change. Positive codes are generic
 * insert, delete and update; negative codes mark special actions. The Elozo* fields keep the
 * previous value, and ErtekTipus says which of them holds it.
 */
namespace BudgetAtHome
{
    public enum BudgetOperationTypes
    {
        Insert = 1,
        Delete = 2,
        Update = 3,
        KtgBciPayment = -1,
        KtgCanceling = -2,
        CategoryModification = -3,
        ClockAdd = -4,
        KtgModification = -5
    }

    public class Operation : BaseObject
    {
        public Operation()
        {

        }

        public int Id { get; set; }
        public int MuveletTipus { get; set; }
        public string Tablanev { get; set; }
        public string Mezonev { get; set; }
        public string Muveletmezonev { get; set; }
        public string ElozoErtekStr { get; set; }
        public int ElozoErtekInt { get; set; }
        public DateTime ElozoErtekDate { get; set; }
        public double ElozoErtekDouble { get; set; }
        public bool ElozoErtekBool { get; set; }
        public string ErtekTipus { get; set; }
        public string Caption { get; set; }

    }
}
