/*
 * Tests the static entry points that other code can call without an open main window. They cover
 * loading a partner_struct by id, the static lookups of a contact by its description and of a
 * partner name, and vratipartnera, which opens the main window as a modal picker. Each test first
 * reseeds the database with Napuni. The picker is driven inside SDijalozima, whose callback
 * searches, moves to a row and sends a key, and then the dialog is closed.
 */
using System.Windows.Forms;
using Xunit;
using static Adresar.Adresar_funkc;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class JavniPoziviTests
    {
        [Fact]
        public void PartnerPoIdUPoznatogITekstPraznogZaNepoznatog()
        {
            Napuni();
            partner_struct alfa = new partner_struct(1);
            Assert.Equal(1, alfa.sifra);
            // The expected text is the name padded to 40 characters, then "place, street number"
            // on a new line, then the OIB with the partner code in parentheses.
            Assert.Equal("Alfa d.o.o.".PadRight(40) + "\nZagreb, Ilica 1\n69435151530  (1)", alfa.tekst);
            // An unknown id does not throw: partnerid keeps the passed value, while name and text
            // stay empty.
            partner_struct nepoznat = new partner_struct(999);
            Assert.Equal(999, nepoznat.partnerid);
            Assert.Equal("", nepoznat.naziv);
            Assert.Equal("", nepoznat.tekst);
        }

        [Fact]
        public void KontaktPoOpisuINazivPartnera()
        {
            Napuni();
            Assert.Equal("091 111 222", FormAdresarGlavni.vratiKontaktPoOpisu(3, "mobitel"));
            Assert.Equal("", FormAdresarGlavni.vratiKontaktPoOpisu(3, "web"));
            // The name comes back with one trailing space, so callers that compare names must
            // allow for it.
            Assert.Equal("Beta j.d.o.o. ", FormAdresarGlavni.vratiPartnerNaziv(2));
            Assert.Equal("", FormAdresarGlavni.vratiPartnerNaziv(999));
        }

        [Fact]
        public void BiracVracaRedIzabranEnteromIliProslijedenogPartnera()
        {
            Napuni();
            bool dodavanje = true;
            partner_struct izabran = new partner_struct();
            SDijalozima(() => izabran = FormAdresarGlavni.vratipartnera(new partner_struct(1)), f =>
            {
                // In picker mode the new-partner button is hidden; the assertion below checks
                // this.
                dodavanje = Polje<Button>(f, "btnNoviPartner").Visible;
                Pozovi(f, "pretrazi");
                DataGridView mreza = Polje<DataGridView>(f, "dgvPartneri");
                // Row 1 of the full list is Beta, not the passed Alfa, so the result shows that
                // Enter returns the highlighted row.
                mreza.CurrentCell = mreza[0, 1];
                Tipka(mreza, Keys.Enter);
            });
            Assert.False(dodavanje);
            Assert.Equal("Beta j.d.o.o.", izabran.naziv);

            // Esc odustaje od izbora, pa se vraća proslijeđeni partner, a ne onaj na retku.
            SDijalozima(() => izabran = FormAdresarGlavni.vratipartnera(new partner_struct(1)), f =>
            {
                Pozovi(f, "pretrazi");
                DataGridView mreza = Polje<DataGridView>(f, "dgvPartneri");
                mreza.CurrentCell = mreza[0, 1];
                Pozovi(f, "dgvPartneri_KeyUp", new KeyEventArgs(Keys.Escape));
            });
            Assert.Equal("Alfa d.o.o.", izabran.naziv);

            // No callback is given, so any modal window that opens is simply closed, and the
            // passed partner Čokolada is what comes back.
            SDijalozima(() => izabran = FormAdresarGlavni.vratipartnera(new partner_struct(3), true));
            Assert.Equal("Čokolada obrt", izabran.naziv);
        }
    }
}
