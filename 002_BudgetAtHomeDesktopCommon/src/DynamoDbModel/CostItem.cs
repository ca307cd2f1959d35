/*
 * Plain data holder for one cost item: id, amount and date.
 */
namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    public class CostItem
    {
        public long Id { get; set; }
        public decimal Amount { get; set; }
        public DateOnly Date { get; set; }
    }
}
