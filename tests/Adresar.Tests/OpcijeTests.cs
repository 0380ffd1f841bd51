/*
 * Tests the Options dialog and the About dialog of the main window, both opened through menu
 * items. A prefix saved in Options is written to Adresar.ini, read back through Postavke and
 * placed in front of the code of a new partner. The test restores the file afterwards, since Baza
 * has already rewritten it for the test database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Uvijek;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class OpcijeTests
    {
        /// <summary>
        /// Opens Options and moves to the Vrijednost cell of the prefikspartner row. It then types
        /// the prefix and calls the named button handler, either save or cancel. If no row matches,
        /// the current cell stays wherever it was, and that setting is the one that gets edited.
        /// </summary>
        private static void UpisiPrefiks(FormAdresarGlavni forma, string prefiks, string gumb)
        {
            ToolStripItem opcije = Polje<MenuStrip>(forma, "menuStrip1").Items["opcijeToolStripMenuItem1"];
            SDijalozima(opcije.PerformClick, p =>
            {
                DataGridView postavke = Polje<DataGridView>(p, "dgvPostavke");
                foreach (DataGridViewRow red in postavke.Rows)
                    if (red.Cells["Postavka"].Value.ToString() == "prefikspartner")
                        postavke.CurrentCell = red.Cells["Vrijednost"];
                postavke.BeginEdit(true);
                postavke.EditingControl.Text = prefiks;
                postavke.EndEdit();
                Pozovi(p, gumb);
            });
        }

        [Fact]
        public void PrefiksIzOpcijaSeSpremaIDolaziPredSifruNovogPartnera()
        {
            Napuni();
            // The ini content is read before anything changes, so that the finally block can put
            // it back even when an assertion fails.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Adresar.ini"), sadrzaj = File.ReadAllText(ini);
            try
            {
                using (FormAdresarGlavni forma = Prozor())
                {
                    UpisiPrefiks(forma, "77", "btnSpremi_Click");
                    Assert.Equal("77", Postavke.vratiPostavku("Opci", "prefikspartner"));
                    // Cancelling with 88 typed must leave the stored prefix at 77.
                    UpisiPrefiks(forma, "88", "btnOdustani_Click");
                    Assert.Equal("77", Postavke.vratiPostavku("Opci", "prefikspartner"));

                    Pozovi(forma, "btnDodajPartner_Click");
                    Assert.Equal("77", Polje<Label>(forma, "lblprefiks").Text);
                    Polje<TextBox>(forma, "tbNaziv").Text = "Gama";
                    Polje<ComboBox>(forma, "comboBoxMjesto").SelectedValue = 1;
                    Pozovi(forma, "btnSpremiPromjenePartneri_Click");
                    // The next free code is 4, and the label prefix 77 goes in front of it, so the
                    // stored code is 774.
                    Assert.Equal("Gama", Izvrsi("select naziv from adresar.partneri where sifra = 774"));
                }
            }
            finally
            {
                File.WriteAllText(ini, sadrzaj);
            }
        }

        [Fact]
        public void OProgramuPrikazujeProizvodITvrtkuIzAtributa()
        {
            Napuni();
            string proizvod = null, tvrtka = null;
            using (FormAdresarGlavni forma = Prozor())
                SDijalozima(Polje<MenuStrip>(forma, "menuStrip1").Items["oProgramuToolStripMenuItem"].PerformClick, ab =>
                {
                    proizvod = Polje<Label>(ab, "lblProizvod").Text;
                    tvrtka = Polje<Label>(ab, "lblTvrtka").Text;
                });
            // The About dialog takes both values from the assembly's product and company
            // attributes.
            Assert.Equal("Adresar", proizvod);
            Assert.Equal("Example Software", tvrtka);
        }
    }
}
