/*
 * Reads and writes Employee rows through the Entity Framework context, opening a fresh context per
 * call, so no state is shared between methods and any returned entity is detached once the call
 * ends. Save inserts a new row, Update sets the Guid of one existing employee, and ResetAllGuid
 * clears it on every row. Each write also stamps RegistrationDate with the local time. Failures
 * are logged and then rethrown with their original stack.
 */
using Beltaro.MobService.Model;
using log4net;
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class EmployeeRepository : IEmployeeRepository
    {
        /// <summary>
        /// Shared by all instances; messages are written under this class's type name.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(EmployeeRepository));

        #region Methods
        public Employee GetByEmployeeId(string employeeId)
        {
            Employee query;

            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.Employee
                                    where employeeId.Equals(entity.EmployeeId)
                                    select entity;

                    // Null when no employee has this id; if several match, the first row the
                    // database yields is returned.
                    query = queryLinq.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar o vendedor!", ex);
                throw;
            }
            return query;
        }

        public void ResetAllGuid()
        {
            Log.Debug("Resetando Guid dos Vendedores");
            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    // Loads the whole table into memory, and the single SaveChanges below then
                    // writes every change in one call.
                    List<Employee> employees = context.Employee.ToList();

                    foreach (Employee employee in employees)
                    {
                        employee.Guid = "";
                        employee.RegistrationDate = DateTime.Now;
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao resetar o Guid dos Vendedores!", ex);
                throw;
            }
        }

        public void Save(Employee employee)
        {
            Log.Debug("Salvando Vendedor");
            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    // Overwrites whatever RegistrationDate the caller set; the passed object keeps
                    // this value even if the insert then fails.
                    employee.RegistrationDate = DateTime.Now;
                    context.Employee.Add(employee);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar vendedor!", ex);
                throw;
            }
        }

        public void Update(string employeeId, string guid)
        {
            Log.Debug("salvando alteração do Vendedor : {0}".FormatWith(employeeId));
            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var employee = context.Employee.Where(x => x.EmployeeId == employeeId).FirstOrDefault();
                    // An unknown id is not an error: nothing is changed or saved, and the method
                    // returns normally.
                    if (employee != null)
                    {
                        employee.Guid = guid;
                        employee.RegistrationDate = DateTime.Now;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao salvar a alteração do Vendedor!", ex);
                throw;
            }
        }
        #endregion Methods
    }
}
