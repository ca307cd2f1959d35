/*
 * Empty base type that Ktg derives from; it holds no state.
 */
using System.Net.Http;
using System.Text.Json;

namespace BudgetAtHomeDesktop.Common.Model
{
    public class BaseObject
    {
        public BaseObject()
        {

        }
    }
}
