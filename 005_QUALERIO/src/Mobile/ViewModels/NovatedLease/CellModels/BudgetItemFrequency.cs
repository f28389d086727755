/*
 * Lists budget item frequencies; NotSet is zero, so it is the default value.
 */
namespace QUALERIO.Mobile.ViewModels.NovatedLease.CellModels
{
   public enum BudgetItemFrequency
   {
        NotSet,
        Weekly,
        Fortnightly,
        Monthly,
        Quarterly,
        Annually
   }
}
