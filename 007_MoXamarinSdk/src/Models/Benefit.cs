/*
 * Benefit categories used to filter stores and to tag stores and offers.
 */
namespace MoXamarinSdk.Models
{
    public enum Benefit
    {
		LivingExpenses,
		MealsAndEntertainment
    }
}
