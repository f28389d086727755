/*
 * Lists parse outcomes; OK is zero, so a default value reads as OK.
 */
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    public enum EmployeeParseResult
    {
        OK,
        Undefined,
        NoPackages,
        NoReimbursementAccounts,
        PackageDefinitionError
    }
}
