using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Uvijek;

namespace Adresar
{
    /// <summary>
    /// Grupe partnera: nova grupa se upisuje u zadnji red, Del briše označeni red, a Spremi
    /// sprema sve promjene u adresar.grupapartnera.
    /// </summary>
    public partial class GrupePartnera : Form
    {
        private readonly NpgsqlDataAdapter da;
        private readonly DataTable grupe = new DataTable();

        public GrupePartnera()
        {
            InitializeComponent();
            da = new NpgsqlDataAdapter("select grupapartneraid, sifra, naziv from adresar.grupapartnera order by sifra", Postavke.UcitajConnectionString());
            new NpgsqlCommandBuilder(da);
            da.Fill(grupe);
            dgvGrupe.DataSource = grupe;
            dgvGrupe.Columns["grupapartneraid"].Visible = false;
            dgvGrupe.Columns["sifra"].HeaderText = "Šifra";
            dgvGrupe.Columns["naziv"].HeaderText = "Naziv";
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            dgvGrupe.EndEdit();
            try
            {
                da.Update(grupe);
                Close();
            }
            catch (Exception nn)
            {
                Greska.spremigresku("Grupe partnera nisu spremljene: " + nn.Message, true, nn.ToString());
            }
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
