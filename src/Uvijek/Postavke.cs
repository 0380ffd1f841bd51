/*
 * Reads and writes settings kept as key=value lines under [section] headers in Adresar.ini next to
 * the program, and upserts single settings into the adresar.maticni table. Each lookup rereads the
 * whole file through ucitaj. As a result, UcitajConnectionString, and every database call relying
 * on it, picks up edits saved in the options form without a restart. The form lists every setting
 * in a grid with only the value column editable, and rewrites the file from that grid on save.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Npgsql;

namespace Uvijek
{
    /// <summary>
    /// Postavke programa iz Adresar.ini pokraj programa (sekcije [Baza] i [Opci]) i iz tablice
    /// adresar.maticni. Kao forma prikazuje postavke iz datoteke i sprema ih.
    /// </summary>
    public partial class Postavke : Form
    {
        /// <summary>
        /// Resolved from the program's base directory rather than the working directory, so the
        /// file is found however the program is started.
        /// </summary>
        private static string datoteka
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Adresar.ini"); }
        }

        public Postavke()
        {
            InitializeComponent();
        }

        private void Postavke_Load(object sender, EventArgs e)
        {
            dgvPostavke.DataSource = ucitaj();
            // Section and key stay fixed, so a save can only change values, not rename or move
            // settings.
            dgvPostavke.Columns["Sekcija"].ReadOnly = dgvPostavke.Columns["Postavka"].ReadOnly = true;
            dgvPostavke.AutoResizeColumns();
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            dgvPostavke.EndEdit();
            StringBuilder sb = new StringBuilder();
            string sekcija = null;
            // A header is written only when the section differs from the previous row's, and rows
            // keep the file's order. Settings found before any header carry section "" and are
            // written under "[]". Comments, blank lines and other lines without '=' are not
            // loaded, so they are gone after a save.
            foreach (DataRow red in ((DataTable)dgvPostavke.DataSource).Rows)
            {
                if (red["Sekcija"].ToString() != sekcija)
                {
                    sekcija = red["Sekcija"].ToString();
                    sb.AppendLine("[" + sekcija + "]");
                }
                sb.AppendLine(red["Postavka"] + "=" + red["Vrijednost"]);
            }
            File.WriteAllText(datoteka, sb.ToString());
            Close();
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Sve postavke iz datoteke, redom: Sekcija, Postavka, Vrijednost.</summary>
        private static DataTable ucitaj()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Sekcija");
            dt.Columns.Add("Postavka");
            dt.Columns.Add("Vrijednost");
            string sekcija = "";
            foreach (string red in File.ReadAllLines(datoteka))
            {
                // A line splits at its first '='. For example, "connectionstring =
                // Host=db;Port=5432" gives key "connectionstring" and value "Host=db;Port=5432",
                // so values may contain '='.
                string r = red.Trim();
                if (r.StartsWith("[") && r.EndsWith("]"))
                    sekcija = r.Substring(1, r.Length - 2);
                else if (r.Contains("="))
                    dt.Rows.Add(sekcija, r.Substring(0, r.IndexOf('=')).Trim(), r.Substring(r.IndexOf('=') + 1).Trim());
            }
            return dt;
        }

        /// <summary>Vrijednost postavke iz datoteke; "" kad je nema.</summary>
        public static string vratiPostavku(string sekcija, string postavka)
        {
            // With a key repeated in one section, the first occurrence wins.
            foreach (DataRow red in ucitaj().Rows)
                if (red["Sekcija"].ToString() == sekcija && red["Postavka"].ToString() == postavka)
                    return red["Vrijednost"].ToString();
            return "";
        }

        /// <summary>Connection string iz postavke [Baza] connectionstring.</summary>
        public static string UcitajConnectionString()
        {
            return vratiPostavku("Baza", "connectionstring");
        }

        /// <summary>Sprema postavku u adresar.maticni, kao tekst vrijednosti.</summary>
        public static void spremiPostavkuUMaticni(string nazivpostavke, object postavka)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(UcitajConnectionString()))
            {
                cn.Open();
                // Upsert: a new name is inserted, and an existing one has its value replaced. The
                // conflict target requires a unique constraint on nazivpostavke.
                NpgsqlCommand cmd = new NpgsqlCommand("insert into adresar.maticni(nazivpostavke, postavka) values (@naziv, @postavka) on conflict (nazivpostavke) do update set postavka = excluded.postavka", cn);
                cmd.Parameters.AddWithValue("@naziv", nazivpostavke);
                // Stored as ToString() text, so a decimal 1.5 is written in the current culture's
                // format, e.g. "1,5" under a comma-decimal culture.
                cmd.Parameters.AddWithValue("@postavka", postavka.ToString());
                cmd.ExecuteNonQuery();
            }
        }
    }
}
