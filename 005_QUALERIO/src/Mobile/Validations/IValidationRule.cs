/*
 * Declares a generic rule: Check tests a value, and ValidationMessage holds settable text.
 */
namespace QUALERIO.Mobile.Validations
{
    public interface IValidationRule<T>
    {
        string ValidationMessage
        {
            get;
            set;
        }

        bool Check(T value);
    }
}
