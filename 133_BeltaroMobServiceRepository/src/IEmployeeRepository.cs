/*
 * Declares saving an Employee, fetching one by employee id, setting a guid for one employee, and a
 * parameterless ResetAllGuid.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface IEmployeeRepository
    {
        void Save(Employee employee);

        void Update(string employeeId, string guid);

        Employee GetByEmployeeId(string employeeId);

        void ResetAllGuid();
    }
}
