namespace Adresar
{
    partial class AboutBox1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProizvod = new System.Windows.Forms.Label();
            this.lblVerzija = new System.Windows.Forms.Label();
            this.lblTvrtka = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProizvod
            // 
            this.lblProizvod.AutoSize = true;
            this.lblProizvod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblProizvod.Location = new System.Drawing.Point(20, 20);
            this.lblProizvod.Name = "lblProizvod";
            this.lblProizvod.TabIndex = 0;
            // 
            // lblVerzija
            // 
            this.lblVerzija.AutoSize = true;
            this.lblVerzija.Location = new System.Drawing.Point(20, 55);
            this.lblVerzija.Name = "lblVerzija";
            this.lblVerzija.TabIndex = 1;
            // 
            // lblTvrtka
            // 
            this.lblTvrtka.AutoSize = true;
            this.lblTvrtka.Location = new System.Drawing.Point(20, 80);
            this.lblTvrtka.Name = "lblTvrtka";
            this.lblTvrtka.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(215, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(304, 152);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTvrtka);
            this.Controls.Add(this.lblVerzija);
            this.Controls.Add(this.lblProizvod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O programu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProizvod;
        private System.Windows.Forms.Label lblVerzija;
        private System.Windows.Forms.Label lblTvrtka;
        private System.Windows.Forms.Button btnOK;
    }
}
