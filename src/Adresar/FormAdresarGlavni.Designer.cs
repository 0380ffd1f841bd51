using System.Resources;
using System.Windows.Forms;
using Npgsql;
using Uvijek;

namespace Adresar
{
    partial class FormAdresarGlavni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnNoviPartner;
        private Label labelNaziv;
        private TextBox tbNaziv;
        private Label labelMjesto;
        private TextBox tbUlica;
        private Label labelUlica;
        private TextBox tbBroj;
        private Label labelBroj;
        private TextBox tbOIB;
        private Label labelOIB;
        private TextBox tbPorezni_broj;
        private Label labelPorezni_broj;
        private TextBox tbNapomena;
        private Label labelNapomena;
        private GroupBox groupBoxDetalji;
        private Label lblZupanija;
        private GroupBox groupBoxPartneri;
        private GroupBox groupBoxKontakti;
        private Label label2;
        private dgvEdit dgvKontakti;
        private ComboBox comboBoxMjesto;
        private Button btnSpremiPromjene;
        private Button btnUrediPartner;
        private Button btnOdustani_partneri;
        private Button btnUrediKontakte;
        private Button btnNoviKontakt;
        private Button btnOdustaniKontakti;
        private Button btnSpremiKontakte;
        private Button btnBrisiKontakt;
        private TextBox tbZiroracun;
        private Label lblZiroracun;
        private Button btnDodajMjesto;
        private Panel panelNovi;
        private Panel panelNoviKontakt;
        private TextBox tbDodatakNazivu;
        private Label label1;
        private TextBox tbUNapomenu;
        private Label label3;
        private myComboBox comboBoxDrzava;
        private Label label4;
        private NumericTextBox nmtbSifra;
        private Label label5;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem grupePartneraToolStripMenuItem;
        private ToolStripMenuItem opcijeToolStripMenuItem1;
        private ToolStripMenuItem oProgramuToolStripMenuItem;
        private Label label6;
        private myComboBox comboGrupaPartnera;
        private Label label7;
        private Button btnIspisiPartnere;
        private Label lblprefiks;
        private CheckBox checkBoxPPO;
        private CheckBox checkBoxPretrazujPoOIBu;
        private CheckBox checkBoxERacun;
        private TextBox tbERacunMail;
        private Label label8;
        private CheckBox checkBoxB2G;
        private TextBox tbAdresaIsporuke;
        private Label label10;
        private TextBox tbPoslovnaJedinica;
        private Label label9;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdresarGlavni));
            textBoxPretrazi = new System.Windows.Forms.TextBox();
            dgvPartneri = new Uvijek.dgvEnter();
            btnNoviPartner = new System.Windows.Forms.Button();
            labelNaziv = new System.Windows.Forms.Label();
            tbNaziv = new System.Windows.Forms.TextBox();
            labelMjesto = new System.Windows.Forms.Label();
            tbUlica = new System.Windows.Forms.TextBox();
            labelUlica = new System.Windows.Forms.Label();
            tbBroj = new System.Windows.Forms.TextBox();
            labelBroj = new System.Windows.Forms.Label();
            tbOIB = new System.Windows.Forms.TextBox();
            labelOIB = new System.Windows.Forms.Label();
            tbPorezni_broj = new System.Windows.Forms.TextBox();
            labelPorezni_broj = new System.Windows.Forms.Label();
            tbNapomena = new System.Windows.Forms.TextBox();
            labelNapomena = new System.Windows.Forms.Label();
            groupBoxDetalji = new System.Windows.Forms.GroupBox();
            checkBoxB2G = new System.Windows.Forms.CheckBox();
            tbERacunMail = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            checkBoxERacun = new System.Windows.Forms.CheckBox();
            checkBoxPPO = new System.Windows.Forms.CheckBox();
            lblprefiks = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            comboGrupaPartnera = new Uvijek.myComboBox();
            nmtbSifra = new Uvijek.NumericTextBox();
            label5 = new System.Windows.Forms.Label();
            comboBoxDrzava = new Uvijek.myComboBox();
            tbUNapomenu = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tbDodatakNazivu = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            btnDodajMjesto = new System.Windows.Forms.Button();
            tbZiroracun = new System.Windows.Forms.TextBox();
            lblZiroracun = new System.Windows.Forms.Label();
            btnOdustani_partneri = new System.Windows.Forms.Button();
            btnSpremiPromjene = new System.Windows.Forms.Button();
            comboBoxMjesto = new System.Windows.Forms.ComboBox();
            lblZupanija = new System.Windows.Forms.Label();
            groupBoxPartneri = new System.Windows.Forms.GroupBox();
            groupBoxKontakti = new System.Windows.Forms.GroupBox();
            btnOdustaniKontakti = new System.Windows.Forms.Button();
            dgvKontakti = new dgvEdit();
            btnSpremiKontakte = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            btnUrediPartner = new System.Windows.Forms.Button();
            btnUrediKontakte = new System.Windows.Forms.Button();
            btnNoviKontakt = new System.Windows.Forms.Button();
            btnBrisiKontakt = new System.Windows.Forms.Button();
            panelNovi = new System.Windows.Forms.Panel();
            panelNoviKontakt = new System.Windows.Forms.Panel();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            grupePartneraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            opcijeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            btnIspisiPartnere = new System.Windows.Forms.Button();
            checkBoxPretrazujPoOIBu = new System.Windows.Forms.CheckBox();
            label9 = new System.Windows.Forms.Label();
            tbPoslovnaJedinica = new System.Windows.Forms.TextBox();
            tbAdresaIsporuke = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(dgvPartneri)).BeginInit();
            groupBoxDetalji.SuspendLayout();
            groupBoxPartneri.SuspendLayout();
            groupBoxKontakti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvKontakti)).BeginInit();
            panelNovi.SuspendLayout();
            panelNoviKontakt.SuspendLayout();
            menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxPretrazi
            // 
            textBoxPretrazi.BackColor = System.Drawing.Color.AliceBlue;
            textBoxPretrazi.Location = new System.Drawing.Point(190, 7);
            textBoxPretrazi.MaxLength = 500;
            textBoxPretrazi.Name = "textBoxPretrazi";
            textBoxPretrazi.Size = new System.Drawing.Size(264, 20);
            textBoxPretrazi.TabIndex = 2;
            textBoxPretrazi.TabStop = false;
            textBoxPretrazi.KeyPress += new KeyPressEventHandler(textBoxPretrazi_KeyPress);
            textBoxPretrazi.KeyUp += new KeyEventHandler(textBoxPretrazi_KeyUp);
            // 
            // dgvPartneri
            // 
            dgvPartneri.AllowUserToAddRows = false;
            dgvPartneri.AllowUserToDeleteRows = false;
            dgvPartneri.AllowUserToOrderColumns = true;
            dgvPartneri.AllowUserToResizeRows = false;
            dgvPartneri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvPartneri.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dgvPartneri.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvPartneri.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvPartneri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPartneri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvPartneri.Location = new System.Drawing.Point(14, 22);
            dgvPartneri.MultiSelect = false;
            dgvPartneri.Name = "dgvPartneri";
            dgvPartneri.ReadOnly = true;
            dgvPartneri.RowHeadersVisible = false;
            dgvPartneri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvPartneri.Size = new System.Drawing.Size(395, 476);
            dgvPartneri.StandardTab = true;
            dgvPartneri.TabIndex = 3;
            dgvPartneri.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvPartneri_CellEnter);
            dgvPartneri.DoubleClick += new System.EventHandler(dgvPartneri_DoubleClick);
            dgvPartneri.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvPartneri_KeyDown);
            dgvPartneri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dgvPartneri_KeyPress);
            dgvPartneri.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvPartneri_KeyUp);
            // 
            // btnNoviPartner
            // 
            btnNoviPartner.BackColor = System.Drawing.Color.AliceBlue;
            btnNoviPartner.ForeColor = System.Drawing.Color.Black;
            btnNoviPartner.Location = new System.Drawing.Point(697, 13);
            btnNoviPartner.Name = "btnNoviPartner";
            btnNoviPartner.Size = new System.Drawing.Size(125, 25);
            btnNoviPartner.TabIndex = 4;
            btnNoviPartner.TabStop = false;
            btnNoviPartner.Text = "&Novi partner  (Insert)";
            btnNoviPartner.UseVisualStyleBackColor = false;
            btnNoviPartner.Visible = false;
            btnNoviPartner.Click += new System.EventHandler(btnDodajPartner_Click);
            // 
            // labelNaziv
            // 
            labelNaziv.AutoSize = true;
            labelNaziv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelNaziv.Location = new System.Drawing.Point(6, 42);
            labelNaziv.Name = "labelNaziv";
            labelNaziv.Size = new System.Drawing.Size(34, 13);
            labelNaziv.TabIndex = 3;
            labelNaziv.Text = "Naziv";
            labelNaziv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNaziv
            // 
            tbNaziv.BackColor = System.Drawing.Color.AliceBlue;
            tbNaziv.Location = new System.Drawing.Point(67, 39);
            tbNaziv.MaxLength = 150;
            tbNaziv.MinimumSize = new System.Drawing.Size(4, 15);
            tbNaziv.Multiline = true;
            tbNaziv.Name = "tbNaziv";
            tbNaziv.Size = new System.Drawing.Size(407, 50);
            tbNaziv.TabIndex = 2;
            // 
            // labelMjesto
            // 
            labelMjesto.AutoSize = true;
            labelMjesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelMjesto.Location = new System.Drawing.Point(6, 141);
            labelMjesto.Name = "labelMjesto";
            labelMjesto.Size = new System.Drawing.Size(38, 13);
            labelMjesto.TabIndex = 5;
            labelMjesto.Text = "Mjesto";
            labelMjesto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbUlica
            // 
            tbUlica.BackColor = System.Drawing.Color.AliceBlue;
            tbUlica.Location = new System.Drawing.Point(67, 163);
            tbUlica.MaxLength = 50;
            tbUlica.MinimumSize = new System.Drawing.Size(4, 20);
            tbUlica.Name = "tbUlica";
            tbUlica.Size = new System.Drawing.Size(295, 20);
            tbUlica.TabIndex = 6;
            // 
            // labelUlica
            // 
            labelUlica.AutoSize = true;
            labelUlica.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelUlica.Location = new System.Drawing.Point(6, 166);
            labelUlica.Name = "labelUlica";
            labelUlica.Size = new System.Drawing.Size(31, 13);
            labelUlica.TabIndex = 7;
            labelUlica.Text = "Ulica";
            labelUlica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBroj
            // 
            tbBroj.BackColor = System.Drawing.Color.AliceBlue;
            tbBroj.Location = new System.Drawing.Point(399, 163);
            tbBroj.MaxLength = 10;
            tbBroj.MinimumSize = new System.Drawing.Size(4, 20);
            tbBroj.Name = "tbBroj";
            tbBroj.Size = new System.Drawing.Size(75, 20);
            tbBroj.TabIndex = 7;
            // 
            // labelBroj
            // 
            labelBroj.AutoSize = true;
            labelBroj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelBroj.Location = new System.Drawing.Point(368, 166);
            labelBroj.Name = "labelBroj";
            labelBroj.Size = new System.Drawing.Size(25, 13);
            labelBroj.TabIndex = 9;
            labelBroj.Text = "Broj";
            labelBroj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOIB
            // 
            tbOIB.BackColor = System.Drawing.Color.AliceBlue;
            tbOIB.Location = new System.Drawing.Point(67, 216);
            tbOIB.MaxLength = 11;
            tbOIB.MinimumSize = new System.Drawing.Size(4, 20);
            tbOIB.Name = "tbOIB";
            tbOIB.Size = new System.Drawing.Size(88, 20);
            tbOIB.TabIndex = 9;
            // 
            // labelOIB
            // 
            labelOIB.AutoSize = true;
            labelOIB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelOIB.Location = new System.Drawing.Point(6, 218);
            labelOIB.Name = "labelOIB";
            labelOIB.Size = new System.Drawing.Size(25, 13);
            labelOIB.TabIndex = 11;
            labelOIB.Text = "OIB";
            labelOIB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPorezni_broj
            // 
            tbPorezni_broj.BackColor = System.Drawing.Color.AliceBlue;
            tbPorezni_broj.Location = new System.Drawing.Point(229, 214);
            tbPorezni_broj.MaxLength = 20;
            tbPorezni_broj.MinimumSize = new System.Drawing.Size(4, 20);
            tbPorezni_broj.Name = "tbPorezni_broj";
            tbPorezni_broj.Size = new System.Drawing.Size(102, 20);
            tbPorezni_broj.TabIndex = 10;
            tbPorezni_broj.TabStop = false;
            // 
            // labelPorezni_broj
            // 
            labelPorezni_broj.AutoSize = true;
            labelPorezni_broj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelPorezni_broj.Location = new System.Drawing.Point(161, 218);
            labelPorezni_broj.Name = "labelPorezni_broj";
            labelPorezni_broj.Size = new System.Drawing.Size(62, 13);
            labelPorezni_broj.TabIndex = 13;
            labelPorezni_broj.Text = "Porezni broj";
            labelPorezni_broj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNapomena
            // 
            tbNapomena.BackColor = System.Drawing.Color.AliceBlue;
            tbNapomena.Location = new System.Drawing.Point(67, 317);
            tbNapomena.MaxLength = 250;
            tbNapomena.MinimumSize = new System.Drawing.Size(4, 20);
            tbNapomena.Multiline = true;
            tbNapomena.Name = "tbNapomena";
            tbNapomena.Size = new System.Drawing.Size(479, 34);
            tbNapomena.TabIndex = 14;
            // 
            // labelNapomena
            // 
            labelNapomena.AutoSize = true;
            labelNapomena.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelNapomena.Location = new System.Drawing.Point(6, 320);
            labelNapomena.Name = "labelNapomena";
            labelNapomena.Size = new System.Drawing.Size(59, 13);
            labelNapomena.TabIndex = 15;
            labelNapomena.Text = "Napomena";
            labelNapomena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxDetalji
            // 
            groupBoxDetalji.BackColor = System.Drawing.Color.LightSteelBlue;
            groupBoxDetalji.Controls.Add(tbAdresaIsporuke);
            groupBoxDetalji.Controls.Add(label10);
            groupBoxDetalji.Controls.Add(tbPoslovnaJedinica);
            groupBoxDetalji.Controls.Add(label9);
            groupBoxDetalji.Controls.Add(checkBoxB2G);
            groupBoxDetalji.Controls.Add(tbERacunMail);
            groupBoxDetalji.Controls.Add(label8);
            groupBoxDetalji.Controls.Add(checkBoxERacun);
            groupBoxDetalji.Controls.Add(checkBoxPPO);
            groupBoxDetalji.Controls.Add(lblprefiks);
            groupBoxDetalji.Controls.Add(label7);
            groupBoxDetalji.Controls.Add(label6);
            groupBoxDetalji.Controls.Add(comboGrupaPartnera);
            groupBoxDetalji.Controls.Add(nmtbSifra);
            groupBoxDetalji.Controls.Add(label5);
            groupBoxDetalji.Controls.Add(comboBoxDrzava);
            groupBoxDetalji.Controls.Add(tbUNapomenu);
            groupBoxDetalji.Controls.Add(label4);
            groupBoxDetalji.Controls.Add(label3);
            groupBoxDetalji.Controls.Add(tbDodatakNazivu);
            groupBoxDetalji.Controls.Add(label1);
            groupBoxDetalji.Controls.Add(btnDodajMjesto);
            groupBoxDetalji.Controls.Add(tbZiroracun);
            groupBoxDetalji.Controls.Add(lblZiroracun);
            groupBoxDetalji.Controls.Add(btnOdustani_partneri);
            groupBoxDetalji.Controls.Add(btnSpremiPromjene);
            groupBoxDetalji.Controls.Add(comboBoxMjesto);
            groupBoxDetalji.Controls.Add(lblZupanija);
            groupBoxDetalji.Controls.Add(tbNapomena);
            groupBoxDetalji.Controls.Add(labelNapomena);
            groupBoxDetalji.Controls.Add(tbPorezni_broj);
            groupBoxDetalji.Controls.Add(labelPorezni_broj);
            groupBoxDetalji.Controls.Add(tbOIB);
            groupBoxDetalji.Controls.Add(labelOIB);
            groupBoxDetalji.Controls.Add(tbBroj);
            groupBoxDetalji.Controls.Add(labelBroj);
            groupBoxDetalji.Controls.Add(tbUlica);
            groupBoxDetalji.Controls.Add(labelUlica);
            groupBoxDetalji.Controls.Add(labelMjesto);
            groupBoxDetalji.Controls.Add(tbNaziv);
            groupBoxDetalji.Controls.Add(labelNaziv);
            groupBoxDetalji.Enabled = false;
            groupBoxDetalji.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            groupBoxDetalji.Location = new System.Drawing.Point(441, 77);
            groupBoxDetalji.Name = "groupBoxDetalji";
            groupBoxDetalji.Size = new System.Drawing.Size(553, 356);
            groupBoxDetalji.TabIndex = 19;
            groupBoxDetalji.TabStop = false;
            groupBoxDetalji.Text = "Detalji";
            // 
            // checkBoxB2G
            // 
            checkBoxB2G.AutoSize = true;
            checkBoxB2G.BackColor = System.Drawing.Color.Transparent;
            checkBoxB2G.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            checkBoxB2G.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            checkBoxB2G.Location = new System.Drawing.Point(458, 292);
            checkBoxB2G.Name = "checkBoxB2G";
            checkBoxB2G.Size = new System.Drawing.Size(94, 19);
            checkBoxB2G.TabIndex = 42;
            checkBoxB2G.Text = "Obveznik JN";
            checkBoxB2G.UseVisualStyleBackColor = false;
            // 
            // tbERacunMail
            // 
            tbERacunMail.BackColor = System.Drawing.Color.AliceBlue;
            tbERacunMail.Location = new System.Drawing.Point(164, 292);
            tbERacunMail.MaxLength = 50;
            tbERacunMail.MinimumSize = new System.Drawing.Size(4, 20);
            tbERacunMail.Name = "tbERacunMail";
            tbERacunMail.Size = new System.Drawing.Size(185, 20);
            tbERacunMail.TabIndex = 13;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label8.Location = new System.Drawing.Point(125, 295);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 13);
            label8.TabIndex = 41;
            label8.Text = "E-mail";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxERacun
            // 
            checkBoxERacun.AutoSize = true;
            checkBoxERacun.BackColor = System.Drawing.Color.Transparent;
            checkBoxERacun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            checkBoxERacun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            checkBoxERacun.Location = new System.Drawing.Point(9, 292);
            checkBoxERacun.Name = "checkBoxERacun";
            checkBoxERacun.Size = new System.Drawing.Size(114, 19);
            checkBoxERacun.TabIndex = 39;
            checkBoxERacun.Text = "Slanje eRačuna";
            checkBoxERacun.UseVisualStyleBackColor = false;
            // 
            // checkBoxPPO
            // 
            checkBoxPPO.AutoSize = true;
            checkBoxPPO.Location = new System.Drawing.Point(371, 241);
            checkBoxPPO.Name = "checkBoxPPO";
            checkBoxPPO.Size = new System.Drawing.Size(142, 17);
            checkBoxPPO.TabIndex = 38;
            checkBoxPPO.Text = "Prijenos porezne obveze";
            checkBoxPPO.UseVisualStyleBackColor = true;
            // 
            // lblprefiks
            // 
            lblprefiks.AutoSize = true;
            lblprefiks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblprefiks.Location = new System.Drawing.Point(64, 18);
            lblprefiks.Name = "lblprefiks";
            lblprefiks.Size = new System.Drawing.Size(10, 13);
            lblprefiks.TabIndex = 37;
            lblprefiks.Text = ".";
            lblprefiks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.Location = new System.Drawing.Point(333, 218);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(139, 12);
            label7.TabIndex = 36;
            label7.Text = "(ovdje upisati strani PDV ID broj)";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label6.Location = new System.Drawing.Point(245, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(78, 13);
            label6.TabIndex = 35;
            label6.Text = "Grupa partnera";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboGrupaPartnera
            // 
            comboGrupaPartnera.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboGrupaPartnera.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboGrupaPartnera.BackColor = System.Drawing.Color.AliceBlue;
            comboGrupaPartnera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboGrupaPartnera.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            comboGrupaPartnera.FormattingEnabled = true;
            comboGrupaPartnera.Location = new System.Drawing.Point(329, 15);
            comboGrupaPartnera.Name = "comboGrupaPartnera";
            comboGrupaPartnera.Size = new System.Drawing.Size(145, 21);
            comboGrupaPartnera.TabIndex = 34;
            comboGrupaPartnera.TabStop = false;
            // 
            // nmtbSifra
            // 
            nmtbSifra.AllowSpace = false;
            nmtbSifra.BackColor = System.Drawing.Color.AliceBlue;
            nmtbSifra.Decimala = 0;
            nmtbSifra.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            nmtbSifra.FormatirajKodIzlaza = true;
            nmtbSifra.IntValue = 0;
            nmtbSifra.Location = new System.Drawing.Point(116, 15);
            nmtbSifra.Name = "nmtbSifra";
            nmtbSifra.Size = new System.Drawing.Size(123, 20);
            nmtbSifra.TabIndex = 33;
            nmtbSifra.Text = "0";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label5.Location = new System.Drawing.Point(6, 18);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(28, 13);
            label5.TabIndex = 32;
            label5.Text = "Šifra";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxDrzava
            // 
            comboBoxDrzava.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBoxDrzava.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBoxDrzava.BackColor = System.Drawing.Color.AliceBlue;
            comboBoxDrzava.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            comboBoxDrzava.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            comboBoxDrzava.FormattingEnabled = true;
            comboBoxDrzava.Location = new System.Drawing.Point(67, 187);
            comboBoxDrzava.Name = "comboBoxDrzava";
            comboBoxDrzava.Size = new System.Drawing.Size(192, 23);
            comboBoxDrzava.TabIndex = 8;
            // 
            // tbUNapomenu
            // 
            tbUNapomenu.BackColor = System.Drawing.Color.AliceBlue;
            tbUNapomenu.Location = new System.Drawing.Point(149, 263);
            tbUNapomenu.MaxLength = 1000;
            tbUNapomenu.MinimumSize = new System.Drawing.Size(4, 20);
            tbUNapomenu.Name = "tbUNapomenu";
            tbUNapomenu.Size = new System.Drawing.Size(396, 20);
            tbUNapomenu.TabIndex = 12;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.Location = new System.Drawing.Point(6, 190);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 13);
            label4.TabIndex = 31;
            label4.Text = "Država";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.Location = new System.Drawing.Point(6, 266);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(137, 13);
            label3.TabIndex = 29;
            label3.Text = "Za ispis u napomeni računa";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDodatakNazivu
            // 
            tbDodatakNazivu.BackColor = System.Drawing.Color.AliceBlue;
            tbDodatakNazivu.Location = new System.Drawing.Point(94, 91);
            tbDodatakNazivu.MaxLength = 50;
            tbDodatakNazivu.MinimumSize = new System.Drawing.Size(4, 20);
            tbDodatakNazivu.Name = "tbDodatakNazivu";
            tbDodatakNazivu.Size = new System.Drawing.Size(380, 20);
            tbDodatakNazivu.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.Location = new System.Drawing.Point(6, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 13);
            label1.TabIndex = 27;
            label1.Text = "Dodatak nazivu";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDodajMjesto
            // 
            btnDodajMjesto.Location = new System.Drawing.Point(298, 137);
            btnDodajMjesto.Name = "btnDodajMjesto";
            btnDodajMjesto.Size = new System.Drawing.Size(33, 22);
            btnDodajMjesto.TabIndex = 0;
            btnDodajMjesto.TabStop = false;
            btnDodajMjesto.Text = "Insert";
            btnDodajMjesto.UseVisualStyleBackColor = true;
            btnDodajMjesto.Click += new System.EventHandler(btnDodajMjesto_Click);
            // 
            // tbZiroracun
            // 
            tbZiroracun.BackColor = System.Drawing.Color.AliceBlue;
            tbZiroracun.Location = new System.Drawing.Point(67, 239);
            tbZiroracun.MaxLength = 50;
            tbZiroracun.MinimumSize = new System.Drawing.Size(4, 20);
            tbZiroracun.Name = "tbZiroracun";
            tbZiroracun.Size = new System.Drawing.Size(295, 20);
            tbZiroracun.TabIndex = 11;
            // 
            // lblZiroracun
            // 
            lblZiroracun.AutoSize = true;
            lblZiroracun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblZiroracun.Location = new System.Drawing.Point(6, 242);
            lblZiroracun.Name = "lblZiroracun";
            lblZiroracun.Size = new System.Drawing.Size(55, 13);
            lblZiroracun.TabIndex = 25;
            lblZiroracun.Text = "Žiro račun";
            lblZiroracun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOdustani_partneri
            // 
            btnOdustani_partneri.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnOdustani_partneri.Location = new System.Drawing.Point(486, 130);
            btnOdustani_partneri.Name = "btnOdustani_partneri";
            btnOdustani_partneri.Size = new System.Drawing.Size(60, 87);
            btnOdustani_partneri.TabIndex = 21;
            btnOdustani_partneri.Text = "&Odustani";
            btnOdustani_partneri.UseVisualStyleBackColor = false;
            btnOdustani_partneri.Visible = false;
            btnOdustani_partneri.Click += new System.EventHandler(btnOdustani_partneri_Click);
            // 
            // btnSpremiPromjene
            // 
            btnSpremiPromjene.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnSpremiPromjene.Location = new System.Drawing.Point(486, 19);
            btnSpremiPromjene.Name = "btnSpremiPromjene";
            btnSpremiPromjene.Size = new System.Drawing.Size(60, 91);
            btnSpremiPromjene.TabIndex = 20;
            btnSpremiPromjene.Text = "&Spremi promjene";
            btnSpremiPromjene.UseVisualStyleBackColor = false;
            btnSpremiPromjene.Visible = false;
            btnSpremiPromjene.Click += new System.EventHandler(btnSpremiPromjenePartneri_Click);
            // 
            // comboBoxMjesto
            // 
            comboBoxMjesto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBoxMjesto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBoxMjesto.BackColor = System.Drawing.Color.AliceBlue;
            comboBoxMjesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMjesto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            comboBoxMjesto.FormattingEnabled = true;
            comboBoxMjesto.Location = new System.Drawing.Point(67, 138);
            comboBoxMjesto.Name = "comboBoxMjesto";
            comboBoxMjesto.Size = new System.Drawing.Size(227, 21);
            comboBoxMjesto.TabIndex = 5;
            comboBoxMjesto.SelectedValueChanged += new System.EventHandler(comboBoxMjesto_SelectedValueChanged);
            comboBoxMjesto.KeyUp += new System.Windows.Forms.KeyEventHandler(comboBoxMjesto_KeyUp);
            // 
            // lblZupanija
            // 
            lblZupanija.AutoSize = true;
            lblZupanija.Location = new System.Drawing.Point(337, 141);
            lblZupanija.Name = "lblZupanija";
            lblZupanija.Size = new System.Drawing.Size(25, 13);
            lblZupanija.TabIndex = 19;
            lblZupanija.Text = "......";
            // 
            // groupBoxPartneri
            // 
            groupBoxPartneri.Controls.Add(dgvPartneri);
            groupBoxPartneri.Location = new System.Drawing.Point(12, 77);
            groupBoxPartneri.Name = "groupBoxPartneri";
            groupBoxPartneri.Size = new System.Drawing.Size(423, 517);
            groupBoxPartneri.TabIndex = 20;
            groupBoxPartneri.TabStop = false;
            // 
            // groupBoxKontakti
            // 
            groupBoxKontakti.Controls.Add(btnOdustaniKontakti);
            groupBoxKontakti.Controls.Add(dgvKontakti);
            groupBoxKontakti.Controls.Add(btnSpremiKontakte);
            groupBoxKontakti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            groupBoxKontakti.Location = new System.Drawing.Point(441, 471);
            groupBoxKontakti.Name = "groupBoxKontakti";
            groupBoxKontakti.Size = new System.Drawing.Size(553, 123);
            groupBoxKontakti.TabIndex = 21;
            groupBoxKontakti.TabStop = false;
            groupBoxKontakti.Text = "Kontakti";
            groupBoxKontakti.Enter += new System.EventHandler(groupBoxKontakti_Enter);
            groupBoxKontakti.Leave += new System.EventHandler(groupBoxKontakti_Leave);
            // 
            // btnOdustaniKontakti
            // 
            btnOdustaniKontakti.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnOdustaniKontakti.Location = new System.Drawing.Point(485, 70);
            btnOdustaniKontakti.Name = "btnOdustaniKontakti";
            btnOdustaniKontakti.Size = new System.Drawing.Size(60, 45);
            btnOdustaniKontakti.TabIndex = 26;
            btnOdustaniKontakti.Text = "&Odustani";
            btnOdustaniKontakti.UseVisualStyleBackColor = false;
            btnOdustaniKontakti.Visible = false;
            btnOdustaniKontakti.Click += new System.EventHandler(btnOdustaniKontakti_Click);
            // 
            // dgvKontakti
            // 
            dgvKontakti.AllowUserToAddRows = false;
            dgvKontakti.AllowUserToDeleteRows = false;
            dgvKontakti.AllowUserToResizeRows = false;
            dgvKontakti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvKontakti.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dgvKontakti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvKontakti.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvKontakti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKontakti.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvKontakti.Location = new System.Drawing.Point(9, 19);
            dgvKontakti.Name = "dgvKontakti";
            dgvKontakti.RowHeadersVisible = false;
            dgvKontakti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvKontakti.Size = new System.Drawing.Size(465, 96);
            dgvKontakti.StandardTab = true;
            dgvKontakti.TabIndex = 0;
            dgvKontakti.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(dgvKontakti_CellBeginEdit);
            dgvKontakti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dgvPartneri_KeyPress);
            dgvKontakti.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvKontakti_KeyUp);
            // 
            // btnSpremiKontakte
            // 
            btnSpremiKontakte.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnSpremiKontakte.Location = new System.Drawing.Point(486, 19);
            btnSpremiKontakte.Name = "btnSpremiKontakte";
            btnSpremiKontakte.Size = new System.Drawing.Size(60, 45);
            btnSpremiKontakte.TabIndex = 25;
            btnSpremiKontakte.Text = "&Spremi promjene";
            btnSpremiKontakte.UseVisualStyleBackColor = false;
            btnSpremiKontakte.Visible = false;
            btnSpremiKontakte.Click += new System.EventHandler(btnSpremiKontakte_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            label2.Location = new System.Drawing.Point(14, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(164, 13);
            label2.TabIndex = 1;
            label2.Text = "Upiši dio naziva za &pretraživanje!!";
            // 
            // btnUrediPartner
            // 
            btnUrediPartner.BackColor = System.Drawing.Color.AliceBlue;
            btnUrediPartner.ForeColor = System.Drawing.Color.Black;
            btnUrediPartner.Location = new System.Drawing.Point(849, 13);
            btnUrediPartner.Name = "btnUrediPartner";
            btnUrediPartner.Size = new System.Drawing.Size(125, 25);
            btnUrediPartner.TabIndex = 5;
            btnUrediPartner.TabStop = false;
            btnUrediPartner.Text = "&Uredi podatke";
            btnUrediPartner.UseVisualStyleBackColor = false;
            btnUrediPartner.Visible = false;
            btnUrediPartner.Click += new System.EventHandler(btnUredi_Click);
            // 
            // btnUrediKontakte
            // 
            btnUrediKontakte.BackColor = System.Drawing.Color.AliceBlue;
            btnUrediKontakte.ForeColor = System.Drawing.Color.Black;
            btnUrediKontakte.Location = new System.Drawing.Point(172, 2);
            btnUrediKontakte.Name = "btnUrediKontakte";
            btnUrediKontakte.Size = new System.Drawing.Size(125, 25);
            btnUrediKontakte.TabIndex = 23;
            btnUrediKontakte.TabStop = false;
            btnUrediKontakte.Text = "Uredi &podatke";
            btnUrediKontakte.UseVisualStyleBackColor = false;
            btnUrediKontakte.Click += new System.EventHandler(btnUrediKontakte_Click);
            // 
            // btnNoviKontakt
            // 
            btnNoviKontakt.BackColor = System.Drawing.Color.AliceBlue;
            btnNoviKontakt.ForeColor = System.Drawing.Color.Black;
            btnNoviKontakt.Location = new System.Drawing.Point(20, 2);
            btnNoviKontakt.Name = "btnNoviKontakt";
            btnNoviKontakt.Size = new System.Drawing.Size(125, 25);
            btnNoviKontakt.TabIndex = 22;
            btnNoviKontakt.TabStop = false;
            btnNoviKontakt.Text = "Novi &kontakt";
            btnNoviKontakt.UseVisualStyleBackColor = false;
            btnNoviKontakt.Click += new System.EventHandler(btnNoviKontakt_Click);
            // 
            // btnBrisiKontakt
            // 
            btnBrisiKontakt.BackColor = System.Drawing.Color.AliceBlue;
            btnBrisiKontakt.ForeColor = System.Drawing.Color.Black;
            btnBrisiKontakt.Location = new System.Drawing.Point(324, 2);
            btnBrisiKontakt.Name = "btnBrisiKontakt";
            btnBrisiKontakt.Size = new System.Drawing.Size(125, 25);
            btnBrisiKontakt.TabIndex = 24;
            btnBrisiKontakt.TabStop = false;
            btnBrisiKontakt.Text = "Brisi Kontakt";
            btnBrisiKontakt.UseVisualStyleBackColor = false;
            btnBrisiKontakt.Click += new System.EventHandler(btnBrisiKontakt_Click);
            // 
            // panelNovi
            // 
            panelNovi.Controls.Add(btnUrediPartner);
            panelNovi.Controls.Add(label2);
            panelNovi.Controls.Add(textBoxPretrazi);
            panelNovi.Controls.Add(btnNoviPartner);
            panelNovi.Location = new System.Drawing.Point(9, 33);
            panelNovi.Name = "panelNovi";
            panelNovi.Size = new System.Drawing.Size(977, 44);
            panelNovi.TabIndex = 26;
            // 
            // panelNoviKontakt
            // 
            panelNoviKontakt.Controls.Add(btnBrisiKontakt);
            panelNoviKontakt.Controls.Add(btnUrediKontakte);
            panelNoviKontakt.Controls.Add(btnNoviKontakt);
            panelNoviKontakt.Location = new System.Drawing.Point(497, 439);
            panelNoviKontakt.Name = "panelNoviKontakt";
            panelNoviKontakt.Size = new System.Drawing.Size(461, 33);
            panelNoviKontakt.TabIndex = 27;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            grupePartneraToolStripMenuItem,
            opcijeToolStripMenuItem1,
            oProgramuToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(999, 24);
            menuStrip1.TabIndex = 28;
            menuStrip1.Text = "menuStrip1";
            // 
            // grupePartneraToolStripMenuItem
            // 
            grupePartneraToolStripMenuItem.Name = "grupePartneraToolStripMenuItem";
            grupePartneraToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            grupePartneraToolStripMenuItem.Text = "Grupe partnera";
            grupePartneraToolStripMenuItem.Click += new System.EventHandler(grupePartneraToolStripMenuItem_Click_1);
            // 
            // opcijeToolStripMenuItem1
            // 
            opcijeToolStripMenuItem1.Name = "opcijeToolStripMenuItem1";
            opcijeToolStripMenuItem1.Size = new System.Drawing.Size(56, 20);
            opcijeToolStripMenuItem1.Text = "Opcije";
            opcijeToolStripMenuItem1.Click += new System.EventHandler(opcijeToolStripMenuItem1_Click);
            // 
            // oProgramuToolStripMenuItem
            // 
            oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            oProgramuToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            oProgramuToolStripMenuItem.Text = "O programu";
            oProgramuToolStripMenuItem.Click += new System.EventHandler(oProgramuToolStripMenuItem_Click);
            // 
            // btnIspisiPartnere
            // 
            btnIspisiPartnere.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnIspisiPartnere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnIspisiPartnere.Location = new System.Drawing.Point(12, 600);
            btnIspisiPartnere.Name = "btnIspisiPartnere";
            btnIspisiPartnere.Size = new System.Drawing.Size(210, 32);
            btnIspisiPartnere.TabIndex = 29;
            btnIspisiPartnere.Text = "Kreiraj PDF listu svih partnera";
            btnIspisiPartnere.UseVisualStyleBackColor = false;
            btnIspisiPartnere.Click += new System.EventHandler(btnIspisiPartnere_Click);
            // 
            // checkBoxPretrazujPoOIBu
            // 
            checkBoxPretrazujPoOIBu.AutoSize = true;
            checkBoxPretrazujPoOIBu.Checked = true;
            checkBoxPretrazujPoOIBu.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxPretrazujPoOIBu.Location = new System.Drawing.Point(846, 7);
            checkBoxPretrazujPoOIBu.Name = "checkBoxPretrazujPoOIBu";
            checkBoxPretrazujPoOIBu.Size = new System.Drawing.Size(112, 17);
            checkBoxPretrazujPoOIBu.TabIndex = 39;
            checkBoxPretrazujPoOIBu.Text = "Pretražuj po OIB-u";
            checkBoxPretrazujPoOIBu.UseVisualStyleBackColor = true;
            checkBoxPretrazujPoOIBu.CheckedChanged += new System.EventHandler(checkBoxPretrazujPoOIBu_CheckedChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label9.Location = new System.Drawing.Point(355, 295);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(19, 13);
            label9.TabIndex = 43;
            label9.Text = "PJ";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPoslovnaJedinica
            // 
            tbPoslovnaJedinica.BackColor = System.Drawing.Color.AliceBlue;
            tbPoslovnaJedinica.Location = new System.Drawing.Point(380, 292);
            tbPoslovnaJedinica.MaxLength = 11;
            tbPoslovnaJedinica.MinimumSize = new System.Drawing.Size(4, 20);
            tbPoslovnaJedinica.Name = "tbPoslovnaJedinica";
            tbPoslovnaJedinica.Size = new System.Drawing.Size(72, 20);
            tbPoslovnaJedinica.TabIndex = 44;
            // 
            // tbAdresaIsporuke
            // 
            tbAdresaIsporuke.BackColor = System.Drawing.Color.AliceBlue;
            tbAdresaIsporuke.Location = new System.Drawing.Point(94, 114);
            tbAdresaIsporuke.MaxLength = 50;
            tbAdresaIsporuke.MinimumSize = new System.Drawing.Size(4, 20);
            tbAdresaIsporuke.Name = "tbAdresaIsporuke";
            tbAdresaIsporuke.Size = new System.Drawing.Size(380, 20);
            tbAdresaIsporuke.TabIndex = 4;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label10.Location = new System.Drawing.Point(6, 117);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(83, 13);
            label10.TabIndex = 46;
            label10.Text = "Adresa isporuke";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormAdresarGlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(999, 637);
            this.Controls.Add(checkBoxPretrazujPoOIBu);
            this.Controls.Add(btnIspisiPartnere);
            this.Controls.Add(panelNoviKontakt);
            this.Controls.Add(panelNovi);
            this.Controls.Add(groupBoxKontakti);
            this.Controls.Add(groupBoxPartneri);
            this.Controls.Add(groupBoxDetalji);
            this.Controls.Add(menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAdresarGlavni";
            this.Text = "Adresar - Izaberite komitenta!";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormAdresarGlavni_FormClosing);
            this.Load += new System.EventHandler(FormAdresarGlavni_Load);
            ((System.ComponentModel.ISupportInitialize)(dgvPartneri)).EndInit();
            groupBoxDetalji.ResumeLayout(false);
            groupBoxDetalji.PerformLayout();
            groupBoxPartneri.ResumeLayout(false);
            groupBoxKontakti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvKontakti)).EndInit();
            panelNovi.ResumeLayout(false);
            panelNovi.PerformLayout();
            panelNoviKontakt.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
