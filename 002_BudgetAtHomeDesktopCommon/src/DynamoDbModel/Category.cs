/*
 * Plain data holder for a cost category: numeric id, name and icon.
 */
namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    public class Category
    {
        public long Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Icon { get; set; } = string.Empty;
    }
}
