using System;
using System.Globalization;
using System.Windows.Forms;

namespace Uvijek
{
    /// <summary>Combo adresara; puni se s combo.puniComboTablica ili iz tablice baze.</summary>
    public class myComboBox : ComboBox
    {
    }

    /// <summary>
    /// Mreža u kojoj Enter ne prelazi u idući red, nego stiže do KeyDown, gdje ga forma koristi
    /// kao izbor trenutnog reda. Windows Enter daje ProcessDialogKey prije KeyDown, a Mono ga
    /// nakon KeyDown daje ProcessDataGridViewKey, koji bi prešao u idući red.
    /// </summary>
    public class dgvEnter : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyData == Keys.Enter || base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>
    /// Mreža koja se uređuje samo iz koda (EditProgrammatically): Enter počinje uređivanje
    /// trenutne ćelije, a Enter za vrijeme uređivanja ga završava.
    /// </summary>
    public class dgvEdit : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == Keys.Enter ? uredi() : base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyData == Keys.Enter ? uredi() : base.ProcessDataGridViewKey(e);
        }

        private bool uredi()
        {
            if (CurrentCell != null)
            {
                if (IsCurrentCellInEditMode)
                    EndEdit();
                else
                    BeginEdit(false);
            }
            return true;
        }
    }

    /// <summary>
    /// Polje za brojeve: prima znamenke, minus na početku, decimalni zarez kad je Decimala veća od 0
    /// i razmak kad je AllowSpace; s FormatirajKodIzlaza se kod izlaska ispisuje s Decimala decimala.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowSpace { get; set; }
        public byte Decimala { get; set; }
        public bool FormatirajKodIzlaza { get; set; }

        public decimal DecimalValue
        {
            get
            {
                decimal broj;
                decimal.TryParse(Text.Replace(" ", ""), NumberStyles.Number, CultureInfo.CurrentCulture, out broj);
                return broj;
            }
            set { Text = value.ToString("F" + Decimala, CultureInfo.CurrentCulture); }
        }

        public int IntValue
        {
            get { return (int)Math.Truncate(DecimalValue); }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string zarez = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char c = e.KeyChar;
            bool dozvoljen = char.IsDigit(c) || char.IsControl(c)
                || (c == '-' && SelectionStart == 0 && !Text.Contains("-"))
                || (c == ' ' && AllowSpace)
                || (Decimala > 0 && c.ToString() == zarez && !Text.Contains(zarez));
            e.Handled = !dozvoljen;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (FormatirajKodIzlaza && Text.Trim() != "")
                DecimalValue = DecimalValue;
            base.OnLeave(e);
        }
    }
}
