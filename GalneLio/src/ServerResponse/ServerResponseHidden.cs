/*
 * Turns the four properties into an opaque string and back. Save serializes to JSON, encrypts that
 * with ServerResponse.Encryption, then Base64-encodes the UTF-8 bytes of the Base64 ciphertext.
 * Load undoes these steps in reverse order.
 */
using System;
using System.Text;
using System.Web.Script.Serialization;

namespace GalneLio.ServerResponse
{
    public class ServerResponseHidden
    {
        public bool Expired { get; set; }
        public bool LockConsole { get; set; }
        public string UrlUpdate { get; set; }
        public string Xml { get; set; }

        public static ServerResponseHidden Load(string Hidden)
        {
            try
            {
                string HiddenEncrypted = Encoding.UTF8.GetString(Convert.FromBase64String(Hidden));
                HiddenEncrypted = Encryption.DecryptString(HiddenEncrypted);
                JavaScriptSerializer jss = new JavaScriptSerializer();
                return jss.Deserialize<ServerResponseHidden>(HiddenEncrypted);
            }
            catch
            {
                return null;
            }
        }

        public static string Save(ServerResponseHidden Srh)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            string HiddenEncrypted = jss.Serialize(Srh);
            HiddenEncrypted = Encryption.EncryptString(HiddenEncrypted);
            HiddenEncrypted = Convert.ToBase64String(Encoding.UTF8.GetBytes(HiddenEncrypted));
            return HiddenEncrypted;
        }
    }
}
