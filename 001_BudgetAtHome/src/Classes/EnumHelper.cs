/*
 * Converts between numeric column tags and ColType in both directions, and the six known pairs
 * round-trip exactly.
 */
using BudgetAtHomeDesktop.Enums;

namespace BudgetAtHome.Classes
{
	class EnumHelper
	{
		public static ColType GetColTypeByTag(int pTag)
		{
			switch (pTag)
			{
				case -1:
				{
					return ColType.Category;
				}
				case 1:
				{
					return ColType.Value;
				}
				case 2:
				{
					return ColType.Gongyolt;
				}
				case 3:
				{
					return ColType.Comment;
				}
				case 4:
				{
					return ColType.Difference;
				}
				case 5:
				{
					return ColType.Date;
				}
				// Unknown tags fall back to Value, so tag 0 comes back as 1 after converting back.
				default:
				{
					return ColType.Value;
				}
			}
		}

		public static int GetTagByColType(ColType pColType)
		{
			switch (pColType)
			{
				case ColType.Category:
				{
					return -1;
				}
				case ColType.Value:
				{
					return 1;
				}
				case ColType.Gongyolt:
				{
					return 2;
				}
				case ColType.Comment:
				{
					return 3;
				}
				case ColType.Difference:
				{
					return 4;
				}
				case ColType.Date:
				{
					return 5;
				}
				// Any other ColType maps to tag 1, the same as Value.
				default:
				{
					return 1;
				}
			}
		}
	}
}
