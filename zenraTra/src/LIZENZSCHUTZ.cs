using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace zenraTra
{
    /// <summary>
    /// Checks the activation key of a program window. The key is kept in the file
    /// "window name.key" beside the program and must equal the SHA-512 value (hex) of one of the
    /// passwords the window gives.
    /// </summary>
    [CLSCompliant(true)]
    public class LIZENZSCHUTZ
    {
        private Form Kontroll_Form;    // das geprüfte Programmfenster

        public LIZENZSCHUTZ(Form Programmform)
        {
            Kontroll_Form = Programmform;
        }

        /// <summary>
        /// Returns 0 for a valid key and 1 (test mode) for a missing, unreadable or wrong key.
        /// An unreadable key file is counted in catch_Ausnahmen.
        /// </summary>
        public int Kontrollablauf(string[] Passwoerter, bool Lizenz_Ablauf,
            ref int MasterLock_CD_GesamtLZ, ref int User_Language, ref int catch_Ausnahmen)
        {
            string Schluesseldatei = Application.StartupPath + "\\" + Kontroll_Form.Name + ".key";
            string Schluessel;
            if (!File.Exists(Schluesseldatei))
                return 1;
            try
            {
                Schluessel = File.ReadAllText(Schluesseldatei).Trim();
            }
            catch
            {
                catch_Ausnahmen++;
                return 1;
            }
            using (SHA512 Hashwert = SHA512.Create())
            {
                foreach (string Passwort in Passwoerter)
                {
                    string Sollwert = BitConverter.ToString(
                        Hashwert.ComputeHash(Encoding.UTF8.GetBytes(Passwort))).Replace("-", "");
                    if (string.Equals(Sollwert, Schluessel, StringComparison.OrdinalIgnoreCase))
                        return 0;
                }
            }
            return 1;
        }
    }
}
