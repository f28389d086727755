/*
 * Derives the list of employers from an employee's packages and finds the employee ID that goes
 * with a given employer. The static selectors read the signed-in user's Employee from the running
 * Xamarin.Forms App and call UpdateEmployerSelectedOnAuthentication with that employee's
 * employers. GetSelectedEmployeeIdAndEmployerId and GetSelectedEmployer then match the static
 * App.EmployerSelected against that list. GetCAK builds its string from the selected employee ID
 * unless it is given an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    public static class EmployeeExtensions
    {
        /// <summary>
        /// Returns a new list, which is empty when the employee or its Packages is null. An
        /// employer is added once per package, so two packages with the same employer add it twice.
        /// </summary>
        public static List<Employer> GetEmployers(this Employee employee)
        {
            List<Employer> employers = new List<Employer>();

            if (employee?.Packages != null)
            {
                foreach (var package in employee.Packages)
                {
                    if (package.Employer != null)
                        employers.Add(package.Employer);
                }
            }

            return employers;
        }

        public static int GetEmployeeIdForEmployer(this Employee employee, int employerId)
        {
            try
            {
                // Returns 0 when no package matches. The cast of a null int? throws, and the catch
                // turns it into 0. Packages with a null Employer are skipped.
                return (int)employee?.Packages?.FirstOrDefault(p => p.Employer?.ID == employerId)?.EmployeeID;
            }
            catch (Exception ex)
            {
                QUALERIO.Mobile.Helpers.Logging.Log(ex, QUALERIO.Mobile.Helpers.LogLevel.Debug);
                return 0;
            }
        }

        public static (int employeeId, int employerId) GetSelectedEmployeeIdAndEmployerId()
        {
            var app = Xamarin.Forms.Application.Current as QUALERIO.Mobile.App;
            Employee employee = app?.User?.Employee;
            List<Employer> employers = employee.GetEmployers();
            // This call runs before the lookup below, so the match uses whatever EmployerSelected
            // holds after it.
            app.UpdateEmployerSelectedOnAuthentication(employers);

            Employer selectedEmployer = employers.FirstOrDefault(e => e.ID == QUALERIO.Mobile.App.EmployerSelected);

            var empId = employee.GetEmployeeIdForEmployer(selectedEmployer.ID);
            return (empId, selectedEmployer.ID);
        }

        public static Employer GetSelectedEmployer()
        {
            var app = Xamarin.Forms.Application.Current as QUALERIO.Mobile.App;
            Employee employee = app?.User?.Employee;
            List<Employer> employers = employee.GetEmployers();
            app.UpdateEmployerSelectedOnAuthentication(employers);

            // Null when no employer's ID equals EmployerSelected.
            Employer selectedEmployer = employers.FirstOrDefault(e => e.ID == QUALERIO.Mobile.App.EmployerSelected);

            return selectedEmployer;
        }

        public static Employee GetSelectedEmployee()
        {
            var app = Xamarin.Forms.Application.Current as QUALERIO.Mobile.App;
            // Null when there is no current App of this type or the app has no user.
            Employee employee = app?.User?.Employee;
            return employee;
        }

        public static List<int> GetAllEmployeeIds()
        {
            var app = Xamarin.Forms.Application.Current as QUALERIO.Mobile.App;
            Employee employee = app?.User?.Employee;
            List<Employer> employers = employee.GetEmployers();
            List<int> employeeIds = new List<int>();

            foreach (var employer in employers)
            {
                employeeIds.Add(employee.GetEmployeeIdForEmployer(employer.ID));
            }
            // Distinct removes repeats. For example, packages (employer 5, employee 10), (employer
            // 5, employee 11) and (employer 7, employee 10) give employers [5, 5, 7]. Each lookup
            // takes the first matching package, so the IDs are [10, 10, 10], which become [10].
            return employeeIds.Distinct().ToList();
        }

        public static string GetCAK(int employeeID = 0)
        {
            try
            {
                string cakString = "";
                // Zero means no ID was passed, so the selected employee's ID is used instead.
                if (employeeID == 0)
                {
                    var ids = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                    cakString = ids.employeeId.ToString();
                }
                else
                {
                    cakString = employeeID.ToString();
                }

                // For example, an ID of 1234 gives "1234M". Any exception in the lookup is logged
                // and gives an empty string.
                return cakString + "M";
            }
            catch (Exception e)
            {
                QUALERIO.Mobile.Helpers.Logging.LogError(e);
                return "";
            }
        }
    }
}
