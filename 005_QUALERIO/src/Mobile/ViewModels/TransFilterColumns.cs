/*
 * Numbers the filter columns from 1, so zero matches no named column.
 */
namespace QUALERIO.Mobile.ViewModels
{
    public enum TransFilterColumns
    {
        Benefit = 1,
        Card = 2,
        Date = 3
    }
}
