/*
 * Tests the contacts grid of the main window, always on Čokolada. Čokolada is the only seeded
 * partner with contacts, and its code 1003 differs from its id 3, so contacts looked up by the
 * wrong key would not show. Edits go through the grid's keys and the form's private handlers, and
 * they reach the database only through btnSpremiKontakte_Click. Each result is checked both in the
 * grid and in adresar.kontakti.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class KontaktiTests
    {
        /// <summary>Glavni prozor na partneru Čokolada (id 3, šifra 1003).</summary>
        private static FormAdresarGlavni NaCokoladi(out DataGridView kontakti)
        {
            FormAdresarGlavni forma = Prozor();
            DataGridView partneri = Polje<DataGridView>(forma, "dgvPartneri");
            partneri.CurrentCell = partneri[0, 2];
            kontakti = Polje<DataGridView>(forma, "dgvKontakti");
            return forma;
        }

        private static string[] Opisi(DataGridView kontakti)
        {
            // Each row must have a value in the Opis column, or ToString fails on it.
            return kontakti.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Opis"].Value.ToString()).ToArray();
        }

        [Fact]
        public void PartnerCijaSifraNijeIdPrikazujeSvojeKontakte()
        {
            Napuni();
            DataGridView kontakti;
            using (NaCokoladi(out kontakti))
                Assert.Equal(new[] { "mobitel", "fax" }, Opisi(kontakti));
        }

        [Fact]
        public void SpremanjeUJednomDodajeMijenjaIBriseKontakte()
        {
            Napuni();
            DataGridView kontakti;
            using (FormAdresarGlavni forma = NaCokoladi(out kontakti))
            {
                // Column 2 of row 1 holds the fax number; the first Enter starts editing and the
                // second commits the new text.
                kontakti.CurrentCell = kontakti[2, 1];
                Tipka(kontakti, Keys.Enter);
                Assert.True(kontakti.IsCurrentCellInEditMode);
                kontakti.EditingControl.Text = "01 222 444";
                Tipka(kontakti, Keys.Enter);
                Assert.False(kontakti.IsCurrentCellInEditMode);

                // Delete on row 0 removes mobitel from the grid; the removal reaches the database
                // only when saved.
                kontakti.CurrentCell = kontakti[1, 0];
                Pozovi(forma, "dgvKontakti_KeyUp", new KeyEventArgs(Keys.Delete));

                // Insert adds a row that is already in edit mode, so EditingControl can be used at
                // once.
                Pozovi(forma, "dgvKontakti_KeyUp", new KeyEventArgs(Keys.Insert));
                kontakti.EditingControl.Text = "web";
                Tipka(kontakti, Keys.Enter);

                Pozovi(forma, "btnSpremiKontakte_Click");
                Assert.Equal(new[] { "fax", "web" }, Opisi(kontakti));
                // Ordered by kontaktiid, fax keeps its old id and comes first, and the new web row
                // has a null number that coalesce turns into '', giving "fax 01 222 444, web ".
                Assert.Equal("fax 01 222 444, web ", Izvrsi("select string_agg(opis || ' ' || coalesce(broj, ''), ', ' order by kontaktiid) from adresar.kontakti where partnerid = 3"));
            }
        }

        [Fact]
        public void BrisanjeBezKontakataINespremljenogKontaktaNePuca()
        {
            Napuni();
            DataGridView kontakti;
            using (FormAdresarGlavni forma = NaCokoladi(out kontakti))
            {
                DataGridView partneri = Polje<DataGridView>(forma, "dgvPartneri");
                // Alfa has no contacts, so the delete must do nothing without throwing and leave
                // the save button hidden.
                partneri.CurrentCell = partneri[0, 0];
                Pozovi(forma, "btnBrisiKontakt_Click");
                Assert.False(Polje<Button>(forma, "btnSpremiKontakte").Visible);

                partneri.CurrentCell = partneri[0, 2];
                Pozovi(forma, "btnNoviKontakt_Click");
                kontakti.EditingControl.Text = "web";
                Tipka(kontakti, Keys.Enter);
                // Row 2 is the new, still unsaved web row; deleting it before saving must leave
                // exactly the two original contacts.
                kontakti.CurrentCell = kontakti[1, 2];
                Pozovi(forma, "dgvKontakti_KeyUp", new KeyEventArgs(Keys.Delete));
                Pozovi(forma, "btnSpremiKontakte_Click");
                Assert.Equal(new[] { "mobitel", "fax" }, Opisi(kontakti));
                Assert.Equal(2L, Izvrsi("select count(*) from adresar.kontakti"));
            }
        }

        [Fact]
        public void OdustaniOdbacujePromjeneKontakata()
        {
            Napuni();
            DataGridView kontakti;
            using (FormAdresarGlavni forma = NaCokoladi(out kontakti))
            {
                Pozovi(forma, "btnNoviKontakt_Click");
                kontakti.EditingControl.Text = "web";
                Tipka(kontakti, Keys.Enter);
                // Cancel reloads the contacts from the database, so the typed web row disappears
                // and the count stays at 2.
                Pozovi(forma, "btnOdustaniKontakti_Click");
                Assert.Equal(new[] { "mobitel", "fax" }, Opisi(kontakti));
                Assert.Equal(2L, Izvrsi("select count(*) from adresar.kontakti"));
            }
        }
    }
}
