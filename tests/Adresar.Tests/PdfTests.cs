/*
 * Adds 60 partners to the seeded three so that the printed list needs more than one page. It then
 * prints the list, takes the newest matching PDF from the Documents folder, and extracts its text
 * with the pdftotext command. Finally it checks seeded rows, the last added row and the
 * second-page marker.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static Adresar.Tests.Baza;

namespace Adresar.Tests
{
    public class PdfTests
    {
        [Fact]
        public void ListaSvihPartneraUPdfuImaSveRedoveNaViseStranica()
        {
            Napuni();
            // Codes 101 to 160 and names Partner 1 to Partner 60, all in Split; each OIB is g
            // left-padded with zeros to 11 digits, for example 7 becomes 00000000007.
            Izvrsi("insert into adresar.partneri(sifra, naziv, mjestoid, oib) select 100 + g, 'Partner ' || g, 2, lpad(g::text, 11, '0') from generate_series(1, 60) g");
            // One second earlier, so that a file written in the same second still passes the
            // timestamp check.
            DateTime pocetak = DateTime.Now.AddSeconds(-1);
            using (FormAdresarGlavni forma = Prozor())
                SDijalozima(() => Pozovi(forma, "btnIspisiPartnere_Click"));
            Assert.False(Uvijek.printer.PrintajPDF);

            string pdf = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Partneri -- *.pdf").OrderBy(File.GetLastWriteTime).Last();
            Assert.True(File.GetLastWriteTime(pdf) >= pocetak);
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            string tekst = Process.Start(psi).StandardOutput.ReadToEnd();
            // The PDF is deleted before the assertions, so a failure does not leave it behind.
            File.Delete(pdf);
            Assert.Contains("Čokolada obrt", tekst);
            Assert.Contains("Split, Riva 5", tekst);
            Assert.Contains("69435151530", tekst);
            Assert.Contains("Partner 60", tekst);
            Assert.Contains("str. 2", tekst);
        }
    }
}
