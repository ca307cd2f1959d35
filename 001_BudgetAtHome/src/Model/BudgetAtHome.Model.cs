/*
 * Plain data types with no behaviour. PivotItem holds one flat row with a value, a person, a cost
 * type, a category and dates. Settings holds user preferences such as view, language, skin, window
 * placement, sync and display options, with nothing checking ranges or combinations.
 */
using BudgetAtHomeDesktop.Common.Model;
namespace BudgetAtHome.Model;
public class PivotItem : BaseObject
{
	/// <summary>
	/// String properties start empty rather than null, so a newly built instance can be read
	/// without null checks.
	/// </summary>
	public string KtgTipusNev { get; set; } = string.Empty;
	public int Ev { get; set; }
	public DateTime Honap { get; set; }
	public DateTime Datum { get; set; }
	public string KtgFoTipusMegnevezes { get; set; } = string.Empty;
	public long CategoryId { get; set; }
	public long KtgId { get; set; }
	public int KtgTipus { get; set; }
	public string SzemelyNev { get; set; } = string.Empty;
	public long SzemelyId { get; set; }
	public double Ertek { get; set; }
	public int KtgFoTipusId { get; set; }
	public int KtgFoTipusIrany { get; set; }
}

public class Settings
{
	public int Evesnezet { get; set; }
	public int EvesnezetEgyenlegSor { get; set; }
	public bool Gongyolt { get; set; }
	public bool ShowProgress { get; set; }
	public bool SzemelyekEgymastLatjak { get; set; }
	public bool Jelszonelkul { get; set; }
	public bool DisableSkin { get; set; }
	public bool PhoneAutoSync { get; set; }
	public BudgetViewType View { get; set; }
	public int DiagramView { get; set; }
	public string Language { get; set; } = string.Empty;
	public int MonthDelta { get; set; }
	public string Skin { get; set; } = string.Empty;
	public bool WindowFullScreen { get; set; }
	/// <summary>
	/// Window position and size are stored next to WindowFullScreen, so both states are kept
	/// together.
	/// </summary>
	public int WindowX { get; set; }
	public int WindowY { get; set; }
	public int WindowWidth { get; set; }
	public int WindowHeight { get; set; }
	public int StartCounter { get; set; }
	public string DynamoDbSyncKey { get; set; } = string.Empty;
	public bool ShowHighCosts { get; set; }
	public int HighCostsRate { get; set; }
	public bool ShowGhostItems { get; set; }
	public int GhostItemsMonths { get; set; }
	public bool CheckUpdates { get; set; }
	public int UtolsoKivalasztottSzemely { get; set; }
}
