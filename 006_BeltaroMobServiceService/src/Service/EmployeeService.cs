/*
 * Wraps the employee repository for the service layer: saving an employee, updating one by
 * employee id with a guid, looking one up, and resetting every stored guid. Each call is delegated
 * unchanged, and any failure is logged with a short message and rethrown, so callers still see the
 * original exception.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;

    using log4net;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    public class EmployeeService : IEmployeeService
    {
        public static ILog Log = LogManager.GetLogger(typeof(EmployeeService));
        
        #region ## Properties ##

        public IEmployeeRepository EmployeeRepository { get; set; }

        #endregion

        #region ## Constructor ##

        public EmployeeService()
        {
            this.EmployeeRepository = new EmployeeRepository();
        }

        #endregion

        #region ## Methods ##

        public void Save(Employee employee)
        {
            try
            {
                this.EmployeeRepository.Save(employee);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar o vendedor.", ex);
                throw;
            }
        }

        public void Update(string employeeId, string guid)
        {
            try
            {
                // Both values pass through unchanged; this layer neither validates nor trims them.
                this.EmployeeRepository.Update(employeeId, guid);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar o vendedor.", ex);
                throw;
            }
        }

        public Employee GetByEmployeeId(string employeeId)
        {
            Employee employee;

            try
            {
                // Whatever the repository returns is handed back without any checks.
                employee = this.EmployeeRepository.GetByEmployeeId(employeeId);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao buscar as informações do vendedor.", ex);
                throw;
            }

            return employee;
        }

        public void ResetAllGuid()
        {
            try
            {
                // This acts on all employees at once and takes no filter argument; a failure is
                // logged with the same message as Update.
                this.EmployeeRepository.ResetAllGuid();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao atualizar o vendedor.", ex);
                throw;
            }
        }


        #endregion
    }
}
