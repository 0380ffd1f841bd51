/*
 * Opening the main window on freshly seeded data must show no message box and must list all three
 * partners. With no groups present, the program must create group 0 named '....' and assign it to
 * all three partners. The form is disposed explicitly because it is created inside the lambda.
 */
using System.Windows.Forms;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class PokretanjeTests
    {
        [Fact]
        public void GlavniProzorSeOtvaraIPretragaBezTekstaDajeSvePartnere()
        {
            Napuni();
            FormAdresarGlavni forma = null;
            Assert.Empty(SDijalozima(() => forma = Prozor()));
            Assert.Equal(3, Polje<DataGridView>(forma, "dgvPartneri").Rows.Count);
            // Bez ijedne grupe program sam dodaje grupu 0 '....' i daje je svim partnerima.
            Assert.Equal(3L, Izvrsi("select count(*) from adresar.partneri inner join adresar.grupapartnera using (grupapartneraid) where grupapartnera.sifra = 0 and grupapartnera.naziv = '....'"));
            forma.Dispose();
        }
    }
}
