/*
 * Tests adding places through the DodajMjesto dialog, and adding, editing and deleting partner
 * groups in their own dialog. The dialogs are opened from the main window and filled by reflection
 * inside the SDijalozima callback. Each test then checks both the stored rows and what the main
 * window's combo boxes show afterwards.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class MjestoIGrupeTests
    {
        [Fact]
        public void NovoMjestoBezNazivaSeNeSprema()
        {
            Napuni();
            using (DodajMjesto dm = new DodajMjesto())
            {
                dm.Show();
                // With an empty name, saving shows the message and inserts nothing; the count
                // stays at the two seeded places.
                Assert.Equal(new[] { "Nije upisan naziv!" }, SDijalozima(() => Pozovi(dm, "btnSpremi_Click")));
            }
            Assert.Equal(2L, Izvrsi("select count(*) from adresar.mjesto"));
        }

        [Fact]
        public void SpremljenoNovoMjestoJeIzabranoSaSvojomZupanijom()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                // The partner is put into edit mode before Insert is sent to the place combo,
                // which opens the add-place dialog.
                Pozovi(forma, "btnUredi_Click");
                SDijalozima(() => Pozovi(forma, "comboBoxMjesto_KeyUp", new KeyEventArgs(Keys.Insert)), dm =>
                {
                    Polje<TextBox>(dm, "tbNaziv").Text = "Osijek";
                    Polje<MaskedTextBox>(dm, "mtbPostanskiBroj").Text = "31000";
                    Polje<ComboBox>(dm, "cbZupanija").SelectedValue = 14;
                    Polje<TextBox>(dm, "nmtbPrirez").Text = "13";
                    Pozovi(dm, "btnSpremi_Click");
                });
                // The combo text is the name, two spaces, then the postal code, and the new place
                // becomes the selected one.
                Assert.Equal("Osijek  31000", Polje<ComboBox>(forma, "comboBoxMjesto").Text);
                Assert.Equal("Osječko-baranjska županija", Polje<Label>(forma, "lblZupanija").Text);
                // The prirez text "13" must be stored as the number 13 together with county 14.
                Assert.Equal(1L, Izvrsi("select count(*) from adresar.mjesto where naziv = 'Osijek' and postanskibroj = '31000' and zupanijaid = 14 and prirez = 13"));

                // Odustani ne sprema ništa, a izabrano ostaje mjesto partnera.
                SDijalozima(() => Pozovi(forma, "btnDodajMjesto_Click"), dm => Pozovi(dm, "btnOdustani_Click"));
                // After cancelling, the count is 3: the two seeded places plus Osijek, with
                // nothing added.
                Assert.Equal("Zagreb  10000", Polje<ComboBox>(forma, "comboBoxMjesto").Text);
                Assert.Equal(3L, Izvrsi("select count(*) from adresar.mjesto"));
            }
        }

        [Fact]
        public void GrupePartneraSeDodajuMijenjajuIBrisuAComboSePonovnoPuni()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                SDijalozima(() => Pozovi(forma, "grupePartneraToolStripMenuItem_Click_1"), gp =>
                {
                    DataGridView grupe = Polje<DataGridView>(gp, "dgvGrupe");
                    // Moves to the named column in the current row, starts editing with the text
                    // selected, replaces it and commits, so each value goes into the group's row.
                    void upisi(string kolona, string tekst)
                    {
                        grupe.CurrentCell = grupe[kolona, grupe.CurrentCell.RowIndex];
                        grupe.BeginEdit(true);
                        grupe.EditingControl.Text = tekst;
                        grupe.EndEdit();
                    }
                    Pozovi(gp, "btnNova_Click");
                    upisi("sifra", "5");
                    upisi("naziv", "Veleprodaja");
                    Pozovi(gp, "btnNova_Click");
                    upisi("sifra", "6");
                    upisi("naziv", "Brisati");
                    // The current row is the just-added "Brisati", so it is removed before saving
                    // and is never stored.
                    Pozovi(gp, "btnBrisi_Click");
                    // Row 0 is the group with code 0 that the program adds when none exist; here
                    // it is renamed to Ostali.
                    grupe.CurrentCell = grupe["naziv", 0];
                    upisi("naziv", "Ostali");
                    Pozovi(gp, "btnSpremi_Click");
                });
                // Ordered by name, Ostali comes before Veleprodaja; the deleted group 6 is absent.
                Assert.Equal("0 - Ostali|5 - Veleprodaja", Izvrsi("select string_agg(sifra || ' - ' || naziv, '|' order by naziv) from adresar.grupapartnera"));
                ComboBox combo = Polje<ComboBox>(forma, "comboGrupaPartnera");
                // The main window's group combo is refilled after the dialog closes and holds
                // exactly the two saved groups.
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal("5 - Veleprodaja", combo.GetItemText(combo.Items[1]));
            }
        }
    }
}
