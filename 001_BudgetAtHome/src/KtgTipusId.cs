/*
 * Plain data holder pairing a cost type id and name with an image, which starts out null.
 */
using BudgetAtHomeDesktop.Common.Model;
using System.Drawing;

namespace BudgetAtHome
{
  public class KtgTipusId : BaseObject
  {
    public int Id { get; set; }
    public string Megnevezes { get; set; }
    public Image Kep { get; set; }

    public KtgTipusId()
    {
      Id = 0;
      Megnevezes = string.Empty;
      Kep = null;
    }
  }
}
