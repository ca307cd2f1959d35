using BudgetAtHome.Classes;

namespace BudgetAtHome.Services.Abstractions;

/// <summary>
/// Builds the periods (one per visible person and month) that the month trees show.
/// </summary>
public interface IMonthCalculatorService
{
	List<BudgetMonth> GetMonths(DateTime dfrom, DateTime dto);
}
