// Stand-in for the Standard.Licensing package, which no registry here serves: only what
// LicenseInfo.LoadLicense and the forms call. It reads a licence XML file and verifies its
// ECDSA (P-256, SHA-256) signature with BouncyCastle.
using System.Text;
using System.Xml.Linq;
using Org.BouncyCastle.Security;

namespace Standard.Licensing
{
    public enum LicenseType
    {
        Trial = 1,
        Standard = 2
    }

    public class Customer
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// A licence file: &lt;License&gt; with Type, Expiration, Customer (Name, Email) and a Base64
    /// Signature over the same element without its Signature.
    /// </summary>
    public class License
    {
        private XElement _xml;

        public LicenseType Type { get; set; }
        public DateTime Expiration { get; set; }
        public Customer Customer { get; set; } = new Customer();

        public static License Load(string xml)
        {
            var root = XElement.Parse(xml);
            var customer = root.Element("Customer");
            return new License
            {
                _xml = root,
                Type = (LicenseType)Enum.Parse(typeof(LicenseType), (string)root.Element("Type") ?? "Trial"),
                Expiration = DateTime.Parse((string)root.Element("Expiration")),
                Customer = new Customer { Name = (string)customer?.Element("Name"), Email = (string)customer?.Element("Email") }
            };
        }

        /// <summary>
        /// True when the signature verifies with the Base64 (DER) public key; any bad key, missing
        /// or broken signature gives false.
        /// </summary>
        public bool VerifySignature(string publicKey)
        {
            try
            {
                var signed = new XElement(_xml);
                var signature = Convert.FromBase64String((string)signed.Element("Signature"));
                signed.Element("Signature").Remove();
                var data = Encoding.UTF8.GetBytes(signed.ToString(SaveOptions.DisableFormatting));
                var signer = SignerUtilities.GetSigner("SHA256withECDSA");
                signer.Init(false, PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey)));
                signer.BlockUpdate(data, 0, data.Length);
                return signer.VerifySignature(signature);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
