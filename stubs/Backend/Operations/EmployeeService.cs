// EmployeeService of the stand-in back end (REST under EmployeeService.svc/REST/Employee/); the dashboard, profile and other jobs add its operations.
namespace Backend
{
    public partial class EmployeeService
    {
        readonly DataStore store;

        public EmployeeService(DataStore store) => this.store = store;
    }
}
