/*
 * Data holder for an employee record: a numeric Id, store and employee codes, display name, a Guid
 * kept as a string, and the registration time.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class Employee
    {
        public int Id { get; set; }
        public String StoreId { get; set; }
        public String EmployeeId { get; set; }
        public String Name { get; set; }
        public String Guid { get; set; }
        public DateTime RegistrationDate { get; set; }
    }    
}
