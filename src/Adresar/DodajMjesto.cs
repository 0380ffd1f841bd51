/*
 * Dialog that inserts a new place (mjesto) row from the entered fields. It reports the result
 * through globalne._mjesto, which is emptied on open and set to the name, two spaces and the
 * postal code only after a successful insert. A caller can therefore tell a cancel from a save.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using Uvijek;

namespace Adresar
{
    public partial class DodajMjesto : Form
    {
        public DodajMjesto()
        {
            InitializeComponent();
            // The combo passed in is replaced by the one returned. Its SelectedValue is later
            // stored as zupanijaid.
            cbZupanija = Partneri.comboZupanija(Postavke.UcitajConnectionString(), cbZupanija);
            globalne._mjesto = "";
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            // Only a non-blank name is required, because whitespace alone is rejected. The stored
            // name is the untrimmed text.
            if (tbNaziv.Text.Trim().Length > 0)
            {
                using (NpgsqlConnection cn = new NpgsqlConnection(Postavke.UcitajConnectionString()))
                {
                    cn.Open();

                    NpgsqlCommand cmd = new NpgsqlCommand(
                        "INSERT into adresar.mjesto(naziv,postanskibroj,opcina,sifrapu,drzava,zupanijaid,prirez) values (@naziv,@pbroj,@opcina,@sifrapu,@drzava,@zupanijaid,@prirez)",
                        cn);

                    cmd.Parameters.AddWithValue("@naziv", tbNaziv.Text);
                    cmd.Parameters.AddWithValue("@pbroj", mtbPostanskiBroj.Text);
                    cmd.Parameters.AddWithValue("@opcina", tbOpcina.Text);
                    cmd.Parameters.AddWithValue("@sifrapu", tbSifraPU.Text);
                    cmd.Parameters.AddWithValue("@drzava", tbDrzava.Text);
                    cmd.Parameters.AddWithValue("@zupanijaid", cbZupanija.SelectedValue);
                    // An empty surtax field is saved as 0. Any other text is converted with the
                    // current culture.
                    cmd.Parameters.AddWithValue("@prirez", string.IsNullOrEmpty(nmtbPrirez.Text) ? 0 : Convert.ToDecimal(nmtbPrirez.Text));
                    cmd.ExecuteNonQuery();
                    // For example, "Zagreb" and "10000" give "Zagreb  10000".
                    globalne._mjesto = tbNaziv.Text + "  " + mtbPostanskiBroj.Text;
                    Close();
                }
                    
            }
            else
            {
                MessageBox.Show("Nije upisan naziv!");
                tbNaziv.Focus();
            }
        }
    }
}
