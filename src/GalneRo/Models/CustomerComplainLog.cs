/*
 * Holds one dated work-log entry of a complaint, tied to it by ComplainId, with the id of the
 * employee it was assigned to, that employee's name as text, and audit fields.
 */
using System;

namespace GalneRo.Models
{
    public class CustomerComplainLog
    {
        public int Id { get; set; }
        public int ComplainId { get; set; }
        public DateTime LogDate { get; set; }
        // Employee Id, 0 when unassigned.
        public int AssignedTo { get; set; }
        public string ComplainWorkLog { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        public string EmployeeName { get; set; }
    }
}
