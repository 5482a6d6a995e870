using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VeldaRen
{
    /// <summary>
    /// Lists the definitions read from HPR messages (info and name) and lets the user pick one.
    /// Used both for products and for species groups; the column texts follow lblElementInfo and
    /// lblElementName.
    /// </summary>
    public partial class IncProductsDialog : Form
    {
        /// <summary>
        /// An info text and its name, equal to another with the same info and name.
        /// </summary>
        public class InfoAndName
        {
            public string Info;
            public string Name;

            public InfoAndName(string info, string name)
            {
                Info = info;
                Name = name;
            }

            public override bool Equals(object obj)
            {
                InfoAndName other = obj as InfoAndName;
                return other != null && other.Info == Info && other.Name == Name;
            }

            public override int GetHashCode()
            {
                return (Info ?? "").GetHashCode() ^ (Name ?? "").GetHashCode();
            }
        }

        public List<InfoAndName> DefinedProducts = new List<InfoAndName>();
        /// <summary>
        /// The info of the chosen entry; "" until the user picks one.
        /// </summary>
        public string SelectedProduct = "";
        public string lblElementInfo = "ProductInfo";
        public string lblElementName = "ProductName";

        public IncProductsDialog()
        {
            InitializeComponent();
        }

        private void IncProductsDialog_Load(object sender, EventArgs e)
        {
            chInfo.Text = lblElementInfo;
            chName.Text = lblElementName;
            lvDefinitions.Items.Clear();
            foreach (InfoAndName def in DefinedProducts)
            {
                lvDefinitions.Items.Add(new ListViewItem(new string[] { def.Info, def.Name }));
            }
        }

        private void lvDefinitions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDefinitions.SelectedIndices.Count > 0)
            {
                SelectedProduct = DefinedProducts[lvDefinitions.SelectedIndices[0]].Info;
            }
            else
            {
                SelectedProduct = "";
            }
            btnOK.Enabled = SelectedProduct != "";
        }

        private void lvDefinitions_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedProduct != "")
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
