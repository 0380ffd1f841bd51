/*
 * Tests the main partner window: searching, the saved OIB-search choice, the detail fields that
 * follow the selected row, adding and editing with save or cancel, and the refusals of a bad save
 * and of closing with unsaved edits. It also tests the OIB check-digit function and the
 * digits-only code box. Grid rows are read back through Nazivi, and the expected values come from
 * the data seeded by Napuni.
 */
using System.Windows.Forms;
using Adresar;
using Uvijek;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class PartneriTests
    {
        /// <summary>
        /// Returns the Naziv column of every grid row in grid order; it is empty when the filter
        /// matches nothing.
        /// </summary>
        private static string[] Nazivi(FormAdresarGlavni forma)
        {
            DataGridView mreza = Polje<DataGridView>(forma, "dgvPartneri");
            string[] nazivi = new string[mreza.Rows.Count];
            for (int i = 0; i < nazivi.Length; i++)
                nazivi[i] = mreza.Rows[i].Cells["Naziv"].Value.ToString();
            return nazivi;
        }

        private static void Trazi(FormAdresarGlavni forma, string tekst)
        {
            Polje<TextBox>(forma, "textBoxPretrazi").Text = tekst;
            // Setting the text alone does not filter; the search runs on the Enter key press
            // ('\r').
            Pozovi(forma, "textBoxPretrazi_KeyPress", new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void PretragaPoNazivuSifriIOibuKadJeOznacen()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                DataGridView mreza = Polje<DataGridView>(forma, "dgvPartneri");
                foreach (DataGridViewColumn kolona in mreza.Columns)
                    Assert.Equal(!kolona.Name.StartsWith("__"), kolona.Visible);
                Trazi(forma, "beta");
                Assert.Equal(new[] { "Beta j.d.o.o." }, Nazivi(forma));
                // "100" finds only Čokolada, through code 1003; Alfa, whose place Zagreb has
                // postal code 10000, is not found, so postal codes are not searched.
                Trazi(forma, "100");
                Assert.Equal(new[] { "Čokolada obrt" }, Nazivi(forma));
                // With the OIB box checked, as it is after Napuni, the beginning of Alfa's OIB
                // finds Alfa; once unchecked, the same text finds nothing.
                Trazi(forma, "694351");
                Assert.Equal(new[] { "Alfa d.o.o." }, Nazivi(forma));
                Polje<CheckBox>(forma, "checkBoxPretrazujPoOIBu").Checked = false;
                Trazi(forma, "694351");
                Assert.Empty(Nazivi(forma));
                // Tipka upisana u mrežu prelazi u okvir za pretragu.
                Pozovi(forma, "dgvPartneri_KeyPress", new KeyPressEventArgs('z'));
                Assert.Equal("z", Polje<TextBox>(forma, "textBoxPretrazi").Text);
            }
        }

        [Fact]
        public void IzborPretragePoOibuSeCuvaUMaticnomIVracaKodPokretanja()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
                Polje<CheckBox>(forma, "checkBoxPretrazujPoOIBu").Checked = false;
            Assert.Equal("False", Izvrsi("select postavka from adresar.maticni where nazivpostavke = 'partneripooibu'"));
            using (FormAdresarGlavni forma = Prozor())
                Assert.False(Polje<CheckBox>(forma, "checkBoxPretrazujPoOIBu").Checked);
        }

        [Fact]
        public void PomakUMreziPrikazujeDetaljeIZupanijuMjesta()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                DataGridView mreza = Polje<DataGridView>(forma, "dgvPartneri");
                // Row 1 is Beta; moving there fills name, place, country and the county of the
                // place.
                mreza.CurrentCell = mreza[0, 1];
                Assert.Equal("Beta j.d.o.o.", Polje<TextBox>(forma, "tbNaziv").Text);
                Assert.Equal("Split  21000", Polje<ComboBox>(forma, "comboBoxMjesto").Text);
                Assert.Equal("DE", Polje<myComboBox>(forma, "comboBoxDrzava").SelectedValue);
                Assert.Equal("Splitsko-dalmatinska županija", Polje<Label>(forma, "lblZupanija").Text);
            }
        }

        [Fact]
        public void NoviPartnerSeSpremaIPrikazujeAUredivanjeSeSpremaIliOdustaje()
        {
            Napuni();
            // Beta gets extra fields here so the test can check that none of them carry over to
            // the new partner.
            Izvrsi("update adresar.partneri set ziro_racun = 'HR1210010051863000160', eracunmail = 'racuni@beta.hr', b2g = true, pj = 'PJ2', adresaisporuke = 'Kaštela' where partnerid = 2");
            using (FormAdresarGlavni forma = Prozor())
            {
                DataGridView mreza = Polje<DataGridView>(forma, "dgvPartneri");
                mreza.CurrentCell = mreza[0, 1];
                Pozovi(forma, "dgvPartneri_KeyUp", new KeyEventArgs(Keys.Insert));
                // The proposed code is 4 although 1003 exists, so it is not the highest code plus
                // one; the country resets to HR rather than Beta's DE.
                Assert.Equal("4", Polje<NumericTextBox>(forma, "nmtbSifra").Text);
                Assert.Equal("HR", Polje<myComboBox>(forma, "comboBoxDrzava").SelectedValue);
                Polje<TextBox>(forma, "tbNaziv").Text = "Delta d.d.";
                Polje<ComboBox>(forma, "comboBoxMjesto").SelectedValue = 2;
                Polje<TextBox>(forma, "tbOIB").Text = "98765432106";
                // A valid OIB and a chosen place give a save with no message box.
                Assert.Empty(SDijalozima(() => Pozovi(forma, "btnSpremiPromjenePartneri_Click")));
                Assert.Contains("Delta d.d.", Nazivi(forma));
                Assert.Equal(1L, Izvrsi("select count(*) from adresar.partneri where sifra = 4 and naziv = 'Delta d.d.' and mjestoid = 2 and oib = '98765432106' and drzava = 'HR'"));
                // Ništa od prethodno prikazanog partnera (Beta) ne prelazi na novoga.
                Assert.Equal(1L, Izvrsi("select count(*) from adresar.partneri where sifra = 4 and ziro_racun = '' and eracunmail = '' and not b2g and pj = '' and adresaisporuke = ''"));

                // The new row is found by its name instead of an assumed position in the grid.
                mreza.CurrentCell = mreza[0, System.Array.IndexOf(Nazivi(forma), "Delta d.d.")];
                Pozovi(forma, "btnUredi_Click");
                Polje<TextBox>(forma, "tbNaziv").Text = "Delta 2 d.d.";
                Pozovi(forma, "btnSpremiPromjenePartneri_Click");
                Assert.Equal("Delta 2 d.d.", Izvrsi("select naziv from adresar.partneri where sifra = 4"));

                mreza.CurrentCell = mreza[0, System.Array.IndexOf(Nazivi(forma), "Delta 2 d.d.")];
                Pozovi(forma, "btnUredi_Click");
                Polje<TextBox>(forma, "tbNaziv").Text = "Krivo";
                // Cancel restores the saved name in the box, and the typed "Krivo" is never
                // stored.
                Pozovi(forma, "btnOdustani_partneri_Click");
                Assert.Equal("Delta 2 d.d.", Polje<TextBox>(forma, "tbNaziv").Text);
                Assert.Equal(0L, Izvrsi("select count(*) from adresar.partneri where naziv = 'Krivo'"));
            }
        }

        [Fact]
        public void SpremanjeOdbijaPrazanNazivNeispravanOibIZauzetuSifru()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                Pozovi(forma, "btnDodajPartner_Click");
                Polje<TextBox>(forma, "tbNaziv").Text = "Gama";
                // A name without a place is refused with the message, and nothing is stored.
                Assert.Equal(new[] { "Niste upisali naziv ili mjesto!" }, SDijalozima(() => Pozovi(forma, "btnSpremiPromjenePartneri_Click")));
                Assert.Equal(0L, Izvrsi("select count(*) from adresar.partneri where naziv = 'Gama'"));

                Polje<TextBox>(forma, "tbNaziv").Text = "";
                Polje<ComboBox>(forma, "comboBoxMjesto").SelectedValue = 1;
                Assert.Equal(new[] { "Niste upisali naziv ili mjesto!" }, SDijalozima(() => Pozovi(forma, "btnSpremiPromjenePartneri_Click")));

                Polje<TextBox>(forma, "tbNaziv").Text = "Gama";
                // This OIB differs from Alfa's valid one only in its last digit; the save is
                // refused with no message box, as the final count of Gama rows shows.
                Polje<TextBox>(forma, "tbOIB").Text = "69435151531";
                Assert.Empty(SDijalozima(() => Pozovi(forma, "btnSpremiPromjenePartneri_Click")));

                Polje<TextBox>(forma, "tbOIB").Text = "";
                // Code 2 already belongs to Beta, so the save is refused with the duplicate-code
                // message.
                Polje<NumericTextBox>(forma, "nmtbSifra").Text = "2";
                Assert.Equal(new[] { "Promijenite šifru! Upisana šifra već postoji." }, SDijalozima(() => Pozovi(forma, "btnSpremiPromjenePartneri_Click")));
                Assert.Equal(0L, Izvrsi("select count(*) from adresar.partneri where naziv = 'Gama'"));
            }
        }

        [Fact]
        public void Iso7064PrihvacaSamoOibSIspravnomKontrolnomZnamenkom()
        {
            Assert.True(kontrolniBroj.ISO7064("69435151530"));
            Assert.True(kontrolniBroj.ISO7064("12345678903"));
            // Refused: a wrong check digit, ten digits instead of eleven, and a letter in place of
            // a digit.
            Assert.False(kontrolniBroj.ISO7064("12345678901"));
            Assert.False(kontrolniBroj.ISO7064("1234567890"));
            Assert.False(kontrolniBroj.ISO7064("6943515153a"));
        }

        [Fact]
        public void ZatvaranjeSOtvorenimUredivanjemJeOdbijenoAEscZatvara()
        {
            Napuni();
            using (FormAdresarGlavni forma = Prozor())
            {
                Pozovi(forma, "btnUredi_Click");
                // While editing is open, closing is refused with a message and the window stays
                // visible.
                Assert.Equal(new[] { "Niste spremili promjene!!" }, SDijalozima(forma.Close));
                Assert.True(forma.Visible);
                Pozovi(forma, "btnOdustani_partneri_Click");
                // After cancelling the edit, Esc in the partner grid closes the window.
                Pozovi(forma, "dgvPartneri_KeyUp", new KeyEventArgs(Keys.Escape));
                Assert.False(forma.Visible);
            }
        }

        [Fact]
        public void PoljeSifrePrimaSamoZnamenke()
        {
            // The box is used without a form, and OnKeyPress is called directly.
            NumericTextBox sifra = new NumericTextBox { Text = "12" };
            KeyPressEventArgs slovo = new KeyPressEventArgs('a'), znamenka = new KeyPressEventArgs('3');
            Pozovi(sifra, "OnKeyPress", slovo);
            Pozovi(sifra, "OnKeyPress", znamenka);
            Assert.True(slovo.Handled);
            Assert.False(znamenka.Handled);
            // The letter is marked handled, so it is swallowed, and the digit passes; since no
            // text is typed here, the value stays 12.
            Assert.Equal(12, sifra.IntValue);
        }
    }
}
