/*
 * Declares a single read-write IsValid flag for objects that report validity.
 */
using System.Xml.Schema;

namespace QUALERIO.Mobile.Validations
{
    public interface IValidity
    {
        bool IsValid
        {
            get;
            set;
        }
    }
}
