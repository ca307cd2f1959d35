/*
 * Has no members; Cost creates a new empty Person for each instance.
 */
namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    public class Person
    {
    }
}
