/*
 * Lets a user browse, search and pick partners stored in the adresar schema of a PostgreSQL
 * database, edit a partner's details and its contact rows, and, through the static vratipartnera,
 * act as a picker dialog for other code. Partner rows come from one base query, which pretrazi may
 * extend with a WHERE clause, and puniDGVPartneri loads them into dgvPartneri. Entering a grid
 * cell copies that row's hidden "__" columns into the detail controls and reloads the partner's
 * contacts. Editing switches which areas are enabled through paired dozvoli/zabrani methods, and
 * the shared novi flag tells the partner save whether to INSERT or UPDATE. The form refuses to
 * close while a save button is visible.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using Uvijek;
using Npgsql;
using static Adresar.Adresar_funkc;

#endregion

namespace Adresar
{
    public partial class FormAdresarGlavni : Form
    {
        /// <summary>
        /// Search box; pretrazi turns its text into the WHERE clause of naredbapartneri.
        /// </summary>
        private TextBox textBoxPretrazi;
        /// <summary>
        /// Public so that vratipartnera can read the current row after the dialog has closed.
        /// </summary>
        public dgvEnter dgvPartneri;
        /// <summary>
        /// The DataTable from the last puniDGVPartneri call, replaced on every reload.
        /// </summary>
        public DataTable _partneri;
        /// <summary>
        /// When false, both dozvoli* methods do nothing and Load leaves the new/edit partner
        /// buttons hidden, so the form can only be used for picking.
        /// </summary>
        public bool dodavanje = true;
        /// <summary>
        /// Load fills comboBoxMjesto only when this is true; the constructor sets it true.
        /// </summary>
        public bool mjesta;
        /// <summary>
        /// The current partner query, either the base text or the base plus the search filter; the
        /// cancel and save reloads reuse it so the filter stays in place.
        /// </summary>
        private string naredbapartneri = sqlnaredbapartneri;
        /// <summary>
        /// Columns with plain aliases are shown, and the "__" columns are read by name in
        /// prikaziDetalje and the save handlers, so renaming an alias breaks those lookups. The
        /// inner join lists only partners whose mjestoID matches a place. Adresa wraps both parts
        /// in coalesce so one null part does not null the whole text, e.g. ulica 'Ilica' with a
        /// null broj gives 'Ilica '.
        /// </summary>
        private const string sqlnaredbapartneri = "select sifra as \"Šifra\", adresar.Partneri.naziv AS \"Naziv\", adresar.Mjesto.naziv as \"Mjesto\", coalesce(adresar.Partneri.ulica,'')||' '||coalesce(adresar.Partneri.broj_ulice,'') as \"Adresa\", adresar.Partneri.OIB as \"OIB\",adresar.Partneri.broj_ulice as \"__broj\",adresar.Partneri.ulica as \"__ulica\",adresar.Partneri.Porezni_broj as \"__pb\", adresar.Partneri.napomena as __nap, adresar.Mjesto.postanskibroj as __postanski, adresar.partneri.ziro_racun as __ziro, adresar.partneri.dodataknazivu as __dodataknazivu, partneri.unapomenu as __unapomenu, partneri.drzava as __drzava, adresar.Partneri.partnerID as __partnerid, grupapartneraid as __grupapartneraid, ppo as __ppo, eracun as __eracun, eracunmail as __eracunmail, b2g as __b2g, adresaisporuke as __adresaisporuke, pj as __pj FROM adresar.partneri INNER JOIN adresar.Mjesto on adresar.partneri.mjestoID=adresar.mjesto.mjestoID";

        public FormAdresarGlavni()
        {
            InitializeComponent();
            // The group combo is filled before Load so that prikaziDetalje can set SelectedValue
            // to a group id that is already in its list.
            comboGrupaPartnera = puniComboGrupaPartnera(Postavke.UcitajConnectionString(), comboGrupaPartnera);
            // An object initializer such as the one in vratipartnera runs after this constructor,
            // so its dodavanje value replaces this true.
            dodavanje = true;
            mjesta = true;
        }

        /// <summary>
        /// Binds the partner groups to cb and returns it; callers assign the result back to their
        /// own field. If the group table is empty, it first creates a placeholder group and gives
        /// it to every partner that has no group. On an exception it logs the error and returns a
        /// new, unbound myComboBox.
        /// </summary>
        public static myComboBox puniComboGrupaPartnera(string connectionstring, myComboBox cb)
        {
            try
            {
                // Display text is "sifra - naziv", e.g. sifra 3 and naziv 'Kupci' give '3 -
                // Kupci', and the rows are sorted by name.
                DataTable dt = Uvijek.Baze.VratiTablicu("SELECT sifra || ' - ' || naziv as \"display\",grupapartneraid from adresar.grupapartnera order by naziv", connectionstring);
                if (dt.Rows.Count < 1)
                {
                    using (NpgsqlConnection con = new NpgsqlConnection(Uvijek.Postavke.UcitajConnectionString()))
                    {
                        con.Open();
                        // RETURNING makes ExecuteScalar yield the new group's id, which is then
                        // cast to int.
                        NpgsqlCommand command = new NpgsqlCommand("INSERT INTO adresar.grupapartnera(sifra,naziv) VALUES (0,'....') RETURNING grupapartneraid", con);
                        int grupapartneraid = (int)command.ExecuteScalar();

                        // Gives the new group to partners without one; prikaziDetalje unboxes
                        // __grupapartneraid with an int cast, which needs a non-null value.
                        command = new NpgsqlCommand("UPDATE adresar.partneri set grupapartneraid=" + grupapartneraid.ToString().Trim() + " where grupapartneraid IS NULL", con);
                        command.ExecuteNonQuery();
                    }
                    // Reloads the list so that it now holds the placeholder group.
                    dt = Uvijek.Baze.VratiTablicu("SELECT sifra || ' - ' || naziv as \"display\",grupapartneraid from adresar.grupapartnera order by naziv", connectionstring);
                }
                cb.DataSource = dt;
                // With grupapartneraid as the ValueMember, SelectedValue is the id that the
                // partner save writes.
                cb.ValueMember = "grupapartneraid";
                cb.DisplayMember = "display";
                return cb;
            }
            catch (Exception nn)
            {
                Greska.spremigresku("Dogodila se pogreška kod preuzimanja grupe partnera!", true, nn.ToString(), "");
                return new Uvijek.myComboBox();
            }
        }

        private void FormAdresarGlavni_Load(object sender, EventArgs e)
        {
            // Reads the stored "search by OIB" setting.
            object postavka = Uvijek.Baze.npgsqlScalar("select postavka from adresar.maticni where nazivpostavke='partneripooibu'");
            // A blank setting counts as checked; any other value goes through Convert.ToBoolean,
            // so "False" unchecks the box. A change here raises CheckedChanged, which writes the
            // setting back.
            checkBoxPretrazujPoOIBu.Checked = (postavka.ToString() == "") || Convert.ToBoolean(postavka);
            if (mjesta)
                comboBoxMjesto = Partneri.comboMjesto(Postavke.UcitajConnectionString(), comboBoxMjesto);
            // The country list comes from the embedded Drzave.csv resource; "HR" is then selected
            // as the default.
            comboBoxDrzava = Uvijek.combo.puniComboTablica(Uvijek.Tekst.csvUDataTable(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Adresar.Resources.Drzave.csv")), comboBoxDrzava, true);
            comboBoxDrzava.SelectedValue = "HR";
            dgvKontakti.RowsDefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            // The partner grid is not filled here; partners appear after a search, and Enter on an
            // empty search box loads them all.
            if (dodavanje)
                btnNoviPartner.Visible = btnUrediPartner.Visible = true;
            textBoxPretrazi.Focus();
        }

        /// <summary>
        /// Reloads the partner grid and keeps the user's place. When partid is 0 and a cell is
        /// current, it remembers the sort column and the current partner id. After the load it
        /// sorts again and, unless the call comes from a search, moves back to that partner.
        /// </summary>
        public void puniDGVPartneri(string naredba, int partid = 0,bool pretrazi=false)
        {
            // Sort column used on the first load, before any row is current.
            string kolona = "Naziv";
            if (dgvPartneri.CurrentCell != null & partid == 0)
            {
                kolona = dgvPartneri.SortedColumn.Name;
                partid = (int)dgvPartneri.CurrentRow.Cells["__partnerid"].Value;
            }
            _partneri = Baze.VratiTablicu(naredba);
            dgvPartneri.DataSource = _partneri;
            dgvPartneri = Baze.MakniKolone(dgvPartneri);
            // Autosize is turned off first; otherwise the designer's AllCells mode would override
            // the fixed widths set below.
            dgvPartneri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvPartneri.Columns["Šifra"].Width = 50;
            dgvPartneri.Columns["Naziv"].Width = 170;
            dgvPartneri.Columns["Mjesto"].Width = 80;
            dgvPartneri.Columns["Adresa"].Width = 80;
            dgvPartneri.Columns["OIB"].Width = 90;
            // Sorts again by the remembered column only if that column still exists.
            if (dgvPartneri.Columns[kolona] != null)
                dgvPartneri.Sort(dgvPartneri.Columns[kolona], ListSortDirection.Ascending);
            // A search result may not contain the earlier partner, so pretrazi passes true and the
            // grid stays at its first row.
            if (partid != 0 & !pretrazi)
            {
                // Finds the row by comparing ids as strings. Setting CurrentCell then raises
                // CellEnter, which refreshes the details and contacts.
                int rw = (from DataGridViewRow r in dgvPartneri.Rows where r.Cells["__partnerid"].Value.ToString() == partid.ToString() select r.Index).First();
                dgvPartneri.CurrentCell = dgvPartneri[0, rw];
                dgvPartneri.FirstDisplayedScrollingRowIndex = rw;
            }
        }

        private void comboBoxMjesto_SelectedValueChanged(object sender, EventArgs e)
        {
            // Created skips the events raised while the combo is bound before its handle exists;
            // SelectedValue is null when nothing is selected.
            if (comboBoxMjesto.Created & !(comboBoxMjesto.SelectedValue == null))
            {
                try
                {
                    // _zupanija returns a BSTR pointer, which is read into the label text.
                    lblZupanija.Text = Marshal.PtrToStringBSTR(Partneri._zupanija(Postavke.UcitajConnectionString(), Convert.ToInt32(comboBoxMjesto.SelectedValue)));
                }
                catch (Exception nn)
                {
                    Greska.spremigresku(nn.ToString());
                }
            }
        }

        private void dgvPartneri_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell change loads the new row's contacts first and then its detail fields.
            prikaziKontakte();
            prikaziDetalje();
        }

        private void prikaziKontakte()
        {
            // No contacts are loaded for a row whose Šifra is -1.
            if (Convert.ToInt32(dgvPartneri.Rows[dgvPartneri.CurrentCellAddress.Y].Cells["Šifra"].Value) != -1)
            {
                int partnerid = Convert.ToInt32(dgvPartneri.Rows[dgvPartneri.CurrentCellAddress.Y].Cells["__partnerid"].Value);
                // "__brisi" starts as one space. btnBrisiKontakt sets it to "D" and
                // btnSpremiKontakte reads it; "__Šifra" is the contact id, which is null for rows
                // not yet saved.
                string upit = "select adresar.Kontakti.kontaktiID as \"__Šifra\", adresar.Kontakti.opis as \"Opis\", adresar.Kontakti.broj as \"Broj\", adresar.Kontakti.email as \"E-mail\", adresar.Kontakti.napomena as \"Napomena\", ' ' as \"__brisi\" from adresar.Kontakti where kontakti.partnerID=" + partnerid;
                DataTable kontakti = Baze.VratiTablicu(upit);
                dgvKontakti.DataSource = kontakti;
                dgvKontakti = Baze.MakniKolone(dgvKontakti);
                dgvKontakti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                // gore ispod datasource postavio sam maximum input length za polja koje zelim ograniciti
                ((DataGridViewTextBoxColumn) dgvKontakti.Columns["Opis"]).MaxInputLength = 50;
                ((DataGridViewTextBoxColumn) dgvKontakti.Columns["Broj"]).MaxInputLength = 20;
                ((DataGridViewTextBoxColumn) dgvKontakti.Columns["E-mail"]).MaxInputLength = 50;
                ((DataGridViewTextBoxColumn) dgvKontakti.Columns["Napomena"]).MaxInputLength = 100;
            }
        }

        private void prikaziDetalje()
        {
            // Copies the current row into the detail controls; only the OIB is trimmed.
            nmtbSifra.Text = dgvPartneri.CurrentRow.Cells["Šifra"].Value.ToString();
            tbNaziv.Text = dgvPartneri.CurrentRow.Cells["Naziv"].Value.ToString();
            tbDodatakNazivu.Text = dgvPartneri.CurrentRow.Cells["__dodataknazivu"].Value.ToString();
            tbUlica.Text = dgvPartneri.CurrentRow.Cells["__ulica"].Value.ToString();
            tbBroj.Text = dgvPartneri.CurrentRow.Cells["__broj"].Value.ToString();
            tbOIB.Text = dgvPartneri.CurrentRow.Cells["OIB"].Value.ToString().Trim();
            tbPorezni_broj.Text = dgvPartneri.CurrentRow.Cells["__pb"].Value.ToString();
            tbNapomena.Text = dgvPartneri.CurrentRow.Cells["__nap"].Value.ToString();
            tbUNapomenu.Text = dgvPartneri.CurrentRow.Cells["__unapomenu"].Value.ToString();
            tbZiroracun.Text = dgvPartneri.CurrentRow.Cells["__ziro"].Value.ToString();
            // Places are matched by exact display text, the name, two spaces and the postal code,
            // e.g. 'Split' and '21000' give 'Split  21000'. This must match the format comboMjesto
            // displays, and no match gives -1, which clears the selection.
            comboBoxMjesto.SelectedIndex = comboBoxMjesto.FindStringExact(dgvPartneri.CurrentRow.Cells["Mjesto"].Value.ToString() + "  " + dgvPartneri.CurrentRow.Cells["__postanski"].Value.ToString());
            comboBoxDrzava.SelectedValue = dgvPartneri.CurrentRow.Cells["__drzava"].Value.ToString();
            // The int unboxing needs a non-null group id; puniComboGrupaPartnera fills in null
            // groups when it creates the placeholder.
            comboGrupaPartnera.SelectedValue = (int)dgvPartneri.CurrentRow.Cells["__grupapartneraid"].Value;
            checkBoxPPO.Checked = Convert.ToBoolean(dgvPartneri.CurrentRow.Cells["__ppo"].Value);
            checkBoxERacun.Checked = Convert.ToBoolean(dgvPartneri.CurrentRow.Cells["__eracun"].Value);
            tbERacunMail.Text = dgvPartneri.CurrentRow.Cells["__eracunmail"].Value.ToString();
            checkBoxB2G.Checked = Convert.ToBoolean(dgvPartneri.CurrentRow.Cells["__b2g"].Value);
            tbPoslovnaJedinica.Text = dgvPartneri.CurrentRow.Cells["__pj"].Value.ToString();
            tbAdresaIsporuke.Text = dgvPartneri.CurrentRow.Cells["__adresaisporuke"].Value.ToString();
        }

        /// <summary>
        /// Shared flag. When true, the partner save INSERTs. btnNoviKontakt sets it for a new
        /// contact, and editKontakti and both cancel handlers reset it.
        /// </summary>
        public bool novi = false;

        /// <summary>
        /// Switches the current partner into edit mode as an UPDATE. Countries left blank are set
        /// to HR, and the prefix is cleared so the saved šifra is just the number field.
        /// </summary>
        private void btnUredi_Click(object sender, EventArgs e)
        {
            if (dgvPartneri.Rows.Count > 0)
            {
                dozvoliUredjivanjePartneri();
                novi = false;
                if (dgvPartneri.CurrentRow.Cells["__drzava"].Value.ToString().Trim() == "")
                    comboBoxDrzava.SelectedValue = "HR";
                lblprefiks.Text = "";
            }
        }

        private void btnOdustani_partneri_Click(object sender, EventArgs e)
        {
            // The reload reselects the current partner, and the CellEnter that follows overwrites
            // the detail fields, discarding unsaved edits.
            puniDGVPartneri(naredbapartneri);
            zabraniUredjivanjePartneri();
            dgvPartneri.Focus();
            novi = false; 
        }

        /// <summary>
        /// Opens the detail box for editing and disables the partner grid, the search box and all
        /// contact controls, so the current row cannot change while editing.
        /// </summary>
        private void dozvoliUredjivanjePartneri()
        {
            if (dodavanje)
            {
                groupBoxDetalji.Enabled = true;
                groupBoxDetalji.BackColor = Color.SteelBlue;
                btnSpremiPromjene.Visible = true;
                btnOdustani_partneri.Visible = true;
                groupBoxKontakti.Enabled = false;
                btnNoviKontakt.Enabled = false;
                btnBrisiKontakt.Enabled = false;
                btnUrediKontakte.Enabled = false;
                groupBoxPartneri.Enabled = false;
                textBoxPretrazi.Enabled = false;
                tbNaziv.Focus();
            }
        }
        /// <summary>
        /// Reverses dozvoliUredjivanjePartneri; the two panels are not changed here.
        /// </summary>
        private void zabraniUredjivanjePartneri()
        {
            groupBoxDetalji.Enabled = false;
            groupBoxDetalji.BackColor = Color.LightSteelBlue;
            btnSpremiPromjene.Visible = false;
            btnOdustani_partneri.Visible = false;
            groupBoxKontakti.Enabled = true;
            btnNoviKontakt.Enabled = true;
            btnBrisiKontakt.Enabled = true;
            btnUrediKontakte.Enabled = true;
            groupBoxPartneri.Enabled = true;
            textBoxPretrazi.Enabled = true;
        }
        /// <summary>
        /// Locks the partner side while contacts are being edited; the contact grid itself stays
        /// usable.
        /// </summary>
        private void dozvoliUredjivanjeKontakti()
        {
            if (dodavanje)
            {
                groupBoxPartneri.Enabled = false;
                textBoxPretrazi.Enabled = false;
                groupBoxKontakti.BackColor = Color.SteelBlue;
                dgvKontakti.BackgroundColor = Color.SteelBlue;
                btnNoviPartner.Enabled = false;
                btnUrediPartner.Enabled = false;
            }
        }

        private void zabraniUredjivanjeKontakti()
        {
            // Also re-enables both panels, which btnNoviKontakt disables.
            groupBoxPartneri.Enabled = true;
            panelNovi.Enabled = true;
            panelNoviKontakt.Enabled = true;
            textBoxPretrazi.Enabled = true;
            groupBoxKontakti.BackColor = Color.LightSteelBlue;
            dgvKontakti.BackgroundColor = Color.LightSteelBlue;
            btnNoviPartner.Enabled = true;
            btnUrediPartner.Enabled = true;
        }

        /// <summary>
        /// Prepares an empty detail form for a new partner and sets novi so that the save INSERTs.
        /// </summary>
        private void btnDodajPartner_Click(object sender, EventArgs e)
        {
            dozvoliUredjivanjePartneri();
            // The prefix from the settings, or nothing, is shown in lblprefiks and put in front of
            // the number when the šifra is saved.
            lblprefiks.Text = Uvijek.xx.Prazno(Uvijek.Postavke.vratiPostavku("Opci", "prefikspartner")) ? "" : Uvijek.Postavke.vratiPostavku("Opci", "prefikspartner");
            // The next šifra is proposed from the highest partnerid, not from existing šifra
            // values, e.g. highest 57 gives 58, and an empty result gives 1. A šifra that already
            // exists is reported at save by the 23505 branch.
            object najv = Uvijek.Baze.npgsqlScalar("SELECT partnerid FROM adresar.partneri ORDER BY partnerid DESC LIMIT 1", null, true, null, true);
            nmtbSifra.Text = (najv.ToString()=="")?"1":((int)najv+1).ToString();
            tbNaziv.Text = string.Empty;
            tbDodatakNazivu.Text = string.Empty;
            // Value 0 clears the place, so the save check makes the user pick one.
            comboBoxMjesto.SelectedValue = 0;
            // Mono selects the first place for a value no item has, where .NET clears the selection.
            if (!Equals(comboBoxMjesto.SelectedValue, 0)) comboBoxMjesto.SelectedIndex = -1;
            comboBoxDrzava.SelectedValue = "HR";
            // Defaults to the first group in name order.
            comboGrupaPartnera.SelectedIndex = 0;
            tbNapomena.Text = string.Empty;
            tbUNapomenu.Text = string.Empty;
            tbOIB.Text = string.Empty;
            tbPorezni_broj.Text = string.Empty;
            tbUlica.Text = string.Empty;
            tbBroj.Text = string.Empty;
            tbZiroracun.Text = string.Empty;
            tbERacunMail.Text = string.Empty;
            tbPoslovnaJedinica.Text = string.Empty;
            tbAdresaIsporuke.Text = string.Empty;
            checkBoxPPO.Checked = checkBoxERacun.Checked = checkBoxB2G.Checked = false;
            novi = true;
        }

        /// <summary>
        /// Builds the partner query from the search text and reloads the grid with it.
        /// </summary>
        private void pretrazi()
        {
            // A blank search goes back to the unfiltered base query.
            if (textBoxPretrazi.Text.Trim() == string.Empty)
                naredbapartneri = sqlnaredbapartneri;

            else
            {
                // Doubles single quotes so the text stays inside the SQL literals, e.g. O'Neil
                // becomes O''Neil.
                string trazi = textBoxPretrazi.Text.Replace("'", "''");
                string poOIBu = "";
                if (checkBoxPretrazujPoOIBu.Checked) poOIBu = "or adresar.partneri.oib LIKE '%" + trazi + "%'";
                // Name and name addition are compared in upper case. The šifra is turned into text
                // with to_char so it matches as a substring, e.g. '12' matches šifra 120. The OIB
                // condition is added only when the checkbox is ticked.
                naredbapartneri = sqlnaredbapartneri + " WHERE upper(adresar.partneri.naziv) LIKE '%" +
                                  trazi.Trim().ToUpper() +
                "%' or to_char(adresar.partneri.sifra,'99999999999999') LIKE '%" +
                                  trazi.ToUpper() + "%' or upper(adresar.partneri.dodataknazivu) LIKE '%" + 
                                  trazi.ToUpper()+ "%' " + poOIBu;
                // Contacts are cleared because the partner they belong to may not be in the new
                // result.
                dgvKontakti.DataSource = null;
                dgvKontakti.Refresh();
            }
            // Passes true so the grid does not try to go back to the earlier partner.
            puniDGVPartneri(naredbapartneri,0,true);
            textBoxPretrazi.DeselectAll();
            // Puts the caret at the end so typing continues after the text.
            textBoxPretrazi.SelectionStart = textBoxPretrazi.Text.Length;
        }

        private void dgvPartneri_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    btnDodajPartner_Click(sender, e);
                    break;
                // Escape closes without setting OK, so vratipartnera returns the partner it was
                // given.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Sends a key typed in the grid to the search box; this handler is also attached to the
        /// contacts grid. Enter is ignored because KeyDown handles it, and nothing happens while
        /// the partner grid is disabled.
        /// </summary>
        private void dgvPartneri_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!groupBoxPartneri.Enabled || e.KeyChar == '\r')
                return;
            textBoxPretrazi.Focus();
            textBoxPretrazi.Text = Tekst.tipke(e);
            textBoxPretrazi.SelectionStart = textBoxPretrazi.Text.Length;
        }

        private void dgvPartneri_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // SuppressKeyPress keeps Enter from also reaching KeyPress and from moving the
                    // grid to the next row. The current row at close is what vratipartnera
                    // returns; OK tells it a partner was picked.
                    e.SuppressKeyPress = true;
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }


        private void dgvKontakti_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    btnNoviKontakt_Click(sender, e);
                    break;
                case Keys.Delete:
                    btnBrisiKontakt_Click(sender, e);
                    break;
            }
        }

        private void textBoxPretrazi_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyPress handler has already run the search on Enter; this just moves focus to
            // the results.
            if (e.KeyData == Keys.Return)
                dgvPartneri.Focus();
            if (e.KeyData == Keys.Escape)
                Close();
        }

        private void btnUrediKontakte_Click(object sender, EventArgs e)
        {
            if (dgvKontakti.CurrentCell != null)
            {
                // BeginEdit raises CellBeginEdit, which runs editKontakti to show the save and
                // cancel buttons.
                dgvKontakti.BeginEdit(false);
            }
        }

        /// <summary>
        /// Enters contact edit mode. It shows save and cancel, makes column 0 (the id, first in the
        /// query) read-only, and moves the cursor off that column.
        /// </summary>
        private void editKontakti()
        {
            if (dgvKontakti.RowCount > 0)
            {
                // Resetting here means the novi that btnNoviKontakt sets is cleared as soon as its
                // BeginEdit starts.
                novi = false;
                dozvoliUredjivanjeKontakti();
                btnSpremiKontakte.Visible = true;
                btnOdustaniKontakti.Visible = true;
                dgvKontakti.Columns[0].ReadOnly = true;
                if (dgvKontakti.CurrentCell.ColumnIndex == 0)
                    dgvKontakti.CurrentCell = dgvKontakti[1, dgvKontakti.CurrentCell.RowIndex];
                // Marks the edited cell.
                dgvKontakti.CurrentCell.Style.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// While the contacts area has focus, the selection highlight moves from the partner grid
        /// to the contact grid and the buttons show their shortcut keys; Leave undoes both.
        /// </summary>
        private void groupBoxKontakti_Enter(object sender, EventArgs e)
        {
            dgvPartneri.RowsDefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            dgvKontakti.RowsDefaultCellStyle.SelectionBackColor = Color.Empty;
            btnNoviKontakt.Text = "Novi &kontakt (Insert)";
            btnUrediKontakte.Text = "Uredi &podatke (Enter)";
            btnBrisiKontakt.Text = "Briši kontakt (Del)";
        }

        private void groupBoxKontakti_Leave(object sender, EventArgs e)
        {
            dgvPartneri.RowsDefaultCellStyle.SelectionBackColor = Color.Empty;
            dgvKontakti.RowsDefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            btnNoviKontakt.Text = "Novi &kontakt";
            btnUrediKontakte.Text = "Uredi &podatke";
            btnBrisiKontakt.Text = "Briši kontakt";
        }

        private void btnSpremiPromjenePartneri_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 of a null SelectedValue also gives 0, so having no place selected
            // fails the check too.
            if (Convert.ToInt32(comboBoxMjesto.SelectedValue) == 0 || tbNaziv.Text == string.Empty)
            {
                MessageBox.Show(" Niste upisali naziv ili mjesto! ");
                if (tbNaziv.Text == string.Empty)
                    tbNaziv.Focus();
                else
                    comboBoxMjesto.Focus();
            }
            else
            {
                tbOIB.Text = tbOIB.Text.Trim();
                // An empty OIB or one that passes the ISO 7064 check is saved. Otherwise nothing
                // is saved and no message is shown, and the form stays in edit mode.
                if (kontrolniBroj.ISO7064(tbOIB.Text) || tbOIB.Text == String.Empty)
                {
                    int curid;
                    using (NpgsqlConnection con = new NpgsqlConnection(Postavke.UcitajConnectionString()))
                    {
                        con.Open();
                        NpgsqlCommand command;
                        if (novi)
                        {
                            command =
                                new NpgsqlCommand(
                                    "INSERT into adresar.partneri(naziv,MjestoID,Ulica,Broj_ulice,OIB,Porezni_broj,napomena,ziro_racun, dodataknazivu, unapomenu, drzava, sifra, grupapartneraid, ppo, eracun, eracunmail, b2g, pj, adresaisporuke) values (@naziv,@mjesto,@ulica,@broj,@oib,@pb,@napomena,@ziro, @dodataknazivu, @unapomenu, @drzava,@sifra, @grupapartneraid, @ppo,@eracun, @eracunmail, @b2g, @pj, @adresaisporuke) returning partnerid",
                                    con);
                        }
                        else
                        {
                            // The UPDATE targets the partner on the grid's current row, which
                            // cannot change because the grid is disabled while editing.
                            int curr = Convert.ToInt32(dgvPartneri.Rows[dgvPartneri.CurrentCellAddress.Y].Cells["__partnerid"].Value);
                            command = new NpgsqlCommand("Update adresar.partneri set Naziv=@naziv,MjestoID=@mjesto,Ulica=@ulica,Broj_ulice=@broj,OIB=@oib,Porezni_broj=@pb,napomena=@napomena,ziro_racun=@ziro, dodataknazivu=@dodataknazivu, unapomenu=@unapomenu, drzava=@drzava, sifra=@sifra, grupapartneraid=@grupapartneraid, ppo=@ppo, eracun=@eracun, eracunmail=@eracunmail, b2g=@b2g, pj=@pj, adresaisporuke=@adresaisporuke " + "Where(partnerID=" + curr + ") returning partnerid", con);
                        }
                        command.Parameters.AddWithValue("@mjesto", comboBoxMjesto.SelectedValue);
                        // The šifra is the prefix text followed by the whole-number value, parsed
                        // as a long, e.g. prefix "12" and 58 give 1258, and an empty prefix gives
                        // 58.
                        command.Parameters.AddWithValue("@sifra", Convert.ToInt64(lblprefiks.Text.Replace("0,00","0")+nmtbSifra.IntValue.ToString()));
                        command.Parameters.AddWithValue("@naziv", tbNaziv.Text);
                        command.Parameters.AddWithValue("@dodataknazivu", tbDodatakNazivu.Text);
                        command.Parameters.AddWithValue("@ulica", tbUlica.Text);
                        command.Parameters.AddWithValue("@broj", tbBroj.Text);
                        command.Parameters.AddWithValue("@oib", tbOIB.Text.Trim());
                        command.Parameters.AddWithValue("@pb", tbPorezni_broj.Text);
                        command.Parameters.AddWithValue("@napomena", tbNapomena.Text);
                        command.Parameters.AddWithValue("@unapomenu", tbUNapomenu.Text);
                        command.Parameters.AddWithValue("@ziro", tbZiroracun.Text);
                        command.Parameters.AddWithValue("@drzava", comboBoxDrzava.SelectedValue);
                        command.Parameters.AddWithValue("@grupapartneraid", comboGrupaPartnera.SelectedValue);
                        command.Parameters.AddWithValue("@ppo", checkBoxPPO.Checked);
                        command.Parameters.AddWithValue("@eracun", checkBoxERacun.Checked);
                        command.Parameters.AddWithValue("@eracunmail", tbERacunMail.Text);
                        command.Parameters.AddWithValue("@b2g", checkBoxB2G.Checked);
                        command.Parameters.AddWithValue("@adresaisporuke", tbAdresaIsporuke.Text);
                        command.Parameters.AddWithValue("@pj", tbPoslovnaJedinica.Text);
                        try
                        {
                            // RETURNING partnerid makes ExecuteScalar return the saved row's id.
                            curid = (int) command.ExecuteScalar();
                            zabraniUredjivanjePartneri();
                            // Searching for the saved number lists the saved partner, because the
                            // šifra substring match also finds it when a prefix was added.
                            textBoxPretrazi.Text = nmtbSifra.Text;
                            pretrazi();
                            novi = false;
                        }
                        catch (Exception nn)
                        {
                            // 23505 is the PostgreSQL SQLSTATE for a unique violation; the check
                            // relies on the exception message starting with that code.
                            if (nn.Message.StartsWith("23505"))
                                MessageBox.Show("Promijenite šifru! Upisana šifra već postoji.");
                            else
                                Greska.spremigresku("Nastala je pogreška kod spremanja partnera.", true, nn.Message);
                        }
                    }
                }
                dgvPartneri.Focus();
            }
        }

        /// <summary>
        /// Writes every contact row of the current partner. Each row runs as its own statement on
        /// one connection with no transaction, so a failure part way leaves the earlier rows
        /// written.
        /// </summary>
        private void btnSpremiKontakte_Click(object sender, EventArgs e)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(Postavke.UcitajConnectionString()))                   
            {
                con.Open();
                foreach (DataGridViewRow dr in dgvKontakti.Rows)
                {
                    // New contacts are linked to the partner on the current grid row.
                    int curr = Convert.ToInt32(dgvPartneri.Rows[dgvPartneri.CurrentCellAddress.Y].Cells["__partnerid"].Value);
                    NpgsqlCommand command;
                    // Rows marked "D" are deleted (one never saved is skipped), rows without an id
                    // are inserted, and all other rows are updated.
                    if (dr.Cells["__brisi"].Value.ToString() == "D")
                    {
                        // A new row has DBNull in __brisi, and ToString turns that into an empty
                        // string, so such a row is not treated as deleted.
                        if (dr.Cells["__Šifra"].Value == DBNull.Value) continue;
                        command = new NpgsqlCommand("DELETE FROM adresar.kontakti WHERE kontaktiID=" + dr.Cells["__Šifra"].Value, con);
                    }
                    else
                    {
                        if (dr.Cells["__Šifra"].Value == DBNull.Value)
                        {
                            command = new NpgsqlCommand("INSERT into adresar.kontakti(Opis,Broj,Email,Napomena,partnerID) values (@Opis,@Broj,@Email,@Napomena,@partnerID)", con);
                        }
                        else
                        {
                            command = new NpgsqlCommand("UPDATE adresar.kontakti set opis=@Opis,broj=@Broj,email=@Email,napomena=@Napomena Where(kontaktiID=" + dr.Cells["__Šifra"].Value + ")", con);
                        }
                        // Cell values are passed as they are; empty cells go through as DBNull.
                        command.Parameters.AddWithValue("@Opis", dr.Cells["Opis"].Value);
                        command.Parameters.AddWithValue("@Broj", dr.Cells["Broj"].Value);
                        command.Parameters.AddWithValue("@Email", dr.Cells["E-mail"].Value);
                        command.Parameters.AddWithValue("@Napomena", dr.Cells["Napomena"].Value);
                        command.Parameters.AddWithValue("@partnerID", curr);
                    }
                    command.ExecuteNonQuery();
                }
            }      
            btnSpremiKontakte.Visible = false;
            btnOdustaniKontakti.Visible = false;
            zabraniUredjivanjeKontakti();
            // The reload raises CellEnter, which reloads the contacts from the database and drops
            // the delete marks and colours.
            puniDGVPartneri(naredbapartneri);
        }

        private void btnOdustaniKontakti_Click(object sender, EventArgs e)
        {
            btnSpremiKontakte.Visible = false;
            btnOdustaniKontakti.Visible = false;
            zabraniUredjivanjeKontakti();
            // Reloading throws away unsaved rows and "D" marks.
            puniDGVPartneri(naredbapartneri);
            novi = false;
        }

        private void btnNoviKontakt_Click(object sender, EventArgs e)
        {
            // No new contact is added while novi is set.
            if (!novi)
            {
                if (dgvPartneri.Rows.Count > 0)
                {
                    panelNovi.Enabled = false;
                    panelNoviKontakt.Enabled = false;
                    groupBoxPartneri.Enabled = false;
                    novi = true;
                    // Adds an empty row to the bound table. Its null __Šifra makes the save INSERT
                    // it.
                    DataTable _dt = (DataTable) dgvKontakti.DataSource;
                    DataRow dr = _dt.NewRow();
                    _dt.Rows.Add(dr);
                    dgvKontakti.DataSource = _dt;
                    dozvoliUredjivanjeKontakti();
                    btnSpremiKontakte.Visible = true;
                    btnOdustaniKontakti.Visible = true;
                    // Moves to the Opis column of the new last row and starts editing, which runs
                    // editKontakti through CellBeginEdit.
                    dgvKontakti.CurrentCell = dgvKontakti[1, dgvKontakti.RowCount - 1];
                    dgvKontakti.BeginEdit(false);
                }
            }
        }

        private void dgvKontakti_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            editKontakti();
        }

        private void btnBrisiKontakt_Click(object sender, EventArgs e)
        {
                if (dgvKontakti.CurrentCell == null) return;
                editKontakti();
                // Deletion is only marked here and coloured red; the row is deleted when the
                // contacts are saved.
                dgvKontakti.Rows[dgvKontakti.CurrentCell.RowIndex].Cells["__brisi"].Value = "D";
                dgvKontakti.CurrentRow.DefaultCellStyle.BackColor = Color.IndianRed;
                dgvKontakti.CurrentCell.Style.BackColor = Color.IndianRed;
        }

        private void FormAdresarGlavni_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A visible save button means an edit is still open, so closing is cancelled, which
            // also blocks Escape and Enter from closing the form.
            if (btnSpremiKontakte.Visible || btnSpremiPromjene.Visible)
            {
                MessageBox.Show("Niste spremili promjene!!");
                e.Cancel = true;
            }
        }

        private void opcijeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Postavke p = new Postavke();
            p.ShowDialog();
        }

        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        private void btnDodajMjesto_Click(object sender, EventArgs e)
        {
            DodajMjesto dm = new DodajMjesto();
            dm.ShowDialog();
            // The place list is reloaded after the dialog, even if nothing was added.
            comboBoxMjesto = Partneri.comboMjesto(Postavke.UcitajConnectionString(), comboBoxMjesto);
            // With no place in globalne._mjesto, the current partner's place is selected again;
            // otherwise the place text in globalne._mjesto is selected.
            if (globalne._mjesto == "" & dgvPartneri.Rows.Count > 0)
                comboBoxMjesto.SelectedIndex = comboBoxMjesto.FindStringExact(dgvPartneri.CurrentRow.Cells["Mjesto"].Value.ToString() + "  " + dgvPartneri.CurrentRow.Cells["__postanski"].Value.ToString());
            else { comboBoxMjesto.SelectedIndex = comboBoxMjesto.FindStringExact(globalne._mjesto);
            }
        }

        private void comboBoxMjesto_KeyUp(object sender, KeyEventArgs e)
        {
            // Insert in the place combo opens the same add-place dialog.
            if (e.KeyCode == Keys.Insert) btnDodajMjesto_Click(sender, e);
        }

        // na temelju proslijedjenog ID-a partnera vraća njegov naziv plus dodatak nazivu, koriste neki programi
        public static string vratiPartnerNaziv(int _id)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(Postavke.UcitajConnectionString()))
            {
                con.Open();
                // coalesce keeps a null addition from nulling the result, e.g. 'Firma' with no
                // addition gives 'Firma '. An unknown id gives a null scalar and an empty string.
                NpgsqlCommand command = new NpgsqlCommand("select naziv||' '||coalesce(dodataknazivu,'') from adresar.partneri where partnerid=" + _id, con);
                object naziv = command.ExecuteScalar();
                if (naziv != null) return naziv.ToString();
                return "";
            }
        }

        // otvara formu adresara, ako se izabere partner, on se vraca, ako se odustane onda se vraca partner koji je bio proslijeden
        public static partner_struct vratipartnera(partner_struct _part, bool dodavanje = false)
        {
            // Opens the address book as a dialog and returns the partner on the current row when
            // it is closed with Enter or a double-click. If it is closed otherwise, or no partner
            // was picked (id 0 or below), it returns the partner that was passed in.
            partner_struct p = new partner_struct();
            // The incoming id is kept so it can be returned if nothing is picked.
            int staraid = _part.partnerid;
            // The initializer sets dodavanje after the constructor has run, so false here hides
            // the editing buttons.
            FormAdresarGlavni far = new FormAdresarGlavni { dodavanje = dodavanje };
            far.ShowDialog();
            if (far.DialogResult == DialogResult.OK && far.dgvPartneri.Rows.Count > 0)
                p = new partner_struct(Convert.ToInt32(far.dgvPartneri.CurrentRow.Cells["__partnerid"].Value));
            // A form shown with ShowDialog is not disposed when it closes, so it is closed and
            // disposed explicitly after the grid row has been read.
            far.Close();
            far.Dispose();
            if (p.partnerid <= 0)
            {
                p = new partner_struct(staraid);
            }
            return p;
        }

        /// <summary>
        /// Returns the number of the contact whose opis exactly matches the given text for this
        /// partner. A null opis is treated as an empty string, quotes are doubled, and no match
        /// returns an empty string.
        /// </summary>
        public static string vratiKontaktPoOpisu(int partid, string opis)
        {
            object broj = Uvijek.Baze.npgsqlScalar("SELECT broj FROM adresar.kontakti WHERE partnerid=" + partid +
                                                  " and opis='" + (opis ?? "").Replace("'", "''") + "'");
            if (broj == null) return "";
            return broj.ToString();
        }

        private void dgvPartneri_DoubleClick(object sender, EventArgs e)
        {
            // The Enter goes to the focused grid, and its KeyDown handler sets OK and closes the
            // form.
            SendKeys.Send("{Enter}");
        }

        private void textBoxPretrazi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search; Handled keeps the key from reaching the text box, and KeyUp
            // then moves focus to the grid.
            if (e.KeyChar== '\r')
            {
                pretrazi();
                e.Handled = true;
            }
        }

        private void btnIspisiPartnere_Click(object sender, EventArgs e)
        {
            // lpad pads each field to a fixed width so the columns line up, and cuts off longer
            // text at that width. The address joins fields with || and no coalesce, so a null
            // street or number gives a null address.
            var dt = Uvijek.Baze.VratiTablicu("select lpad(sifra::varchar(8),8) as \"Šifra.\", lpad(partneri.naziv,65) as \"Naziv\", lpad(mjesto.naziv||', '||ulica||' '||broj_ulice,45) as \"Adresa\", lpad(oib,20) as \"OIB\" from adresar.partneri inner join adresar.mjesto on mjesto.mjestoid=partneri.mjestoid order by partneri.naziv");
            // The printer's PDF and dialog flags are saved, forced to PDF without a dialog for
            // this report, and restored afterwards.
            bool backup = Uvijek.printer.PrintajPDF;
            bool backupprint = Uvijek.printer.PrintDialog;
            Uvijek.printer.PrintajPDF = true;
            Uvijek.printer.PrintDialog = false;
            Uvijek.printer.posaljiTablicuNaIspis(dt, "Partneri -- " + DateTime.Now.ToShortDateString(),fontvelicina:10);
            Uvijek.printer.PrintajPDF = backup;
            Uvijek.printer.PrintDialog = backupprint;
        }

        private void checkBoxPretrazujPoOIBu_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the setting at once; Load's own assignment also reaches this handler when the
            // stored value differs.
            Uvijek.Postavke.spremiPostavkuUMaticni("partneripooibu", checkBoxPretrazujPoOIBu.Checked);
            dgvPartneri.Focus();
        }

        private void grupePartneraToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            GrupePartnera grupepartnera = new GrupePartnera();
            grupepartnera.ShowDialog();
            // Refills the group combo so that groups added or changed in the dialog show up.
            comboGrupaPartnera = puniComboGrupaPartnera(Uvijek.Postavke.UcitajConnectionString(), comboGrupaPartnera);
        }
    }
}
