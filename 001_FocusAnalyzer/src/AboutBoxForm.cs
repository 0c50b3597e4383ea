/*
 * Fills a fixed-size dialog with the executing assembly's product name, version and description,
 * and titles the window after the product.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FocusAnalyzer
{
    public partial class AboutBoxForm : Form
    {
        public AboutBoxForm()
        {
            InitializeComponent();
            // name, version and description from the assembly's attributes
            Assembly Program = Assembly.GetExecutingAssembly();
            // The assembly must carry product and description attributes, since their values are
            // read straight from the lookup.
            ProductLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyProductAttribute))).Product;
            VersionLabel.Text = "Version " + Program.GetName().Version;
            DescriptionLabel.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyDescriptionAttribute))).Description;
            Text = "About " + ProductLabel.Text;
        }
    }
}
