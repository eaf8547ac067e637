/*
 * Holds one employee record: code, name and contact details, birth and joining dates, department,
 * position, salary, address, an IsActive flag with a ReleaseDate, and audit fields.
 */
using System;

namespace GalneRo.Models
{
    public class Employee
    {
        public int Id { get; set; }
        public string EmployeeCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public DateTime DateOfBirth { get; set; }
        public DateTime DateOfJoining { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public double Salary { get; set; }
        public string Address { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Non-nullable, so an employee who is still active also has a ReleaseDate,
        /// DateTime.MinValue unless set; read it together with IsActive.
        /// </summary>
        public DateTime ReleaseDate { get; set; }
        public string City { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
