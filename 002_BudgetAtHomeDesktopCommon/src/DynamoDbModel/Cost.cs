/*
 * Plain data holder for one cost record, identified by the CostsKey and CostsSortKey strings.
 * AmountDetails, Category and Person start as new instances and CostItems as an empty array, so
 * none of them is null on a fresh object.
 */
namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    public class Cost
    {
        public string CostsKey { get; set; } = string.Empty;
        public string CostsSortKey { get; set; } = string.Empty;
        public decimal Amount { get; set; }
        public AmountDetails AmountDetails { get; set; } = new AmountDetails();
        public Category Category { get; set; } = new Category();
        public CostType CostType { get; set; }
        public DateOnly Date { get; set; }
        public IEnumerable<CostItem> CostItems { get; set; } = Array.Empty<CostItem>();
        public string Note { get; set; } = string.Empty;
        public Person Person { get; set; } = new Person();
    }
}
