/*
 * Holds one category row: its Id, Megnevezes text and ImageIndex.
 */
namespace BudgetAtHome;

public class CategoryItem
{
    public long Id { get; set; }

    public string Megnevezes { get; set; }

    public int ImageIndex { get; set; }
}
