/*
 * Records a node id and whether that node is expanded.
 */
namespace BudgetAtHome.Classes
{
	public class CostNode
	{
		public int NodeId { get; set; } // 0
		public bool Expanded { get; set; } // false

		public CostNode()
		{
		}
	}
}
