/*
 * Holds one customer complaint: its type, vehicle and date, its assignment to an employee by id,
 * status, heading, resolution date and audit fields, with CustomerName, Mobile and EmployeeName as
 * plain text beside the CustomerId and AssignTo ids.
 */
using System;

namespace GalneRo.Models
{
    public class CustomerComplain
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public string ComplainType { get; set; }
        public string VehicleNo { get; set; }
        public DateTime ComplainDate { get; set; }
        // Employee Id, 0 when unassigned.
        public int AssignTo { get; set; }
        public DateTime AssignDate { get; set; }
        public string Status { get; set; }
        public string Heading { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unresolved complaint still carries a value,
        /// DateTime.MinValue unless set.
        /// </summary>
        public DateTime ResolvedDate { get; set; }
        public string ComplainsDescription { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        public string CustomerName { get; set; }
        public string Mobile { get; set; }
        public string EmployeeName { get; set; }
    }
}
