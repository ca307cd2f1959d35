using System;

namespace BudgetAtHome
{
    /// <summary>
    /// Links a property to a property of another class, named by type and property name. Both can
    /// be changed after construction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FbForeignAttribute : Attribute
    {
        /// <summary>
        /// a mezot tartalmazo osztaly
        /// </summary>
        public Type OuterClass { get; set; }

        /// <summary>
        /// a ProjektElem osztaly melyik propertyje
        /// </summary>
        public String PropertyName { get; set; }

        public FbForeignAttribute(Type pOuterClass, String pPropertyName) : base()
        {
            this.OuterClass = pOuterClass;
            this.PropertyName = pPropertyName;
        }
    }
}
