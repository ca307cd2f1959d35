/*
 * Property attribute storing a parent class type and the name of a parent id field, both settable
 * after construction.
 */
using System;

namespace BudgetAtHome
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FbSyncAttribute : Attribute
    {
        public Type ParentClass { get; set; }
        public String ParentIdFieldName { get; set; }

        public FbSyncAttribute(Type pParentClass, String pParentIdFieldName) : base()
        {
            this.ParentClass = pParentClass;
            this.ParentIdFieldName = pParentIdFieldName;
        }
    }
}
