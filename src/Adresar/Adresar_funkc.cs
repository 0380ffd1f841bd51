/*
 * Loads one business partner, with the name and postal code of its place, from the adresar schema
 * into a value struct. The constructor does all the work: it opens its own connection, runs one
 * parameterised query joining partneri to mjesto, and copies the first row into the fields. It
 * also builds a multi-line display text from them. If no row matches the id, every string field is
 * set to empty, both flags to false and sifra to 0, so callers always get initialised fields.
 */
using Npgsql;
using System;

namespace Adresar
{
    public  class Adresar_funkc
    {
        public Adresar_funkc() { }

        /// <summary>
        /// Snapshot of one partner row; the fields are filled only by the int constructor below.
        /// </summary>
        public struct partner_struct
        {
            public int partnerid;
            public int sifra;
            public string naziv;
            public string mjesto;
            public string ulica;
            public string broj_ulice;
            public string oib;
            public string postanskibroj;
            /// <summary>
            /// Multi-line display text composed from the other fields rather than read from the
            /// database.
            /// </summary>
            public string tekst;
            public string napomena;
            public string dodataknazivu;
            public string drzava;
            public string iban;
            public string poreznibroj;
            public string eracunmail;
            public string poslovnajedinica;
            public string adresaisporuke;
            public bool ppo;
            public bool eracun;
            
            /// <summary>
            /// The partnerid field keeps the requested id even when no row is found.
            /// </summary>
            public partner_struct(int _id)
            {
                partnerid = _id;
                using (NpgsqlConnection cn = new NpgsqlConnection(Uvijek.Postavke.UcitajConnectionString()))
                {
                    cn.Open();
                    // The inner join means a partner whose mjestoid has no matching mjesto row is
                    // treated as not found.
                    NpgsqlCommand cmd = new NpgsqlCommand("select partneri.naziv,mjesto.naziv as mjesto,partneri.ulica,partneri.broj_ulice, partneri.oib, mjesto.postanskibroj, partneri.napomena, coalesce(dodataknazivu,'') as dodataknazivu, partneri.drzava, ziro_racun, partneri.sifra as sifra, porezni_broj, ppo, eracun, eracunmail, b2g, pj, adresaisporuke " +
                      "FROM adresar.partneri " +
                      "INNER JOIN adresar.mjesto ON mjesto.mjestoid=partneri.mjestoid " +
                      "where partnerid=@partnerid", cn);
                    cmd.Parameters.AddWithValue("@partnerid", _id);

                    NpgsqlDataReader dr = cmd.ExecuteReader();

                    if (dr.HasRows)
                    {
                        // Only the first row is read.
                        dr.Read();
                        naziv = (string)dr["naziv"];
                        dodataknazivu = (string)dr["dodataknazivu"];
                        mjesto = (string)dr["mjesto"];
                        ulica = (string)dr["ulica"];
                        broj_ulice = (string)dr["broj_ulice"];
                        // A database null oib becomes an empty string here, and so it also shows
                        // as empty in tekst.
                        oib = (dr["oib"] == DBNull.Value ? "" : (string)dr["oib"]);
                        // DBNull.ToString() yields an empty string, so nulls in this and the next
                        // four columns become "".
                        poreznibroj = dr["porezni_broj"].ToString().Trim();
                        postanskibroj = dr["postanskibroj"].ToString();
                        drzava = dr["drzava"].ToString();
                        iban = dr["ziro_racun"].ToString();
                        napomena = dr["napomena"].ToString();
                        // The name is forced to exactly 40 characters, padded or cut, before the
                        // other lines are added. For example, "Alfa" with no addition, "Zagreb",
                        // "Ilica", "5", oib "123" and id 7 gives "Alfa" plus 36 spaces, then
                        // "\nZagreb, Ilica 5\n123  (7)".
                        tekst = naziv.PadRight(40).Substring(0, 40) + (dodataknazivu != "" ? "\n" + dodataknazivu.Trim() : "") + "\n" + mjesto.Trim() + ", " + ulica.Trim() + " " + broj_ulice.Trim() + "\n" + oib + "  (" + partnerid.ToString() + ")";
                        sifra = (int)dr["sifra"];
                        ppo = (bool)dr["ppo"];
                        eracun = (bool)dr["eracun"];
                        eracunmail = Uvijek.xx.Prazno(dr["eracunmail"]) ? "" : (string)dr["eracunmail"];
                        poslovnajedinica = (string)dr["pj"];
                        adresaisporuke = (string)dr["adresaisporuke"];
                    }
                    else //ako za taj partnerid nisu pronađene postavke, postavi sve na nešto
                    {
                        // The chained assignment gives every one of these string fields the same
                        // empty string.
                        naziv = dodataknazivu = iban = drzava = mjesto = poreznibroj = ulica = broj_ulice = oib = postanskibroj = tekst =napomena = "";
                        sifra = 0;
                        ppo = false;
                        eracun = false;
                        eracunmail = "";
                        poslovnajedinica = "";
                        adresaisporuke = "";
                    }
                }


            }
        }
    }
}
