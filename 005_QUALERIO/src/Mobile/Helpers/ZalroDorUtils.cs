/*
 * Shortcuts to the selected employee, employer and package, plus a check that combines vehicle
 * registrations with the GovNL contract group.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Helpers
{
    public static class ZalroDorUtils
    {
        static App _app => Application.Current as App;

        public static Package CurrentPackage => EmployeeExtensions.GetSelectedEmployee().Packages.Where(x => x.Employer?.ID == App.EmployerSelected).Select(x => x).FirstOrDefault();
        public static Employer SelectedEmployer => EmployeeExtensions.GetSelectedEmployer();
        public static Employee SelectedEmployee => EmployeeExtensions.GetSelectedEmployee();

        /// <summary>
        /// The vehicle test uses the app's CurrentPackage and counts any RegistrationNumber other
        /// than "" (null included); the contract test uses this class's CurrentPackage, and a null
        /// package throws.
        /// </summary>
        public static bool IsGovNLProvider => _app.CurrentPackage.Benefits.Any(x => x.Vehicles.Any(y => y.RegistrationNumber != "")) && CurrentPackage.Employer.ContractGroup == Enums.eContractGroup.GovNL;
    }
}
