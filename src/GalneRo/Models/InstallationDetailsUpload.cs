namespace GalneRo.Models
{
    // One row of the vehicle Excel upload; error and iserror are filled by the validation.
    public class InstallationDetailsUpload
    {
        public string mobile { get; set; }
        public string software { get; set; }
        public string vehicletype { get; set; }
        public string vehiclename { get; set; }
        public string vehicleno { get; set; }
        public string simoprator { get; set; }
        public string simnumber { get; set; }
        public string deviceimeino { get; set; }
        public string devicemodel { get; set; }
        public string devicetype { get; set; }
        public string devicesuppliermobile { get; set; }
        // yyyyMMdd text, parsed by the upload code.
        public string installationdate { get; set; }
        public string expirydate { get; set; }
        public string error { get; set; }
        public bool iserror { get; set; }
    }
}
