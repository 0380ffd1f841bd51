namespace Adresar
{
    partial class DodajMjesto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lblNaziv = new System.Windows.Forms.Label();
            this.lblPostanskiBroj = new System.Windows.Forms.Label();
            this.lblOpcina = new System.Windows.Forms.Label();
            this.lblSifraPU = new System.Windows.Forms.Label();
            this.lblDrzava = new System.Windows.Forms.Label();
            this.lblZupanija = new System.Windows.Forms.Label();
            this.lblPrirez = new System.Windows.Forms.Label();
            this.tbOpcina = new System.Windows.Forms.TextBox();
            this.tbSifraPU = new System.Windows.Forms.TextBox();
            this.tbDrzava = new System.Windows.Forms.TextBox();
            this.cbZupanija = new System.Windows.Forms.ComboBox();
            this.btnSpremi = new System.Windows.Forms.Button();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.mtbPostanskiBroj = new System.Windows.Forms.MaskedTextBox();
            this.tbNaziv = new System.Windows.Forms.TextBox();
            this.nmtbPrirez = new Uvijek.NumericTextBox();
            this.SuspendLayout();
            // 
            // lblNaziv
            // 
            this.lblNaziv.AutoSize = true;
            this.lblNaziv.Location = new System.Drawing.Point(13, 35);
            this.lblNaziv.Name = "lblNaziv";
            this.lblNaziv.Size = new System.Drawing.Size(34, 13);
            this.lblNaziv.TabIndex = 0;
            this.lblNaziv.Text = "Naziv";
            // 
            // lblPostanskiBroj
            // 
            this.lblPostanskiBroj.AutoSize = true;
            this.lblPostanskiBroj.Location = new System.Drawing.Point(13, 63);
            this.lblPostanskiBroj.Name = "lblPostanskiBroj";
            this.lblPostanskiBroj.Size = new System.Drawing.Size(73, 13);
            this.lblPostanskiBroj.TabIndex = 1;
            this.lblPostanskiBroj.Text = "Poštanski broj";
            // 
            // lblOpcina
            // 
            this.lblOpcina.AutoSize = true;
            this.lblOpcina.Location = new System.Drawing.Point(13, 91);
            this.lblOpcina.Name = "lblOpcina";
            this.lblOpcina.Size = new System.Drawing.Size(41, 13);
            this.lblOpcina.TabIndex = 2;
            this.lblOpcina.Text = "Općina";
            // 
            // lblSifraPU
            // 
            this.lblSifraPU.AutoSize = true;
            this.lblSifraPU.Location = new System.Drawing.Point(13, 119);
            this.lblSifraPU.Name = "lblSifraPU";
            this.lblSifraPU.Size = new System.Drawing.Size(63, 13);
            this.lblSifraPU.TabIndex = 3;
            this.lblSifraPU.Text = "Šifra općine";
            // 
            // lblDrzava
            // 
            this.lblDrzava.AutoSize = true;
            this.lblDrzava.Location = new System.Drawing.Point(13, 147);
            this.lblDrzava.Name = "lblDrzava";
            this.lblDrzava.Size = new System.Drawing.Size(41, 13);
            this.lblDrzava.TabIndex = 4;
            this.lblDrzava.Text = "Država";
            // 
            // lblZupanija
            // 
            this.lblZupanija.AutoSize = true;
            this.lblZupanija.Location = new System.Drawing.Point(13, 175);
            this.lblZupanija.Name = "lblZupanija";
            this.lblZupanija.Size = new System.Drawing.Size(48, 13);
            this.lblZupanija.TabIndex = 5;
            this.lblZupanija.Text = "Županija";
            // 
            // lblPrirez
            // 
            this.lblPrirez.AutoSize = true;
            this.lblPrirez.Location = new System.Drawing.Point(13, 203);
            this.lblPrirez.Name = "lblPrirez";
            this.lblPrirez.Size = new System.Drawing.Size(69, 13);
            this.lblPrirez.TabIndex = 6;
            this.lblPrirez.Text = "Stopa prireza";
            // 
            // tbOpcina
            // 
            this.tbOpcina.Location = new System.Drawing.Point(105, 88);
            this.tbOpcina.MaxLength = 50;
            this.tbOpcina.Name = "tbOpcina";
            this.tbOpcina.Size = new System.Drawing.Size(425, 20);
            this.tbOpcina.TabIndex = 9;
            // 
            // tbSifraPU
            // 
            this.tbSifraPU.Location = new System.Drawing.Point(105, 116);
            this.tbSifraPU.MaxLength = 4;
            this.tbSifraPU.Name = "tbSifraPU";
            this.tbSifraPU.Size = new System.Drawing.Size(425, 20);
            this.tbSifraPU.TabIndex = 10;
            // 
            // tbDrzava
            // 
            this.tbDrzava.Location = new System.Drawing.Point(105, 144);
            this.tbDrzava.MaxLength = 50;
            this.tbDrzava.Name = "tbDrzava";
            this.tbDrzava.Size = new System.Drawing.Size(425, 20);
            this.tbDrzava.TabIndex = 11;
            // 
            // cbZupanija
            // 
            this.cbZupanija.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZupanija.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZupanija.FormattingEnabled = true;
            this.cbZupanija.Location = new System.Drawing.Point(105, 173);
            this.cbZupanija.Name = "cbZupanija";
            this.cbZupanija.Size = new System.Drawing.Size(425, 21);
            this.cbZupanija.TabIndex = 12;
            // 
            // btnSpremi
            // 
            this.btnSpremi.Location = new System.Drawing.Point(148, 255);
            this.btnSpremi.Name = "btnSpremi";
            this.btnSpremi.Size = new System.Drawing.Size(130, 59);
            this.btnSpremi.TabIndex = 14;
            this.btnSpremi.Text = "&Spremi";
            this.btnSpremi.UseVisualStyleBackColor = true;
            this.btnSpremi.Click += new System.EventHandler(this.btnSpremi_Click);
            // 
            // btnOdustani
            // 
            this.btnOdustani.Location = new System.Drawing.Point(382, 255);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Size = new System.Drawing.Size(130, 59);
            this.btnOdustani.TabIndex = 15;
            this.btnOdustani.Text = "&Odustani";
            this.btnOdustani.UseVisualStyleBackColor = true;
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // mtbPostanskiBroj
            // 
            this.mtbPostanskiBroj.Location = new System.Drawing.Point(105, 56);
            this.mtbPostanskiBroj.Mask = "00000";
            this.mtbPostanskiBroj.Name = "mtbPostanskiBroj";
            this.mtbPostanskiBroj.Size = new System.Drawing.Size(425, 20);
            this.mtbPostanskiBroj.TabIndex = 2;
            this.mtbPostanskiBroj.ValidatingType = typeof(int);
            // 
            // tbNaziv
            // 
            this.tbNaziv.Location = new System.Drawing.Point(105, 32);
            this.tbNaziv.MaxLength = 50;
            this.tbNaziv.Name = "tbNaziv";
            this.tbNaziv.Size = new System.Drawing.Size(425, 20);
            this.tbNaziv.TabIndex = 1;
            // 
            // nmtbPrirez
            // 
            this.nmtbPrirez.AllowSpace = false;
            this.nmtbPrirez.Decimala = ((byte)(2));
            this.nmtbPrirez.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmtbPrirez.FormatirajKodIzlaza = true;
            this.nmtbPrirez.IntValue = 0;
            this.nmtbPrirez.Location = new System.Drawing.Point(105, 203);
            this.nmtbPrirez.Name = "nmtbPrirez";
            this.nmtbPrirez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nmtbPrirez.Size = new System.Drawing.Size(232, 20);
            this.nmtbPrirez.TabIndex = 13;
            this.nmtbPrirez.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DodajMjesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 339);
            this.Controls.Add(this.mtbPostanskiBroj);
            this.Controls.Add(this.nmtbPrirez);
            this.Controls.Add(this.btnOdustani);
            this.Controls.Add(this.btnSpremi);
            this.Controls.Add(this.cbZupanija);
            this.Controls.Add(this.tbDrzava);
            this.Controls.Add(this.tbSifraPU);
            this.Controls.Add(this.tbOpcina);
            this.Controls.Add(this.tbNaziv);
            this.Controls.Add(this.lblPrirez);
            this.Controls.Add(this.lblZupanija);
            this.Controls.Add(this.lblDrzava);
            this.Controls.Add(this.lblSifraPU);
            this.Controls.Add(this.lblOpcina);
            this.Controls.Add(this.lblPostanskiBroj);
            this.Controls.Add(this.lblNaziv);
            this.Name = "DodajMjesto";
            this.Text = "Dodavanje novog mjesta";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNaziv;
        private System.Windows.Forms.Label lblPostanskiBroj;
        private System.Windows.Forms.Label lblOpcina;
        private System.Windows.Forms.Label lblSifraPU;
        private System.Windows.Forms.Label lblDrzava;
        private System.Windows.Forms.Label lblZupanija;
        private System.Windows.Forms.Label lblPrirez;
        private System.Windows.Forms.TextBox tbOpcina;
        private System.Windows.Forms.TextBox tbSifraPU;
        private System.Windows.Forms.TextBox tbDrzava;
        private System.Windows.Forms.ComboBox cbZupanija;
        private System.Windows.Forms.Button btnSpremi;
        private System.Windows.Forms.Button btnOdustani;
        private Uvijek.NumericTextBox nmtbPrirez;
        private System.Windows.Forms.MaskedTextBox mtbPostanskiBroj;
        private System.Windows.Forms.TextBox tbNaziv;
    }
}
