/*
 * Declares saving employees, reading one by employee id, setting one employee's guid, and
 * resetting every guid.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IEmployeeService
    {
        void Save(Employee employee);

        void Update(string employeeId, string guid);

        void ResetAllGuid();

        Employee GetByEmployeeId(string employeeId);
    }
}
