using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Npgsql;

namespace Uvijek
{
    /// <summary>
    /// Mjesta i županije partnera iz sheme adresar.
    /// </summary>
    public static class Partneri
    {
        /// <summary>Mjesta za combo: prikaz "naziv  poštanski broj", vrijednost mjestoid.</summary>
        public static ComboBox comboMjesto(string connectionstring, ComboBox cb)
        {
            return puniCombo(cb, Baze.VratiTablicu("select naziv || '  ' || coalesce(postanskibroj, '') as prikaz, mjestoid from adresar.mjesto order by naziv, postanskibroj", connectionstring), "mjestoid");
        }

        /// <summary>Županije za combo: prikaz naziv, vrijednost zupanijaid.</summary>
        public static ComboBox comboZupanija(string connectionstring, ComboBox cb)
        {
            return puniCombo(cb, Baze.VratiTablicu("select naziv as prikaz, zupanijaid from adresar.zupanija order by naziv", connectionstring), "zupanijaid");
        }

        private static ComboBox puniCombo(ComboBox cb, System.Data.DataTable dt, string vrijednost)
        {
            cb.DisplayMember = "prikaz";
            cb.ValueMember = vrijednost;
            cb.DataSource = dt;
            return cb;
        }

        /// <summary>
        /// Naziv županije mjesta kao BSTR ("" kad mjesto nema županiju); pozivatelj ga čita s
        /// Marshal.PtrToStringBSTR.
        /// </summary>
        public static IntPtr _zupanija(string connectionstring, int mjestoid)
        {
            object naziv = Baze.npgsqlScalar("select zupanija.naziv from adresar.mjesto inner join adresar.zupanija on zupanija.zupanijaid = mjesto.zupanijaid where mjestoid = @mjestoid",
                connectionstring, true, new[] { new NpgsqlParameter("@mjestoid", mjestoid) });
            return Marshal.StringToBSTR(naziv.ToString());
        }
    }
}
