/*
 * Edits one species-group XML element, XSG, in place through the dialog's controls, and writes
 * each change into XSG as it happens rather than on OK. When the dialog is shown, ns is taken from
 * XSG, the function columns of both grids are filled from an embedded XML resource, and UpdPage
 * copies XSG into the controls; from then on the event handlers copy control changes back. The
 * shared UpdatingUI flag tells those handlers to stay silent while code, not the user, is setting
 * controls. Moisture content, dry raw density and heat value each have three modes: element
 * absent, an Average child, or a Detailed child with six parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace VeldaRen
{
    public partial class SpecGrpSettingsDialog : Form
    {
        /// <summary>
        /// The element being edited. It must be assigned before the dialog is shown, since Shown
        /// reads its namespace and UpdPage its content. UpdPage, the two text-box handlers and the
        /// harvesting-percentage handler act only when its local name is HPRCMSpeciesGroup.
        /// </summary>
        public XElement XSG = null;
        /// <summary>
        /// Namespace of XSG, assigned only in Shown. Every lookup and every element created here is
        /// built from it, so no write-back may run before Shown.
        /// </summary>
        private XNamespace ns;
        /// <summary>
        /// True while code fills controls. Handlers that check it skip writing to XSG, so
        /// programmatic value changes do not echo back into the XML. It is raised in the
        /// constructor and cleared only at the end of UpdPage.
        /// </summary>
        private bool UpdatingUI = false;

        /// <summary>
        /// Gives every number control a starting value that the mode handlers copy into XSG when a
        /// section is switched away from Default, for example 50 for moisture content.
        /// </summary>
        public SpecGrpSettingsDialog()
        {
            InitializeComponent();
            UpdatingUI = true;
            // 75 percent; choosing Manuell later stores it as 75 / 100 = 0.75.
            nudHarvestingPrognose.Value = 75;

            nudMCAverage.Value = 50;
            nudMCNeedle.Value = 50;
            nudMCBranches.Value = 50;
            nudMCTopStem.Value = 50;
            nudMCStem.Value = 50;
            nudMCStump.Value = 50;
            nudMCRoots.Value = 50;

            // 19.2 lies inside the heat-value controls' 0 to 99 range.
            nudHVAverage.Value = (decimal)19.2;
            nudHVNeedles.Value = (decimal)19.2;
            nudHVBranches.Value = (decimal)19.2;
            nudHVTopStem.Value = (decimal)19.2;
            nudHVStem.Value = (decimal)19.2;
            nudHVStump.Value = (decimal)19.2;
            nudHVRoots.Value = (decimal)19.2;

            // The density controls accept 1 to 999, so 400 fits; a value outside a control's range
            // would make the assignment throw.
            nudDRDAverage.Value = 400;
            nudDRDNeedles.Value = 400;
            nudDRDBranches.Value = 400;
            nudDRDTopStem.Value = 400;
            nudDRDStem.Value = 400;
            nudDRDStump.Value = 400;
            nudDRDRoots.Value = 400;

            // The flag stays up until UpdPage has filled the controls: under Mono the grids raise
            // RowsRemoved when their handles are created, before Shown has set ns.
        }

        /// <summary>
        /// Runs once the dialog is on screen. ns must be set before UpdPage looks up elements, and
        /// the grid columns are filled first so that the Function values UpdPage puts in column 0
        /// are among the column's items.
        /// </summary>
        private void SpecGrpSettingsDialog_Shown(object sender, EventArgs e)
        {
            dataGridView1.AutoSize = true;
            dataGridView2.AutoSize = true;
            // With no XSG, ns stays unset and UpdPage fills nothing, leaving the constructor
            // defaults.
            if (XSG != null)
            {
                // ns is taken from the element itself, so lookups and new elements match whatever
                // namespace the loaded XML uses.
                ns = XSG.Name.Namespace;
            }
            PopulateBioMassFunctions();
            UpdPage();
        }

        /// <summary>
        /// Fills the Funktion column of each grid with the choices listed in the embedded
        /// HPRCalculationModule XML. These are the value attributes of every element named
        /// enumeration under the first element whose name attribute is BMFStemResidual (first grid)
        /// or BMFStump (second grid).
        /// </summary>
        private void PopulateBioMassFunctions()
        {
            // The resource is a string holding XML; it is parsed anew on each call.
            var xdoc = XDocument.Parse(VeldaRen.Properties.Resources.HPRCalculationModule);
            var DataTypes = from elem in xdoc.Root.Descendants()
                            where elem.Attribute("name") != null
                                  && elem.Attribute("name").Value == "BMFStemResidual"
                            select elem;

            // Only the first matching element is used. With no match the column keeps the items it
            // had, which the designer leaves empty.
            if (DataTypes.Count() > 0)
            {
                var simpleType = from elem in DataTypes.ElementAt(0).Descendants()
                                 where elem.Name.LocalName.ToString() == "enumeration"
                                 select elem;

                DataGridViewComboBoxColumn col1 = dataGridView1.Columns[0] as DataGridViewComboBoxColumn;
                // Clearing first keeps a repeated call from listing each choice twice.
                col1.Items.Clear();
                foreach (var item in simpleType)
                {
                    col1.Items.Add(item.Attribute("value").Value.ToString());
                }    
            }

            DataTypes = from elem in xdoc.Root.Descendants()
                            where elem.Attribute("name") != null
                                  && elem.Attribute("name").Value == "BMFStump"
                            select elem;

            // Same lookup for the stump functions shown in the second grid.
            if (DataTypes.Count() > 0)
            {
                var simpleType2 = from elem in DataTypes.ElementAt(0).Descendants()
                                 where elem.Name.LocalName.ToString() == "enumeration"
                                 select elem;

                DataGridViewComboBoxColumn col2 = dataGridView2.Columns[0] as DataGridViewComboBoxColumn;
                col2.Items.Clear();
                foreach (var item in simpleType2)
                {
                    col2.Items.Add(item.Attribute("value").Value.ToString());
                }
            }
        }

        /// <summary>
        /// Wired to Load but empty; all filling is done in Shown.
        /// </summary>
        private void SpecGrpSettingsDialog_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies XSG into the controls. Selecting combobox items here raises their
        /// SelectedIndexChanged handlers, and setting values raises ValueChanged, so the flag is
        /// raised first to keep those handlers from rewriting or deleting XML while it is being
        /// read.
        /// </summary>
        private void UpdPage()
        {
            UpdatingUI = true;

            if (XSG != null && XSG.Name.LocalName == "HPRCMSpeciesGroup")
            {
                // SpeciesGroupInfo must exist; its first child node supplies the text.
                txbSGID.Text = XSG.Element(ns + "SpeciesGroupInfo").FirstNode.ToString();

                if (XSG.Element(ns + "StemDefaultsID") != null)
                {
                    txbStemDefaultsID.Text = XSG.Element(ns + "StemDefaultsID").Value;
                }
                else                
                {
                    txbStemDefaultsID.Text = "";
                }
                
                // An absent element means the default harvesting share; a present one holds a
                // fraction shown as a percentage.
                if (XSG.Element(ns + "HarvestingPrognose") == null)
                {
                    cbxHarvestingPrognose.SelectedItem = "Default";
                    // The percent box is hidden in Default mode, since there is no stored value to
                    // edit.
                    nudHarvestingPrognose.Visible = false;
                }
                else
                {
                    cbxHarvestingPrognose.SelectedItem = "Manuell";
                    nudHarvestingPrognose.Visible = true;
                    try
                    {
                        // For example "0.8" becomes 80. A parse failure, or a result outside the
                        // control's 0 to 100 range, is swallowed and the control keeps its earlier
                        // value, which is 75 at first.
                        nudHarvestingPrognose.Value = Decimal.Parse(XSG.Element(ns + "HarvestingPrognose").FirstNode.ToString()) * 100;
                    }
                    catch { }
                }

                // There are three cases. No element means Default. An Average child is tested
                // before a Detailed one, so an element holding both shows Average. An element
                // holding neither changes no control.
                if (XSG.Element(ns + "MoistureContent") == null)
                {
                    cbxMoisture.SelectedItem = "Default";
                    nudMCAverage.Visible = false;
                    tlpMCDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "MoistureContent").Element(ns + "Average") != null)
                {
                    cbxMoisture.SelectedItem = "Medelvärde";
                    try
                    {
                        // Outside the control's 0 to 99 range the value is dropped and the earlier
                        // value stays.
                        nudMCAverage.Value = Decimal.Parse(XSG.Element(ns + "MoistureContent").Element(ns + "Average").FirstNode.ToString());
                    }
                    catch { }
                    nudMCAverage.Visible = true;
                    tlpMCDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "MoistureContent").Element(ns + "Detailed") != null)
                {
                    cbxMoisture.SelectedItem = "Detaljerat";
                    nudMCAverage.Visible = false;
                    tlpMCDetailed.Visible = true;
                    var xMoistureContentDetailed = XSG.Element(ns + "MoistureContent").Element(ns + "Detailed");
                    // All six parts share one try. The first part that is missing or will not
                    // parse ends the block, so it and every later part keep their earlier values.
                    try
                    {
                        // An empty part, as NewDetailed makes and the mode handlers keep when a
                        // control is 0, fails here and so stops the block.
                        nudMCNeedle.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "Needle").Value);
                        nudMCBranches.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "Branch").FirstNode.ToString());
                        nudMCTopStem.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "TopStem").FirstNode.ToString());
                        nudMCStem.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "Stem").FirstNode.ToString());
                        nudMCStump.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "Stump").FirstNode.ToString());
                        nudMCRoots.Value = Decimal.Parse(xMoistureContentDetailed.Element(ns + "Root").FirstNode.ToString());
                    }
                    catch { }
                }

                // Heat value follows the same three-case rule as moisture content.
                if (XSG.Element(ns + "HeatValue") == null)
                {
                    cbxHeatValue.SelectedItem = "Default";
                    nudHVAverage.Visible = false;
                    tlpHVDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "HeatValue").Element(ns + "Average") != null)
                {
                    cbxHeatValue.SelectedItem = "Medelvärde";
                    try
                    {
                        // Heat-value controls accept 0 to 99 with two decimals.
                        nudHVAverage.Value = Decimal.Parse(XSG.Element(ns + "HeatValue").Element(ns + "Average").FirstNode.ToString());
                    }
                    catch { }
                    nudHVAverage.Visible = true;
                    tlpHVDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "HeatValue").Element(ns + "Detailed") != null)
                {
                    cbxHeatValue.SelectedItem = "Detaljerat";
                    nudHVAverage.Visible = false;
                    tlpHVDetailed.Visible = true;
                    var xHeatValueDetailed = XSG.Element(ns + "HeatValue").Element(ns + "Detailed");
                    try
                    {
                        nudHVNeedles.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "Needle").Value);
                        nudHVBranches.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "Branch").FirstNode.ToString());
                        nudHVTopStem.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "TopStem").FirstNode.ToString());
                        nudHVStem.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "Stem").FirstNode.ToString());
                        nudHVStump.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "Stump").FirstNode.ToString());
                        nudHVRoots.Value = Decimal.Parse(xHeatValueDetailed.Element(ns + "Root").FirstNode.ToString());
                    }
                    catch { }
                }

                // Density follows the same rule. Its controls start at 1, so a stored 0 is out of
                // range and leaves the earlier value.
                if (XSG.Element(ns + "DryRawDensity") == null)
                {
                    cbxDRD.SelectedItem = "Default";
                    nudDRDAverage.Visible = false;
                    tlpDRDDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "DryRawDensity").Element(ns + "Average") != null)
                {
                    cbxDRD.SelectedItem = "Medelvärde";
                    try
                    {
                        nudDRDAverage.Value = Decimal.Parse(XSG.Element(ns + "DryRawDensity").Element(ns + "Average").FirstNode.ToString());
                    }
                    catch { }
                    nudDRDAverage.Visible = true;
                    tlpDRDDetailed.Visible = false;
                }
                else if (XSG.Element(ns + "DryRawDensity").Element(ns + "Detailed") != null)
                {
                    cbxDRD.SelectedItem = "Detaljerat";
                    nudDRDAverage.Visible = false;
                    tlpDRDDetailed.Visible = true;
                    var xDryRawDensityDetailed = XSG.Element(ns + "DryRawDensity").Element(ns + "Detailed");
                    try
                    {
                        nudDRDNeedles.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "Needle").Value);
                        nudDRDBranches.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "Branch").FirstNode.ToString());
                        nudDRDTopStem.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "TopStem").FirstNode.ToString());
                        nudDRDStem.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "Stem").FirstNode.ToString());
                        nudDRDStump.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "Stump").FirstNode.ToString());
                        nudDRDRoots.Value = Decimal.Parse(xDryRawDensityDetailed.Element(ns + "Root").FirstNode.ToString());
                    }
                    catch { }
                }
                // Without a BioMassFunctions element the grids are left as they are. Rows.Clear
                // raises RowsRemoved and each cell assignment raises CellValueChanged. The raised
                // flag stops those handlers from deleting elements by index or rebuilding the XML
                // from a half-filled grid.
                if (XSG.Element(ns + "BioMassFunctions")!=null)
                {
                    if (XSG.Element(ns + "BioMassFunctions").Element(ns + "BMFStemResidual")!=null)
                    {
                        dataGridView1.Rows.Clear();
                        IEnumerable<XElement> elements = XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStemResidual");
                        foreach (XElement xstump in elements)
                        {
                            // Rows.Add returns the index of the added row, which sits above the
                            // grid's empty new row.
                            int newRowNumber = dataGridView1.Rows.Add();
                            // Each element is expected to carry Function. FromDiameter and Factor
                            // are optional, and their cells stay empty when absent.
                            dataGridView1.Rows[newRowNumber].Cells[0].Value = xstump.Element(ns + "Function").FirstNode.ToString();
                            if (xstump.Element(ns + "FromDiameter") != null)
                            {
                                // FromDiameter and Factor are copied as text; the grid checks them
                                // only when the user edits a cell.
                                dataGridView1.Rows[newRowNumber].Cells[1].Value = xstump.Element(ns + "FromDiameter").FirstNode.ToString();
                            }
                            if (xstump.Element(ns + "Factor") != null)
                            {
                                dataGridView1.Rows[newRowNumber].Cells[2].Value = xstump.Element(ns + "Factor").FirstNode.ToString();
                            }
                        }
                    }
                    else
                    {
                        dataGridView1.Rows.Clear();
                    }

                    if (XSG.Element(ns + "BioMassFunctions").Element(ns + "BMFStump") != null)
                    {
                        // The stump grid is rebuilt the same way from BMFStump elements.
                        dataGridView2.Rows.Clear();
                        IEnumerable<XElement> elements = XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStump");
                        foreach (XElement xstump in elements)
                        {
                            int newRowNumber = dataGridView2.Rows.Add();
                            dataGridView2.Rows[newRowNumber].Cells[0].Value = xstump.Element(ns + "Function").FirstNode.ToString();
                            if (xstump.Element(ns + "FromDiameter") != null)
                            {
                                dataGridView2.Rows[newRowNumber].Cells[1].Value = xstump.Element(ns + "FromDiameter").FirstNode.ToString();
                            }
                            if (xstump.Element(ns + "Factor") != null)
                            {
                                dataGridView2.Rows[newRowNumber].Cells[2].Value = xstump.Element(ns + "Factor").FirstNode.ToString();
                            }
                        }
                    }
                    else
                    {
                        dataGridView2.Rows.Clear();
                    }
                }
            }
            // Cleared on every path, including when XSG is null or has another name, so from here
            // on user edits reach the handlers.
            UpdatingUI = false;
        }

        /// <summary>
        /// Copies the whole text on each change. Setting Value replaces everything inside
        /// SpeciesGroupInfo with that text.
        /// </summary>
        private void txbSGID_TextChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                if (XSG != null && XSG.Name.LocalName == "HPRCMSpeciesGroup")
                {
                    // SpeciesGroupInfo must already exist; this handler never creates it.
                    XSG.Element(ns + "SpeciesGroupInfo").Value = txbSGID.Text;
                }
            }
        }
        private void txbStemDefaultsID_TextChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                if (XSG != null && XSG.Name.LocalName == "HPRCMSpeciesGroup")
                {
                    // An empty text removes StemDefaultsID rather than leaving an empty element.
                    if (txbStemDefaultsID.Text == "")
                    {
                        if (XSG.Element(ns + "StemDefaultsID") != null)
                        {
                            XSG.Element(ns + "StemDefaultsID").Remove();
                        }
                    }
                    else
                    {
                        if (XSG.Element(ns + "StemDefaultsID") == null)
                        {
                            // A new StemDefaultsID is placed directly before BioMassFunctions,
                            // keeping it ahead of the function list.
                            XSG.Element(ns + "BioMassFunctions").AddBeforeSelf(new XElement(ns + "StemDefaultsID"));
                        }
                        XSG.Element(ns + "StemDefaultsID").Value = txbStemDefaultsID.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Writes only when HarvestingPrognose exists, that is, in Manuell mode. In Default mode
        /// the value stays in the control until Manuell is chosen.
        /// </summary>
        private void nudHarvestingPrognose_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                // Guarded like the text handlers; with another root element nothing is written.
                if (XSG != null && XSG.Name.LocalName == "HPRCMSpeciesGroup")
                {
                    if (XSG.Element(ns + "HarvestingPrognose") != null)
                    {
                        // Converts percent to fraction: 62.5 becomes 0.625, formatted by
                        // Convert.ToString in the current culture.
                        XSG.Element(ns + "HarvestingPrognose").Value = Convert.ToString(nudHarvestingPrognose.Value / 100);
                    }
                }
            }
        }

        /// <summary>
        /// Descendants searches the whole subtree, and the first MoistureContent found is used.
        /// Only an existing Average child is updated, so in Default or Detailed mode the number
        /// waits in the control until Average mode copies it.
        /// </summary>
        private void nudMCAverage_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "MoistureContent");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Average") != null)
                    {
                        elements.ElementAt(0).Element(ns + "Average").Value = nudMCAverage.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all six detailed moisture controls; the sender decides which part is written.
        /// Parts are found by the names NewDetailed gives them, and nothing is written unless a
        /// Detailed child exists.
        /// </summary>
        private void nudMCNeedle_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "MoistureContent");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Detailed") != null)
                    {
                        // Each test compares the sender with one control, so exactly one part is
                        // written per event.
                        if (sender == nudMCNeedle)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Needle").Value = nudMCNeedle.Value.ToString();
                        }
                        if (sender == nudMCBranches)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Branch").Value = nudMCBranches.Value.ToString();
                        }
                        if (sender == nudMCTopStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "TopStem").Value = nudMCTopStem.Value.ToString();
                        }
                        if (sender == nudMCStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stem").Value = nudMCStem.Value.ToString();
                        }
                        if (sender == nudMCStump)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stump").Value = nudMCStump.Value.ToString();
                        }
                        if (sender == nudMCRoots)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Root").Value = nudMCRoots.Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Density counterpart of the moisture average handler: it writes only into an existing
        /// Average child.
        /// </summary>
        private void nudDRDAverage_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "DryRawDensity");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Average") != null)
                    {
                        elements.ElementAt(0).Element(ns + "Average").Value = nudDRDAverage.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Heat-value counterpart: it writes only into an existing Average child of the first
        /// HeatValue found.
        /// </summary>
        private void nudHVAverage_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "HeatValue");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Average") != null)
                    {
                        elements.ElementAt(0).Element(ns + "Average").Value = nudHVAverage.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the six detailed density controls; the sender picks the part, as in the
        /// moisture version.
        /// </summary>
        private void nudDRDNeedles_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "DryRawDensity");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Detailed") != null)
                    {
                        if (sender == nudDRDNeedles)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Needle").Value = nudDRDNeedles.Value.ToString();
                        }
                        if (sender == nudDRDBranches)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Branch").Value = nudDRDBranches.Value.ToString();
                        }
                        if (sender == nudDRDTopStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "TopStem").Value = nudDRDTopStem.Value.ToString();
                        }
                        if (sender == nudDRDStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stem").Value = nudDRDStem.Value.ToString();
                        }
                        if (sender == nudDRDStump)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stump").Value = nudDRDStump.Value.ToString();
                        }
                        if (sender == nudDRDRoots)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Root").Value = nudDRDRoots.Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the six detailed heat-value controls; the sender picks the part to write.
        /// </summary>
        private void nudHVNeedles_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                var elements = XSG.Descendants(ns + "HeatValue");
                if (elements.Count() > 0)
                {
                    if (elements.ElementAt(0).Element(ns + "Detailed") != null)
                    {
                        if (sender == nudHVNeedles)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Needle").Value = nudHVNeedles.Value.ToString();
                        }
                        if (sender == nudHVBranches)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Branch").Value = nudHVBranches.Value.ToString();
                        }
                        if (sender == nudHVTopStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "TopStem").Value = nudHVTopStem.Value.ToString();
                        }
                        if (sender == nudHVStem)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stem").Value = nudHVStem.Value.ToString();
                        }
                        if (sender == nudHVStump)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Stump").Value = nudHVStump.Value.ToString();
                        }
                        if (sender == nudHVRoots)
                        {
                            elements.ElementAt(0).Element(ns + "Detailed").Element(ns + "Root").Value = nudHVRoots.Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both grids. Each time the current cell turns dirty, the typed text is checked
        /// against its column's rule, then committed, and the XML is rebuilt.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

            if (sender is DataGridView)
            {
                DataGridView dataGrid = (DataGridView)sender;

                if (dataGrid.IsCurrentCellDirty)
                {
                    // Column 1 takes a whole, non-negative diameter in mm. "120" passes, while
                    // "12.5" or "-3" fails uint.TryParse. An empty cell is allowed.
                    if (dataGrid.CurrentCell.ColumnIndex == 1
                        && dataGrid.CurrentCell.EditedFormattedValue.ToString() != "")
                    {
                        uint j;
                        if (!uint.TryParse(dataGrid.CurrentCell.EditedFormattedValue.ToString(), out j))
                        {
                            // CancelEdit throws away the typed text, so the cell returns to its
                            // last committed value.
                            dataGrid.CancelEdit();
                        }

                    }

                    // Column 2 takes any decimal factor. Text such as "abc" fails decimal.TryParse
                    // and is cancelled, while an empty cell is allowed.
                    if (dataGrid.CurrentCell.ColumnIndex == 2
                        && dataGrid.CurrentCell.EditedFormattedValue.ToString() != "")
                    {
                        decimal j;
                        if (!decimal.TryParse(dataGrid.CurrentCell.EditedFormattedValue.ToString(), out j))
                        {
                            dataGrid.CancelEdit();
                        }
                    }

                    // Committing now pushes the edit into the cell value, so a combo choice or
                    // typed text reaches the XML without leaving the cell. It also clears the
                    // dirty state, so a further change raises this event again.
                    dataGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    UpdBioMassFunctions();
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole BioMassFunctions element from both grids: all BMFStemResidual rows
        /// first, then all BMFStump rows.
        /// </summary>
        private void UpdBioMassFunctions()
        {
            // Skipped while UpdPage is filling the grids, since the grids are then incomplete.
            if (XSG != null && !UpdatingUI)
            {
                // The first BioMassFunctions found anywhere under XSG is rewritten; if there is
                // none, grid edits are not stored at all.
                var elements = XSG.Descendants(ns + "BioMassFunctions");
                if (elements.Count() > 0)
                {
                    // RemoveNodes drops every child, including nodes of any other kind, before the
                    // grids are written back in full.
                    elements.ElementAt(0).RemoveNodes();
                    // Rows are written in grid order, so grid row i becomes the i-th
                    // BMFStemResidual, the pairing the row-removal handlers rely on.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // Rows with an empty Function cell are skipped, among them the grid's new
                        // row, so a row with only a diameter or factor is not stored.
                        if (row.Cells[0].Value != null)
                        {
                            XElement newMeasurementElement = new XElement(ns + "BMFStemResidual");
                            // Cell values are written with ToString, so a diameter typed as "120"
                            // is stored as the text 120.
                            newMeasurementElement.Add(new XElement(ns + "Function", row.Cells[0].Value.ToString()));
                            if (row.Cells[1].Value != null)
                            {
                                newMeasurementElement.Add(new XElement(ns + "FromDiameter", row.Cells[1].Value.ToString()));
                            }
                            if (row.Cells[2].Value != null)
                            {
                                newMeasurementElement.Add(new XElement(ns + "Factor", row.Cells[2].Value.ToString()));
                            }
                            elements.ElementAt(0).Add(newMeasurementElement);
                        }
                    }

                    // Stump rows are appended after all residual rows, so the element order
                    // follows the two grids, not the earlier XML order.
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        if (row.Cells[0].Value != null)
                        {
                            XElement newMeasurementElement = new XElement(ns + "BMFStump");
                            newMeasurementElement.Add(new XElement(ns + "Function", row.Cells[0].Value.ToString()));
                            if (row.Cells[1].Value != null)
                            {
                                newMeasurementElement.Add(new XElement(ns + "FromDiameter", row.Cells[1].Value.ToString()));
                            }
                            if (row.Cells[2].Value != null)
                            {
                                newMeasurementElement.Add(new XElement(ns + "Factor", row.Cells[2].Value.ToString()));
                            }
                            elements.ElementAt(0).Add(newMeasurementElement);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mono's grids raise no CurrentCellDirtyStateChanged, so there the number check runs when
        /// a cell is validated and the rebuild when its value has changed. Where the dirty handler
        /// has run, these find the same values again.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A null formatted value counts as empty, which both columns accept.
            string text = (e.FormattedValue == null) ? "" : e.FormattedValue.ToString();
            uint fromDiameter;
            decimal factor;
            // Same rules as the dirty-state check: "7x" in column 1 or "abc" in column 2 is
            // refused.
            if ((e.ColumnIndex == 1 && text != "" && !uint.TryParse(text, out fromDiameter))
                || (e.ColumnIndex == 2 && text != "" && !decimal.TryParse(text, out factor)))
            {
                ((DataGridView)sender).CancelEdit();
                // Setting Cancel keeps the user in the cell instead of moving on with rejected
                // text.
                e.Cancel = true;
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises this while an edited new row is still the grid's new row, whose values
            // read as empty; the rebuild then runs once the grid has added the row.
            if (e.RowIndex == ((DataGridView)sender).NewRowIndex)
            {
                // BeginInvoke posts the rebuild to the window's message queue, so it runs after
                // the current event has finished.
                BeginInvoke(new Action(UpdBioMassFunctions));
            }
            else
            {
                UpdBioMassFunctions();
            }
        }

        /// <summary>
        /// Wired only to the residual grid: once an edit ends, the selection highlight is cleared.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is DataGridView)
            {
                DataGridView dataGrid = (DataGridView)sender;
                dataGrid.ClearSelection();
            }
        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Skipped during UpdPage, whose Rows.Clear would otherwise delete the elements it is
            // about to load.
            if (!UpdatingUI)
            {
                // Grid row i stands for the i-th BMFStemResidual element. Elements are removed
                // only when every removed row index has a matching element. For example, removing
                // rows 2 and 3 (RowIndex 2, RowCount 2) needs at least 4 elements, since 4 > 2 + 2
                // - 1. Each removal moves the next element to RowIndex.
                if (XSG.Element(ns + "BioMassFunctions") != null
                    && XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStemResidual").Count() > e.RowIndex + e.RowCount - 1)
                {
                    for (int i = 0; i < e.RowCount; i++)
                    {
                        // ElementAt(e.RowIndex) is evaluated again on each pass, picking up the
                        // element that moved into that position.
                        XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStemResidual").ElementAt(e.RowIndex).Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the residual grid's handler, for BMFStump elements and the stump grid.
        /// </summary>
        private void dataGridView2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (!UpdatingUI)
            {
                // For example, deleting row 0 alone needs at least one BMFStump, since 1 > 0 + 1 -
                // 1.
                if (XSG.Element(ns + "BioMassFunctions") != null
                    && XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStump").Count() > e.RowIndex + e.RowCount - 1)
                {
                    for (int i = 0; i < e.RowCount; i++)
                    {
                        XSG.Element(ns + "BioMassFunctions").Elements(ns + "BMFStump").ElementAt(e.RowIndex).Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Switches the moisture section between Default, Medelvärde and Detaljerat. It creates,
        /// replaces or removes the MoistureContent element to match and seeds it from the controls.
        /// </summary>
        private void cbxMoisture_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the flag check, so the average box also tracks the selection while
            // UpdPage is filling the page.
            nudMCAverage.Visible = (string)cbxMoisture.SelectedItem == "Medelvärde";

            if (!UpdatingUI)
            {
                // SelectedIndex -1 means nothing is chosen, and then nothing is changed.
                if (cbxMoisture.SelectedIndex >= 0)
                {
                    var xMoistureContent = XSG.Element(ns + "MoistureContent");
                    if (xMoistureContent == null)
                    {
                        // The element is created at once, even for Default, so every case below
                        // works on a non-null element.
                        xMoistureContent = new XElement(ns + "MoistureContent");
                        // A new element goes after HarvestingPrognose if present, else after
                        // SpeciesGroupInfo, keeping the sections in a fixed order.
                        if (XSG.Element(ns + "HarvestingPrognose") != null)
                        {
                            XSG.Element(ns + "HarvestingPrognose").AddAfterSelf(xMoistureContent);
                        }
                        else
                        {
                            XSG.Element(ns + "SpeciesGroupInfo").AddAfterSelf(xMoistureContent);
                        }
                    }
                    // The index follows the item order Default, Medelvärde, Detaljerat set in the
                    // designer.
                    switch (cbxMoisture.SelectedIndex)
                    {
                        case 0:  // default
                            nudMCAverage.Visible = false;
                            tlpMCDetailed.Visible = false;
                            // Default is the absence of the element, so it is removed here even
                            // when it was created just above.
                            if (xMoistureContent != null) { xMoistureContent.Remove(); }
                            break;
                        case 1:  // average
                            nudMCAverage.Visible = true;
                            tlpMCDetailed.Visible = false;
                            // ReplaceNodes discards any Detailed part. Since the control's range
                            // is 0 to 99, the "50" stands only when the control reads 0; a control
                            // at 42.5 stores its own value instead.
                            xMoistureContent.ReplaceNodes(new XElement(ns + "Average", "50"));
                            if (nudMCAverage.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Average").Value = nudMCAverage.Value.ToString();
                            }
                            break;
                        case 2:  // detailed
                            nudMCAverage.Visible = false;
                            tlpMCDetailed.Visible = true;
                            // Six empty parts are made first; each is then filled from its
                            // control.
                            XElement newDetailed = NewDetailed();

                            xMoistureContent.ReplaceNodes(newDetailed);
                            // A control at 0 leaves its part empty, which UpdPage later cannot
                            // parse.
                            if (nudMCNeedle.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "Needle").Value = nudMCNeedle.Value.ToString();
                            }
                            if (nudMCBranches.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "Branch").Value = nudMCBranches.Value.ToString();
                            }
                            if (nudMCTopStem.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "TopStem").Value = nudMCTopStem.Value.ToString();
                            }
                            if (nudMCStem.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "Stem").Value = nudMCStem.Value.ToString();
                            }
                            if (nudMCStump.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "Stump").Value = nudMCStump.Value.ToString();
                            }
                            if (nudMCRoots.Value > 0)
                            {
                                xMoistureContent.Element(ns + "Detailed").Element(ns + "Root").Value = nudMCRoots.Value.ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same three modes for dry raw density, acting on the DryRawDensity element.
        /// </summary>
        private void cbxDRD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                if (cbxDRD.SelectedIndex >= 0)
                {
                    var xDryRawDensity = XSG.Element(ns + "DryRawDensity");
                    if (xDryRawDensity == null)
                    {
                        xDryRawDensity = new XElement(ns + "DryRawDensity");
                        // A new element goes after MoistureContent, else after HarvestingPrognose,
                        // else after SpeciesGroupInfo.
                        if (XSG.Element(ns + "MoistureContent") != null)
                        {
                            XSG.Element(ns + "MoistureContent").AddAfterSelf(xDryRawDensity);
                        }
                        else if (XSG.Element(ns + "HarvestingPrognose") != null)
                        {
                            XSG.Element(ns + "HarvestingPrognose").AddAfterSelf(xDryRawDensity);
                        }
                        else
                        {
                            XSG.Element(ns + "SpeciesGroupInfo").AddAfterSelf(xDryRawDensity);
                        }
                    }

                    switch (cbxDRD.SelectedIndex)
                    {
                        case 0:  // default
                            nudDRDAverage.Visible = false;
                            tlpDRDDetailed.Visible = false;
                            // Default removes the element, whether it existed or was just created.
                            if (xDryRawDensity != null) { xDryRawDensity.Remove(); }
                            break;
                        case 1:  // average
                            nudDRDAverage.Visible = true;
                            tlpDRDDetailed.Visible = false;
                            // The density controls never go below 1, so this test always holds and
                            // the "400" is always replaced by the control's value.
                            xDryRawDensity.ReplaceNodes(new XElement(ns + "Average", "400"));
                            if (nudDRDAverage.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Average").Value = nudDRDAverage.Value.ToString();
                            }
                            break;
                        case 2:  // detailed
                            nudDRDAverage.Visible = false;
                            tlpDRDDetailed.Visible = true;
                            XElement newDetailed = NewDetailed();

                            // Since every density control is at least 1, all six parts get a
                            // value.
                            xDryRawDensity.ReplaceNodes(newDetailed);
                            if (nudDRDNeedles.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "Needle").Value = nudDRDNeedles.Value.ToString();
                            }
                            if (nudDRDBranches.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "Branch").Value = nudDRDBranches.Value.ToString();
                            }
                            if (nudDRDTopStem.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "TopStem").Value = nudDRDTopStem.Value.ToString();
                            }
                            if (nudDRDStem.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "Stem").Value = nudDRDStem.Value.ToString();
                            }
                            if (nudDRDStump.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "Stump").Value = nudDRDStump.Value.ToString();
                            }
                            if (nudDRDRoots.Value > 0)
                            {
                                xDryRawDensity.Element(ns + "Detailed").Element(ns + "Root").Value = nudDRDRoots.Value.ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same three modes for heat value, acting on the HeatValue element.
        /// </summary>
        private void cbxHeatValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                if (cbxHeatValue.SelectedIndex >= 0)
                {
                    var xHeatValue = XSG.Element(ns + "HeatValue");
                    if (xHeatValue == null)
                    {
                        xHeatValue = new XElement(ns + "HeatValue");
                        // Placed after DryRawDensity, else MoistureContent, else
                        // HarvestingPrognose, else SpeciesGroupInfo, so a new section lands after
                        // the last of those that exists.
                        if (XSG.Element(ns + "DryRawDensity") != null)
                        {
                            XSG.Element(ns + "DryRawDensity").AddAfterSelf(xHeatValue);
                        }
                        else if (XSG.Element(ns + "MoistureContent") != null)
                        {
                            XSG.Element(ns + "MoistureContent").AddAfterSelf(xHeatValue);
                        }
                        else if (XSG.Element(ns + "HarvestingPrognose") != null)
                        {
                            XSG.Element(ns + "HarvestingPrognose").AddAfterSelf(xHeatValue);
                        }
                        else
                        {
                            XSG.Element(ns + "SpeciesGroupInfo").AddAfterSelf(xHeatValue);
                        }
                    }

                    switch (cbxHeatValue.SelectedIndex)
                    {
                        case 0:  // default
                            nudHVAverage.Visible = false;
                            tlpHVDetailed.Visible = false;
                            if (xHeatValue != null) { xHeatValue.Remove(); }
                            break;
                        case 1:  // average
                            nudHVAverage.Visible = true;
                            tlpHVDetailed.Visible = false;
                            // The literal "19,2" is kept only when the control reads 0; otherwise
                            // the control's value is written in the current culture's format.
                            xHeatValue.ReplaceNodes(new XElement(ns + "Average", "19,2"));
                            if (nudHVAverage.Value > 0)
                            {
                                xHeatValue.Element(ns + "Average").Value = nudHVAverage.Value.ToString();
                            }
                            break;
                        case 2:  // detailed
                            nudHVAverage.Visible = false;
                            tlpHVDetailed.Visible = true;
                            XElement newDetailed = NewDetailed();

                            // Zero-valued heat-value controls leave their part empty.
                            xHeatValue.ReplaceNodes(newDetailed);
                            if (nudHVNeedles.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "Needle").Value = nudHVNeedles.Value.ToString();
                            }
                            if (nudHVBranches.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "Branch").Value = nudHVBranches.Value.ToString();
                            }
                            if (nudHVTopStem.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "TopStem").Value = nudHVTopStem.Value.ToString();
                            }
                            if (nudHVStem.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "Stem").Value = nudHVStem.Value.ToString();
                            }
                            if (nudHVStump.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "Stump").Value = nudHVStump.Value.ToString();
                            }
                            if (nudHVRoots.Value > 0)
                            {
                                xHeatValue.Element(ns + "Detailed").Element(ns + "Root").Value = nudHVRoots.Value.ToString();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an empty Detailed element with the six parts, in the order and under the names
        /// that UpdPage reads and the detailed handlers write. It uses ns, so it belongs after
        /// Shown.
        /// </summary>
        private XElement NewDetailed()
        {
            XElement Detailed = new XElement(ns + "Detailed");
            Detailed.Add(new XElement(ns + "Needle"));
            Detailed.Add(new XElement(ns + "Branch"));
            Detailed.Add(new XElement(ns + "TopStem"));
            Detailed.Add(new XElement(ns + "Stem"));
            Detailed.Add(new XElement(ns + "Stump"));
            Detailed.Add(new XElement(ns + "Root"));
            return Detailed;
        }

        /// <summary>
        /// Switches between Default, which removes HarvestingPrognose, and Manuell, which creates
        /// it and stores the control's percentage as a fraction.
        /// </summary>
        private void cbxHarvestingPrognose_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!UpdatingUI)
            {
                if (cbxHarvestingPrognose.SelectedIndex >= 0)
                {
                    var xHarvestingPrognose = XSG.Element(ns + "HarvestingPrognose");
                    if (xHarvestingPrognose == null)
                    {
                        xHarvestingPrognose = new XElement(ns + "HarvestingPrognose");
                        // The new element is inserted right after SpeciesGroupInfo.
                        if (XSG.Element(ns + "SpeciesGroupInfo") != null)
                        {
                            XSG.Element(ns + "SpeciesGroupInfo").AddAfterSelf(xHarvestingPrognose);
                        }
                    }

                    // Index 0 is Default and 1 is Manuell, as listed in the designer.
                    switch (cbxHarvestingPrognose.SelectedIndex)
                    {
                        case 0:  // default
                            nudHarvestingPrognose.Visible = false;
                            if (xHarvestingPrognose != null) { xHarvestingPrognose.Remove(); }
                            break;
                        case 1:  // manual
                            nudHarvestingPrognose.Visible = true;
                            // "0.75" stays only when the control reads 0; otherwise a value such
                            // as 80 becomes 80 / 100 = 0.8.
                            xHarvestingPrognose.Value = "0.75";
                            if (nudHarvestingPrognose.Value > 0)
                            {
                                xHarvestingPrognose.Value = Convert.ToString(nudHarvestingPrognose.Value / 100);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Copying the chosen entry into the text box raises its TextChanged handler, which stores
        /// it in XSG when the flag is down.
        /// </summary>
        private void cbxStemDefaultsID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxStemDefaultsID.SelectedIndex != -1)
            {
                txbStemDefaultsID.Text = cbxStemDefaultsID.Items[cbxStemDefaultsID.SelectedIndex].ToString();
            }
        }
    }
}
