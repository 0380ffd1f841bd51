using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace Uvijek
{
    /// <summary>
    /// Upiti nad bazom iz postavki. Bez connectionstringa se čita onaj iz Postavke.UcitajConnectionString.
    /// </summary>
    public static class Baze
    {
        public static DataTable VratiTablicu(string naredba, string connectionstring = null)
        {
            DataTable dt = new DataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(naredba, connectionstring ?? Postavke.UcitajConnectionString()))
                da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Vraća prvi stupac prvog reda, ili null kad reda nema; s prazno true se null i NULL vraćaju kao "".
        /// Pogreška se sprema u dnevnik i javlja korisniku, a s tiho true samo sprema.
        /// </summary>
        public static object npgsqlScalar(string naredba, string connectionstring = null, bool prazno = false, NpgsqlParameter[] parametri = null, bool tiho = false)
        {
            object rezultat = null;
            try
            {
                using (NpgsqlConnection cn = new NpgsqlConnection(connectionstring ?? Postavke.UcitajConnectionString()))
                {
                    cn.Open();
                    NpgsqlCommand cmd = new NpgsqlCommand(naredba, cn);
                    if (parametri != null)
                        cmd.Parameters.AddRange(parametri);
                    rezultat = cmd.ExecuteScalar();
                }
            }
            catch (Exception nn)
            {
                Greska.spremigresku("Pogreška kod čitanja iz baze!", !tiho, nn.ToString(), naredba);
            }
            if (prazno && (rezultat == null || rezultat == DBNull.Value))
                return "";
            return rezultat;
        }

        /// <summary>
        /// Skriva stupce čiji naziv počinje s "__": oni nose podatke za kod, ne za prikaz.
        /// </summary>
        public static T MakniKolone<T>(T dgv) where T : DataGridView
        {
            foreach (DataGridViewColumn kolona in dgv.Columns)
                kolona.Visible = !kolona.Name.StartsWith("__");
            return dgv;
        }
    }
}
