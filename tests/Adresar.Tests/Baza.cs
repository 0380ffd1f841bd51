using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Adresar.Tests
{
    /// <summary>
    /// Testna baza adresar_test (test.sh je stvara iz sheme), njezini početni podaci i pomoć za
    /// pozivanje rukovatelja forme i zatvaranje dijaloga koje otvore.
    /// </summary>
    public static class Baza
    {
        static Baza()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Adresar.ini");
            File.WriteAllText(ini, Regex.Replace(File.ReadAllText(ini), "Database=[^;]*;", "Database=adresar_test;"));
        }

        /// <summary>
        /// Mjesta Zagreb (1) i Split (2); partneri Alfa (id 1, šifra 1), Beta (id 2, šifra 2) i
        /// Čokolada (id 3, šifra 1003) s kontaktima mobitel i fax; bez grupa partnera.
        /// </summary>
        public static void Napuni()
        {
            Izvrsi(@"truncate adresar.kontakti, adresar.partneri, adresar.mjesto, adresar.grupapartnera restart identity cascade;
                update adresar.maticni set postavka = '';
                insert into adresar.mjesto(naziv, postanskibroj, zupanijaid) values ('Zagreb', '10000', 21), ('Split', '21000', 17);
                insert into adresar.partneri(sifra, naziv, mjestoid, ulica, broj_ulice, oib, drzava) values
                    (1, 'Alfa d.o.o.', 1, 'Ilica', '1', '69435151530', 'HR'), (2, 'Beta j.d.o.o.', 2, 'Riva', '5', '12345678903', 'DE'),
                    (1003, 'Čokolada obrt', 1, 'Vlaška', '12', null, 'HR');
                insert into adresar.kontakti(partnerid, opis, broj) values (3, 'mobitel', '091 111 222'), (3, 'fax', '01 222 333');");
        }

        public static object Izvrsi(string naredba)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(Uvijek.Postavke.UcitajConnectionString()))
            {
                cn.Open();
                return new NpgsqlCommand(naredba, cn).ExecuteScalar();
            }
        }

        /// <summary>Glavni prozor, prikazan (Load je prošao) i s popisom svih partnera.</summary>
        public static FormAdresarGlavni Prozor()
        {
            FormAdresarGlavni forma = new FormAdresarGlavni();
            forma.Show();
            Pozovi(forma, "pretrazi");
            return forma;
        }

        public static T Polje<T>(object objekt, string ime)
        {
            return (T)objekt.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objekt);
        }

        /// <summary>Poziva privatnu metodu: rukovatelj događaja dobiva (objekt, e), metoda On... samo e.</summary>
        public static object Pozovi(object objekt, string metoda, EventArgs e = null)
        {
            MethodInfo m = objekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            int n = m.GetParameters().Length;
            return m.Invoke(objekt, n == 0 ? null : n == 1 ? new object[] { e } : new object[] { objekt, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Tipka kako je mreža dobiva pod Monom: za vrijeme uređivanja od polja za uređivanje kroz
        /// ProcessDialogKey, inače kroz OnKeyDown (KeyDown, pa ProcessDataGridViewKey).
        /// </summary>
        public static void Tipka(DataGridView mreza, Keys tipka)
        {
            if (mreza.IsCurrentCellInEditMode)
                typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mreza, new object[] { tipka });
            else
                Pozovi(mreza, "OnKeyDown", new KeyEventArgs(tipka));
        }

        /// <summary>
        /// Izvodi akciju; svaki modalni prozor koji otvori predaje se uDijalogu i zatim zatvara.
        /// Vraća tekstove prikazanih poruka (MessageBox).
        /// </summary>
        public static List<string> SDijalozima(Action akcija, Action<Form> uDijalogu = null)
        {
            List<string> poruke = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (tekst != null)
                        poruke.Add(((string)tekst.GetValue(f)).Trim());
                    else if (uDijalogu != null)
                        uDijalogu(f);
                    if (!f.IsDisposed)
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                akcija();
            }
            finally
            {
                timer.Dispose();
            }
            return poruke;
        }
    }
}
