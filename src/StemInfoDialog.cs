/*
 * Builds a StemInfo request from check boxes. The constructor first reads the embedded
 * HPRCalculationModule schema to create one check box and one drop-down per stem value. UpdateUI
 * then marks the values and quantities already present in the given element, and it walks the rows
 * by index, so they must exist before it runs. Cancel leaves XStemInfo as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VeldaRen
{
    /// <summary>
    /// Edits a StemInfo result request: one row for each stem value that the embedded
    /// HPRCalculationModule schema lets a StemInfo ask for, with its Quantity choices. On OK,
    /// XStemInfo is a new StemInfo element with the chosen values, or null when none is chosen.
    /// </summary>
    public partial class StemInfoDialog : Form
    {
        /// <summary>
        /// Read by the caller after the dialog closes; it still refers to the caller's element
        /// unless OK was clicked.
        /// </summary>
        public XElement XStemInfo;
        private XNamespace ns;
        /// <summary>
        /// Kept index-aligned with cbxQuantities: both are appended together, so entry i of each
        /// belongs to the same stem value.
        /// </summary>
        private List<CheckBox> cbValues = new List<CheckBox>();
        private List<ComboBox> cbxQuantities = new List<ComboBox>();

        public StemInfoDialog(XElement XStemInfo)
        {
            InitializeComponent();
            this.XStemInfo = XStemInfo;
            // Children are read and written in this namespace, so the new element matches the
            // document it came from.
            this.ns = XStemInfo.Name.Namespace;
            GetSchemaDefinitions();
            UpdateUI();
        }

        /// <summary>
        /// Adds a row for each element declared under the first declaration named StemInfo, with
        /// the enumerated values of its Quantity attribute.
        /// </summary>
        private void GetSchemaDefinitions()
        {
            XDocument doc = XDocument.Parse(VeldaRen.Properties.Resources.HPRCalculationModule);
            XElement StemInfo = doc.Root.Descendants().FirstOrDefault(sr => sr.Attribute("name") != null && sr.Attribute("name").Value == "StemInfo");
            // Without a StemInfo declaration no rows are made, and OK then always yields null.
            if (StemInfo == null)
            {
                return;
            }
            // Nested named elements count too; each adds a check box and then its drop-down,
            // filling the two columns of tlpValues row by row.
            foreach (XElement value in StemInfo.Descendants().Where(v => v.Name.LocalName == "element" && v.Attribute("name") != null))
            {
                string name = value.Attribute("name").Value;
                CheckBox cb = new CheckBox();
                cb.Name = "cb" + name;
                cb.Text = name;
                cb.AutoSize = true;
                ComboBox cbx = new ComboBox();
                cbx.Name = "cbx" + name;
                cbx.DropDownStyle = ComboBoxStyle.DropDownList;
                cbx.Width = 180;
                XElement quantity = value.Descendants().FirstOrDefault(a => a.Name.LocalName == "attribute" && a.Attribute("name") != null && a.Attribute("name").Value == "Quantity");
                if (quantity != null)
                {
                    foreach (XElement enumeration in quantity.Descendants().Where(en => en.Name.LocalName == "enumeration"))
                    {
                        cbx.Items.Add(enumeration.Attribute("value").Value);
                    }
                }
                // With no enumerated choices nothing is selected, and a ticked value is then
                // written with an empty Quantity.
                if (cbx.Items.Count > 0)
                {
                    cbx.SelectedIndex = 0;
                }
                tlpValues.Controls.Add(cb);
                tlpValues.Controls.Add(cbx);
                cbValues.Add(cb);
                cbxQuantities.Add(cbx);
            }
        }

        private void UpdateUI()
        {
            for (int i = 0; i < cbValues.Count; i++)
            {
                // The check box text is the element name, so it locates the matching child.
                XElement asked = XStemInfo.Element(ns + cbValues[i].Text);
                cbValues[i].Checked = asked != null;
                if (asked != null && asked.Attribute("Quantity") != null)
                {
                    cbxQuantities[i].SelectedItem = asked.Attribute("Quantity").Value;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XElement NewStemInfo = new XElement(ns + "StemInfo");
            for (int i = 0; i < cbValues.Count; i++)
            {
                if (cbValues[i].Checked)
                {
                    NewStemInfo.Add(new XElement(ns + cbValues[i].Text, new XAttribute("Quantity", cbxQuantities[i].Text)));
                }
            }
            // Example: ticking two values yields a StemInfo with two children; ticking none yields
            // null rather than an empty element.
            XStemInfo = NewStemInfo.HasElements ? NewStemInfo : null;
        }
    }
}
