using System;
using System.IO;
using System.Windows.Forms;

namespace Uvijek
{
    public static class Greska
    {
        /// <summary>
        /// Zapisuje pogrešku u greske.log pokraj programa; s prikazi true poruku vidi i korisnik.
        /// </summary>
        public static void spremigresku(string poruka, bool prikazi = false, string detalji = "", string upit = "")
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "greske.log"),
                DateTime.Now + "  " + poruka + Environment.NewLine + detalji + Environment.NewLine + upit + Environment.NewLine);
            if (prikazi)
                MessageBox.Show(poruka, "Pogreška");
        }
    }
}
