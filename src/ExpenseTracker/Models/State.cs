/*
 * A state with its name, code, TIN and type, all as text.
 */
namespace ExpenseTracker.Models
{
    public class State
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string StateCode { get; set; }
        public string TIN { get; set; }
        public string Type { get; set; }
    }
}
