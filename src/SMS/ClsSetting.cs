/*
 * Moves the SMS panel's user name, password and number in the registry from plain text to
 * encrypted form, and loads them decrypted into the shared SendVariables fields. ConvertNewVersio
 * uses the user name as a probe: if it already decrypts, the method returns and changes nothing.
 * LoadVaribleFromFile decrypts all three values, so the conversion has to run before it.
 */
using ZARA;

namespace SMS
{
    public class ClsSetting
    {
        public static void ConvertNewVersio()
        {
            string vcKeyData = "YOUR_ENCRYPTION_KEY";
            try
            {
                Registry obj = new Registry();
                string vcValue = (string)obj.Read("pnlSmsUserName");
                // When the user name is empty, no probe is made and the password and number are
                // encrypted unconditionally.
                if (vcValue != "")
                {
                    try
                    {
                        string s = CryptorEngine.Decrypt(vcValue, true, vcKeyData);
                        // A successful decrypt is taken as proof that the values are already
                        // converted. A failure falls through and encrypts the plain value.
                        return;
                    }
                    catch { }
                    obj.Write("pnlSmsUserName", CryptorEngine.Encrypt(vcValue, true, vcKeyData));
                }

                vcValue = (string)obj.Read("pnlSmsPass");
                if (vcValue != "")
                {
                    obj.Write("pnlSmsPass", CryptorEngine.Encrypt(vcValue, true, vcKeyData));
                }

                vcValue = (string)obj.Read("pnlSmsNumber");
                if (vcValue != "")
                {
                    obj.Write("pnlSmsNumber", CryptorEngine.Encrypt(vcValue, true, vcKeyData));
                }
            }
            catch { }
        }

        public static void LoadVaribleFromFile()
        {
            string vcKeyData = "YOUR_ENCRYPTION_KEY";
            Registry obj = new Registry();

            SendVariables.vcUseName = CryptorEngine.Decrypt((string)obj.Read("pnlSmsUserName"), true, vcKeyData);
            SendVariables.vcPass = CryptorEngine.Decrypt((string)obj.Read("pnlSmsPass"), true, vcKeyData);
            SendVariables.vcNumber = CryptorEngine.Decrypt((string)obj.Read("pnlSmsNumber"), true, vcKeyData);
        }
    }
}
