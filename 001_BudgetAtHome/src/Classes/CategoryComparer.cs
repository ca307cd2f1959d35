/*
 * Treats two Ktg as equal when type, order and savings flag all match. The hash uses only type and
 * order, so equal items always hash alike.
 */
using BudgetAtHomeDesktop.Common.Model;
using System.Collections.Generic;

namespace BudgetAtHome.Classes
{
	class CategoryComparer : IEqualityComparer<Ktg>
    {
        public bool Equals(Ktg? x, Ktg? y)
        {
			if (ReferenceEquals(x, y))
			{
				return true;
			}

			if (x is null || y is null)
			{
				return false;
            }
				
            return x.KtgTipus == y.KtgTipus 
                && x.TEKBSorrend == y.TEKBSorrend 
                && x.MegtakaritasiCeluKtg == y.MegtakaritasiCeluKtg;
        }

        public int GetHashCode(Ktg ktg)
        {
            return (ktg.KtgTipus ^ ktg.TEKBSorrend).GetHashCode();
        }
    }
}
