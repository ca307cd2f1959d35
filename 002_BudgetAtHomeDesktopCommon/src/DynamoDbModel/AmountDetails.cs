/*
 * Plain data holder for one cost's actual and planned amounts, their dates and a paid flag.
 */
using System;

namespace BudgetAtHomeDesktop.Common.DynamoDbModel
{
    public class AmountDetails
    {
        public decimal ActualAmount { get; set; }
        public DateOnly ActualDate { get; set; }
        public decimal PlannedAmount { get; set; }
        public DateOnly PlannedDate { get; set; }
        public bool IsPaid { get; set; }
    }
}
