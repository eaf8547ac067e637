namespace ExpanceTracker.Models
{
    // One row of the customer Excel upload; error and iserror are filled by the validation.
    public class CustomerUpload
    {
        public string userid { get; set; }
        public string customername { get; set; }
        public string mobile { get; set; }
        public string bussinesname { get; set; }
        public string gst { get; set; }
        public string address { get; set; }
        public string area { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string pincode { get; set; }
        public string email { get; set; }
        public string error { get; set; }
        public bool iserror { get; set; }
    }
}
