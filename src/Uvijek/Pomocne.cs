using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Uvijek
{
    public static class xx
    {
        /// <summary>Null, NULL iz baze i tekst od samih razmaka su prazni.</summary>
        public static bool Prazno(object vrijednost)
        {
            return vrijednost == null || vrijednost == DBNull.Value || vrijednost.ToString().Trim() == "";
        }
    }

    public static class globalne
    {
        /// <summary>Mjesto spremljeno u DodajMjesto, kao "naziv  poštanski broj"; "" kad nije spremljeno.</summary>
        public static string _mjesto = "";
    }

    public static class Tekst
    {
        /// <summary>
        /// Čita CSV (UTF-8, razdjelnik ';'): prvi red su nazivi stupaca, ostali su redovi tablice.
        /// </summary>
        public static DataTable csvUDataTable(Stream csv)
        {
            DataTable dt = new DataTable();
            using (StreamReader sr = new StreamReader(csv, Encoding.UTF8))
            {
                foreach (string kolona in sr.ReadLine().Split(';'))
                    dt.Columns.Add(kolona);
                string red;
                while ((red = sr.ReadLine()) != null)
                    if (red.Trim() != "")
                        dt.Rows.Add(red.Split(';'));
            }
            return dt;
        }

        /// <summary>Tekst koji pritisnuta tipka upisuje; kontrolne tipke ne upisuju ništa.</summary>
        public static string tipke(KeyPressEventArgs e)
        {
            return char.IsControl(e.KeyChar) ? "" : e.KeyChar.ToString();
        }
    }

    public static class combo
    {
        /// <summary>
        /// Veže tablicu na combo: vrijednost je prvi stupac, prikaz drugi; sa sifraUPrikazu true
        /// prikaz je "šifra  naziv".
        /// </summary>
        public static myComboBox puniComboTablica(DataTable dt, myComboBox cb, bool sifraUPrikazu)
        {
            string sifra = dt.Columns[0].ColumnName, prikaz = dt.Columns[1].ColumnName;
            if (sifraUPrikazu)
            {
                dt.Columns.Add("__prikaz", typeof(string), sifra + " + '  ' + " + prikaz);
                prikaz = "__prikaz";
            }
            cb.DisplayMember = prikaz;
            cb.ValueMember = sifra;
            cb.DataSource = dt;
            return cb;
        }
    }

    public static class kontrolniBroj
    {
        /// <summary>
        /// Provjera kontrolne znamenke OIB-a po ISO 7064, MOD 11,10: 11 znamenki, zadnja je kontrolna.
        /// </summary>
        public static bool ISO7064(string oib)
        {
            if (oib == null || oib.Length != 11)
                return false;
            int ostatak = 10;
            for (int i = 0; i < 10; i++)
            {
                if (oib[i] < '0' || oib[i] > '9')
                    return false;
                ostatak = (ostatak + oib[i] - '0') % 10;
                if (ostatak == 0)
                    ostatak = 10;
                ostatak = ostatak * 2 % 11;
            }
            int kontrolna = 11 - ostatak == 10 ? 0 : 11 - ostatak;
            return oib[10] - '0' == kontrolna;
        }
    }
}
