/*
 * Edits partner groups in a grid bound to an in-memory table, filled once from
 * adresar.grupapartnera when the form is constructed. New, delete and cell edits only change that
 * table. Spremi sends all pending row changes back through the adapter in one Update call. Closing
 * without saving discards them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Uvijek;

namespace Adresar
{
    /// <summary>
    /// Grupe partnera: dodavanje, izmjena i brisanje u mreži; Spremi sprema sve promjene u
    /// adresar.grupapartnera.
    /// </summary>
    public partial class GrupePartnera : Form
    {
        private readonly NpgsqlDataAdapter da;
        private readonly DataTable grupe = new DataTable();

        public GrupePartnera()
        {
            InitializeComponent();
            da = new NpgsqlDataAdapter("select grupapartneraid, sifra, naziv from adresar.grupapartnera order by sifra", Postavke.UcitajConnectionString());
            // The builder attaches itself to the adapter and supplies the insert, update and
            // delete commands that Update needs, derived from the select. The instance need not be
            // kept.
            new NpgsqlCommandBuilder(da);
            da.Fill(grupe);
        }

        private void GrupePartnera_Load(object sender, EventArgs e)
        {
            dgvGrupe.DataSource = grupe;
            dgvGrupe.Columns["grupapartneraid"].Visible = false;
            dgvGrupe.Columns["sifra"].HeaderText = "Šifra";
            dgvGrupe.Columns["naziv"].HeaderText = "Naziv";
        }

        private void btnNova_Click(object sender, EventArgs e)
        {
            grupe.Rows.Add(grupe.NewRow());
            // AllowUserToAddRows is off, so no placeholder row follows and RowCount - 1 is the row
            // just added.
            dgvGrupe.CurrentCell = dgvGrupe["sifra", dgvGrupe.RowCount - 1];
            dgvGrupe.BeginEdit(true);
        }

        private void btnBrisi_Click(object sender, EventArgs e)
        {
            if (dgvGrupe.CurrentRow != null)
                ((DataRowView)dgvGrupe.CurrentRow.DataBoundItem).Row.Delete();
        }

        private void btnSpremi_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value reaches the table before Update
            // reads it.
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
