using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Uvijek
{
    /// <summary>
    /// Ispis tablica. Napisan je put u PDF (PrintajPDF true, PrintDialog false): datoteka s nazivom
    /// naslova ide u mapu Dokumenti i otvara se programom sustava za PDF. Ispis na pisač nije dio
    /// ovog programa.
    /// </summary>
    public static class printer
    {
        public static bool PrintajPDF;
        public static bool PrintDialog;

        /// <summary>
        /// Naslov i datum ispisa na vrhu svake stranice, pa nazivi stupaca i redovi tablice u
        /// neproporcionalnom fontu zadane veličine, na A4 položeno; preširok red smanjuje stranicu
        /// na širinu papira.
        /// </summary>
        public static void posaljiTablicuNaIspis(DataTable dt, string naslov, int fontvelicina = 10)
        {
            if (GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = new NeproporcionalniFont();
            int[] sirine = new int[dt.Columns.Count];
            foreach (DataColumn kolona in dt.Columns)
            {
                sirine[kolona.Ordinal] = kolona.ColumnName.Length;
                foreach (DataRow red in dt.Rows)
                    sirine[kolona.Ordinal] = Math.Max(sirine[kolona.Ordinal], red[kolona].ToString().Length);
            }
            string[] redovi = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
                redovi[i] = spoji(sirine, dt.Rows[i].ItemArray);
            object[] nazivi = new object[dt.Columns.Count];
            foreach (DataColumn kolona in dt.Columns)
                nazivi[kolona.Ordinal] = kolona.ColumnName;
            string zaglavlje = spoji(sirine, nazivi);
            string vrh = naslov + "    (ispisano " + DateTime.Now.ToString("dd.MM.yyyy. HH:mm") + ")";

            XFont font = new XFont("Courier New", fontvelicina, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
            PdfDocument pdf = new PdfDocument();
            pdf.Info.Title = naslov;
            const double rub = 30;
            int sljedeci = 0;
            do
            {
                PdfPage stranica = pdf.AddPage();
                stranica.Size = PageSize.A4;
                stranica.Orientation = PageOrientation.Landscape;
                using (XGraphics g = XGraphics.FromPdfPage(stranica))
                {
                    double mjerilo = Math.Min(1, (stranica.Width.Point - 2 * rub) / g.MeasureString(zaglavlje, font).Width);
                    g.ScaleTransform(mjerilo);
                    double x = rub / mjerilo, y = rub / mjerilo, dno = (stranica.Height.Point - rub) / mjerilo, visina = font.GetHeight();
                    g.DrawString(vrh + "    str. " + pdf.PageCount, font, XBrushes.Black, x, y, XStringFormats.TopLeft);
                    y += 2 * visina;
                    g.DrawString(zaglavlje, font, XBrushes.Black, x, y, XStringFormats.TopLeft);
                    y += visina;
                    g.DrawString(new string('-', zaglavlje.Length), font, XBrushes.Black, x, y, XStringFormats.TopLeft);
                    for (y += visina; sljedeci < redovi.Length && y + visina <= dno; sljedeci++, y += visina)
                        g.DrawString(redovi[sljedeci], font, XBrushes.Black, x, y, XStringFormats.TopLeft);
                }
            } while (sljedeci < redovi.Length);

            string ime = naslov;
            foreach (char c in Path.GetInvalidFileNameChars())
                ime = ime.Replace(c, '-');
            string mapa = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(mapa);
            string datoteka = Path.Combine(mapa, ime + ".pdf");
            pdf.Save(datoteka);
            try
            {
                // Mono na Linuxu ne otvara datoteku sam, nego preko xdg-open.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + datoteka + "\"");
                else
                    Process.Start(datoteka);
            }
            catch (Exception nn)
            {
                Greska.spremigresku("PDF je spremljen u " + datoteka + ", ali ga nije moguće otvoriti.", true, nn.ToString());
            }
        }

        /// <summary>Vrijednosti poravnate udesno na širine stupaca, odvojene razmakom.</summary>
        private static string spoji(int[] sirine, object[] vrijednosti)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sirine.Length; i++)
                sb.Append(i == 0 ? "" : " ").Append(vrijednosti[i].ToString().PadLeft(sirine[i]));
            return sb.ToString();
        }

        /// <summary>
        /// Kad sustav nema traženi font (Courier New izvan Windowsa), PDF dobiva DejaVu Sans Mono,
        /// neproporcionalni font s hrvatskim slovima.
        /// </summary>
        private class NeproporcionalniFont : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo("DejaVuSansMono");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf");
            }
        }
    }
}
