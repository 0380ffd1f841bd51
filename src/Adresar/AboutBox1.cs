/*
 * Fills the about box's three labels from the running assembly's product and company attributes
 * and its version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Adresar
{
    /// <summary>O programu: proizvod, verzija i tvrtka iz atributa sklopa (Version.cs).</summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly sklop = Assembly.GetExecutingAssembly();
            lblProizvod.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(sklop, typeof(AssemblyProductAttribute))).Product;
            lblVerzija.Text = "Verzija " + sklop.GetName().Version;
            lblTvrtka.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(sklop, typeof(AssemblyCompanyAttribute))).Company;
        }
    }
}
