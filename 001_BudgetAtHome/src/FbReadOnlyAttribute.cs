/*
 * Property-only marker attribute with no fields or settings.
 */
using System;

namespace BudgetAtHome
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FbReadOnlyAttribute : Attribute
    {
        public FbReadOnlyAttribute() : base()
        {

        }
    }
}
