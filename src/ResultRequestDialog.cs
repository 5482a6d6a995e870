/*
 * Lets the user edit one biomass result request held as XML, either a stem-residue request or a
 * stump request, and keeps the XElement in XRR in step with the form's controls. The constructor
 * reads the allowed subset and quantity values from an embedded schema into string lists.
 * SetXRequestElement then copies the caller's element and loads it into the controls. After that,
 * every control event rebuilds XRR from the controls and re-evaluates whether OK may be pressed.
 * The UpdatingUI flag is shared by all handlers: while it is set, they skip rebuilding XRR so that
 * loading values into controls cannot overwrite the element being loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VeldaRen
{
    public partial class ResultRequestDialog : Form
    {
        /// <summary>
        /// Taken from the incoming element's name, so every rebuilt element keeps the caller's
        /// namespace.
        /// </summary>
        XNamespace ns;
        /// <summary>
        /// Read by the caller once the dialog closes; UpdateXML replaces this reference with a new
        /// element on each edit, so a reference taken earlier goes stale.
        /// </summary>
        public XElement XRR;
        public void SetXRequestElement(XElement XRequestElement)
        {
            // The copy constructor deep-copies, so edits never touch the caller's element. The
            // element must contain the children UpdateUI reads, or UpdateUI throws.
            XRR = new XElement(XRequestElement);
            this.ns = this.XRR.Name.Namespace;
            this.UpdateUI(); //Återuppfriska UI med elementet som skickades med in
        }
        /// <summary>
        /// Starts true, so no handler calls UpdateXML until UpdateUI has finished once; controls
        /// changed before SetXRequestElement are not written anywhere.
        /// </summary>
        bool UpdatingUI = true;
        List<string> ResultTypes = new List<string>();
        List<string> StemSubsetEnum = new List<string>();
        List<string> StemQuantityEnum = new List<string>();
        List<string> StumpSubsetEnum = new List<string>();
        List<string> StumpQuantityEnum = new List<string>();

        public ResultRequestDialog()
        {
            InitializeComponent();
            GetSchemaDefinitions();
        }

        private void GetSchemaDefinitions()
        {
            // The resource is parsed as an XML schema string; matching is by the name attribute on
            // any descendant, not by element kind.
            XDocument doc = XDocument.Parse(VeldaRen.Properties.Resources.HPRCalculationModule);
            IEnumerable<XElement> StemBiomass = from sr in doc.Root.Descendants() where sr.Attribute("name") != null && sr.Attribute("name").Value == "StemBiomass" select sr;
            // When no StemBiomass entry exists, both stem lists stay empty, and choosing "Grot"
            // later fails at cbxSubset.SelectedIndex = 0.
            if(StemBiomass.Count() > 0)
            {
                // Descendants here spans all StemBiomass matches, and only the first StemSubset
                // found is used; ElementAt(0) throws if there is none.
                IEnumerable<XElement> StemSubset = from ss in StemBiomass.Descendants() where ss.Attribute("name") != null && ss.Attribute("name").Value == "StemSubset" select ss;
                // Enumerations are matched by local name, so any schema prefix works. Their
                // document order becomes the combo box order, and the first one becomes the
                // default.
                IEnumerable<XElement> enumerations = from sse in StemSubset.ElementAt(0).Descendants() where sse.Name.LocalName.ToString()=="enumeration" select sse;
                foreach (XElement enumeration in enumerations)
                {
                    // Each enumeration must carry a value attribute, or this throws.
                    StemSubsetEnum.Add(enumeration.Attribute("value").Value.ToString());
                }
                IEnumerable<XElement> StemQuantity = from ss in StemBiomass.Descendants() where ss.Attribute("name") != null && ss.Attribute("name").Value == "StemQuantity" select ss;
                IEnumerable<XElement> enumerations2 = from sse in StemQuantity.ElementAt(0).Descendants() where sse.Name.LocalName.ToString() == "enumeration" select sse;
                foreach (XElement enumeration in enumerations2)
                {
                    StemQuantityEnum.Add(enumeration.Attribute("value").Value.ToString());
                }
            }
            // Only the quantity list is read for stumps, because the stump UI has no subset
            // choice.
            IEnumerable<XElement> StumpBiomass = from sr in doc.Root.Descendants() where sr.Attribute("name") != null && sr.Attribute("name").Value == "StumpBiomass" select sr;
            if(StumpBiomass.Count() > 0)
            {
                IEnumerable<XElement> StumpQuantity = from ss in StumpBiomass.Descendants() where ss.Attribute("name") != null && ss.Attribute("name").Value == "StumpQuantity" select ss;
                IEnumerable<XElement> enumerations = from sse in StumpQuantity.ElementAt(0).Descendants() where sse.Name.LocalName.ToString() == "enumeration" select sse;
                foreach (XElement enumeration in enumerations)
                {
                    StumpQuantityEnum.Add(enumeration.Attribute("value").Value.ToString());
                }
            }
        }

        /// <summary>
        /// OK requires a title, a result type, and a quantity. "Grot" also needs a subset and at
        /// least one stem component checked; "Stubbe" needs at least one stump component. For
        /// example, "Stubbe" with only Roots checked and quantity "Dry weight" enables OK, but
        /// clearing the quantity disables it again.
        /// </summary>
        private void CheckIfDone()
        {
            // Disabled first, so every path that does not re-enable it leaves OK off.
            btnOK.Enabled = false;
            if(txbTitle.Text != "" && cbxResultType.Text != "")
            {
                if(cbxResultType.Text == "Grot" && (cbNeedles.Checked || cbBranches.Checked || cbTopThin.Checked || cbTopThick.Checked || cbStemIncProd.Checked) && cbxSubset.Text != "")
                {
                    btnOK.Enabled = true;
                }
                else
                {
                    if (cbxResultType.Text == "Stubbe" && (cbStumpCore.Checked || cbRoots.Checked))
                    {
                        btnOK.Enabled = true;
                    }
                }
                // Checked last, so it overrides either branch above.
                if(cbxQuantity.Text == "")
                {
                    btnOK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds a fresh element rather than editing XRR in place, so children from the other
        /// result type never linger. Child order is fixed: title, optional subset, components,
        /// quantity.
        /// </summary>
        private void UpdateXML()
        {
            // Does nothing until SetXRequestElement has supplied an element and namespace.
            if (this.XRR != null)
            {
                if (cbxResultType.Text == "Grot")
                {
                    this.XRR = new XElement(ns + "StemBiomass");
                    this.XRR.Add(new XElement(ns + "ResultTitle", txbTitle.Text));
                    this.XRR.Add(new XElement(ns + "StemSubset", cbxSubset.Text));
                    XElement StemComponent = new XElement(ns + "StemComponent");
                    // Booleans are written in lower case because UpdateUI treats only the exact
                    // text "true" as checked.
                    StemComponent.Add(new XElement(ns + "Needles", cbNeedles.Checked.ToString().ToLowerInvariant()));
                    StemComponent.Add(new XElement(ns + "Branches", cbBranches.Checked.ToString().ToLowerInvariant()));
                    StemComponent.Add(new XElement(ns + "TopAbove50", cbTopThin.Checked.ToString().ToLowerInvariant()));
                    StemComponent.Add(new XElement(ns + "StemResidueBelow50", cbTopThick.Checked.ToString().ToLowerInvariant()));
                    StemComponent.Add(new XElement(ns + "IncludedProducts", cbStemIncProd.Checked.ToString().ToLowerInvariant()));
                    this.XRR.Add(StemComponent);
                    this.XRR.Add(new XElement(ns + "StemQuantity", cbxQuantity.Text));
                }
                else
                {
                    if (cbxResultType.Text == "Stubbe")
                    {
                        this.XRR = new XElement(ns + "StumpBiomass");
                        this.XRR.Add(new XElement(ns + "ResultTitle", txbTitle.Text));
                        XElement StumpComponent = new XElement(ns + "StumpComponent");
                        StumpComponent.Add(new XElement(ns + "StumpCore", cbStumpCore.Checked.ToString().ToLowerInvariant()));
                        StumpComponent.Add(new XElement(ns + "Roots", cbRoots.Checked.ToString().ToLowerInvariant()));
                        this.XRR.Add(StumpComponent);
                        this.XRR.Add(new XElement(ns + "StumpQuantity", cbxQuantity.Text));
                    }
                }
            }
        }

        /// <summary>
        /// Throws if an expected child is missing. A root named anything other than StemBiomass or
        /// StumpBiomass loads only the title.
        /// </summary>
        private void UpdateUI()
        {
            // Set for the whole load, because each assignment below fires a handler that would
            // otherwise rebuild XRR from half-loaded controls.
            this.UpdatingUI = true;
            if(this.XRR != null)
            {
                txbTitle.Text = this.XRR.Element(ns + "ResultTitle").Value.ToString();
                if (this.XRR.Name.LocalName == "StemBiomass")
                {
                    // Must come before the subset and quantity lines. The type's
                    // SelectedIndexChanged handler refills those lists and selects index 0, which
                    // would overwrite values assigned earlier.
                    cbxResultType.Text = "Grot";
                    cbxSubset.Text = this.XRR.Element(ns + "StemSubset").Value.ToString();
                    // Any value other than the exact text "true", such as "True" or "1", loads as
                    // unchecked.
                    cbNeedles.Checked = (this.XRR.Element(ns + "StemComponent").Element(ns + "Needles").Value == "true");
                    cbBranches.Checked = (this.XRR.Element(ns + "StemComponent").Element(ns + "Branches").Value == "true");
                    cbTopThin.Checked = (this.XRR.Element(ns + "StemComponent").Element(ns + "TopAbove50").Value == "true");
                    cbTopThick.Checked = (this.XRR.Element(ns + "StemComponent").Element(ns + "StemResidueBelow50").Value == "true");
                    cbStemIncProd.Checked = (this.XRR.Element(ns + "StemComponent").Element(ns + "IncludedProducts").Value == "true");
                    cbxQuantity.Text = this.XRR.Element(ns + "StemQuantity").Value.ToString();
                    // Set here explicitly, because cbxQuantity's handler skips the unit update
                    // while UpdatingUI is true.
                    txbUnit.Text = this.GetUnit(cbxQuantity.Text);
                }
                else
                {
                    if (this.XRR.Name.LocalName == "StumpBiomass")
                    {
                        cbxResultType.Text = "Stubbe";
                        cbStumpCore.Checked = (this.XRR.Element(ns + "StumpComponent").Element(ns + "StumpCore").Value == "true");
                        cbRoots.Checked = (this.XRR.Element(ns + "StumpComponent").Element(ns + "Roots").Value == "true");
                        cbxQuantity.Text = this.XRR.Element(ns + "StumpQuantity").Value.ToString();
                        txbUnit.Text = this.GetUnit(cbxQuantity.Text);
                    }
                }
            }
            UpdatingUI = false;
        }

        /// <summary>
        /// Choosing a type repopulates the dependent lists from the schema values and shows only
        /// that type's component group. Selecting index 0 throws if the list for that type is
        /// empty.
        /// </summary>
        private void cbxResultType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbxResultType.Text == "Grot")
            {
                cbxSubset.Items.Clear();
                foreach(string s in StemSubsetEnum)
                {
                    cbxSubset.Items.Add(s);
                }
                cbxSubset.SelectedIndex = 0;
                gbStemComponents.Visible = true;
                gbStumpComponent.Visible = false;
                cbxQuantity.Items.Clear();
                foreach (string s in StemQuantityEnum)
                {
                    cbxQuantity.Items.Add(s);
                }
                cbxQuantity.SelectedIndex = 0;
                gbSubset.Visible = true;
                gbQuantity.Visible = true;
            }
            else
            {
                if(cbxResultType.Text == "Stubbe")
                {
                    gbStemComponents.Visible = false;
                    gbStumpComponent.Visible = true;
                    cbxQuantity.Items.Clear();
                    foreach (string s in StumpQuantityEnum)
                    {
                        cbxQuantity.Items.Add(s);
                    }
                    // Raises cbxQuantity's handler, which refreshes the unit and XML only when not
                    // loading.
                    cbxQuantity.SelectedIndex = 0;
                    gbSubset.Visible = false;
                    gbQuantity.Visible = true;
                }
            }
            // While loading, the new selection must not replace the element still being read.
            if (!UpdatingUI)
            {
                this.UpdateXML();
            }
            CheckIfDone();
        }

        /// <summary>
        /// Each handler repeats one pattern: rebuild XRR unless loading, then always re-evaluate
        /// OK, so validation also runs during loading.
        /// </summary>
        private void txbTitle_TextChanged(object sender, EventArgs e)
        {
            if(txbTitle.Text == null)
            {
                txbTitle.Text = "Namnlös";
            }
            if (!UpdatingUI)
            {
                this.UpdateXML();
            }
            CheckIfDone();
        }

        private void cbxSubset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                this.UpdateXML();
            }
            CheckIfDone();
        }

        /// <summary>
        /// Wired to all seven component check boxes, stem and stump alike. UpdateXML writes only
        /// the group matching the current result type.
        /// </summary>
        private void cbNeedles_CheckedChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                this.UpdateXML();
            }
            CheckIfDone();
        }

        private void cbxQuantity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                // The unit is only displayed and is not written into the XML. It is refreshed
                // before the rebuild so both reflect the same selection.
                txbUnit.Text = this.GetUnit(cbxQuantity.Text);
                this.UpdateXML();
            }
            CheckIfDone();
        }

        /// <summary>
        /// Maps a quantity label to its unit text by exact, case-sensitive comparison; for example,
        /// "Solid volume on bark" gives "m3sob". Any label not listed, including an empty one,
        /// gives an empty string.
        /// </summary>
        private string GetUnit(string quantity)
        {
            if(quantity == "Dry weight")
            {
                return "kgDM";
            }
            else
            {
                if (quantity == "Fresh weight")
                {
                    return "kgFM";
                }
                else
                {
                    if (quantity == "Energy dry")
                    {
                        return "kWh(dry)";
                    }
                    else
                    {
                        if (quantity == "Energy fresh")
                        {
                        return "kWh(fresh)";
                    }
                    else
                    {
                            if (quantity == "Solid volume")
                            {
                                return "m3solid";
                            }
                            else
                            {
                                if (quantity == "Solid volume on bark")
                                {
                                    return "m3sob";
                                }
                                else
                                {
                                    if (quantity == "Solid volume under bark")
                                    {
                                        return "m3sub";
                                    }
                                    else
                                    {
                                        if (quantity == "Chip volume")
                                        {
                                            return "m3loose";
                                        }
                                        else
                                        {
                                            if (quantity == "Moisture content")
                                            {
                                                return "%";
                                            }
                                            else
                                            {
                                                return "";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
