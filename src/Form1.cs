/*
 * Holds the main editor window for an XML settings document made of HPRCMSettings blocks, each
 * holding HPRCMSettingsItem entries. The constructor loads embedded schemas and template
 * documents, then NewBlank or a New menu handler copies a template into XHPRCMS, validates it and
 * calls UpdMain. UpdMain rebuilds the settings tree, colours blocks that have logged check errors
 * red, makes the first block CurrentHPRCMS and calls UpdSettingsInfo to fill the header fields and
 * result list. UpdSettingsItemInfo revalidates and fills the item panel from the item at
 * CurrentHPRCMSItemIndex. UpdUI is true while these methods write document values into controls.
 */
using System;
using System.Collections.Generic;
using System.Linq; // LINQ til XML
using System.Xml; // XML .NET-stöd
using System.Xml.Linq; // LINQ till XML-dokument
using System.Xml.Schema;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace VeldaRen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The document being edited. Each New action replaces it with a fresh copy of one of the
        /// three templates below, so edits never reach the templates themselves.
        /// </summary>
        XDocument XHPRCMS;
        XDocument XHPRCMSDefault1;
        XDocument XHPRCMSDefault2;
        /// <summary>
        /// Template parsed from the Empty resource. NewBlank copies it, including once at startup.
        /// </summary>
        XDocument XHPRCMSEmpty;
        // Definierar vilket namnrum som används
        XNamespace ns;
        /// <summary>
        /// Both sets are created empty here. The constructor calls SetupValidationSchemas before
        /// any document is loaded.
        /// </summary>
        XmlSchemaSet HPRCMSSchemaSet = new XmlSchemaSet();
        XmlSchemaSet HPRSchemaSet = new XmlSchemaSet();
        /// <summary>
        /// The HPRCMSettings element shown in the header fields. UpdMain resets it to the first
        /// block in the document on every rebuild.
        /// </summary>
        XElement CurrentHPRCMS;
        /// <summary>
        /// Zero-based position of the shown item among CurrentHPRCMS's HPRCMSettingsItem children.
        /// When it is past the last item, UpdSettingsItemInfo leaves the item controls unchanged.
        /// </summary>
        int CurrentHPRCMSItemIndex;

        /// <summary>
        /// One list of error strings per HPRCMSettings element, in document order. UpdMain pairs
        /// list i with the i-th settings block, and an empty outer list blanks lblCheckResult.
        /// </summary>
        List<List<string>> CheckLog = new List<List<string>>();
        TextWriter Writer = new StringWriter();
        /// <summary>
        /// Result of the latest ValidateSettings call. UpdMain, UpdSettingsInfo and
        /// UpdSettingsItemInfo fill nothing while it is false.
        /// </summary>
        bool SettingsValidated;
        bool SettingsOK;
        /// <summary>
        /// Set to true while UpdSettingsInfo or UpdSettingsItemInfo copies document values into
        /// controls, and back to false when they finish.
        /// </summary>
        bool UpdUI;
        List<IncProductsDialog.InfoAndName> DefinedProducts = new List<IncProductsDialog.InfoAndName>();
        List<IncProductsDialog.InfoAndName> DefinedSpecies = new List<IncProductsDialog.InfoAndName>();

        private IContainer components;
        private MenuStrip HPRCMMenuStrip;
        private ToolStripMenuItem arkivToolStripMenuItem;
        private ToolStripMenuItem nyttToolStripMenuItem;
        private ToolStripMenuItem öppnaToolStripMenuItem;
        private ToolStripMenuItem stängToolStripMenuItem;
        private GroupBox gbHPRCMSetting;
        private TextBox txbHPRCMSDesc;
        private TableLayoutPanel tlp1;
        private TableLayoutPanel tlp2;
        private GroupBox gbSettingsItem;
        private TableLayoutPanel tlp3;
        private GroupBox gbSpecGroup;
        private GroupBox gbGeogrRestr;
        private TableLayoutPanel tlp6;
        private DataGridView dgvGeogrRestr;
        private TableLayoutPanel tlp4;
        private GroupBox gbSIDescription;
        private TextBox txbItemDesc;
        private Label lblTSChip;
        private TextBox tbElementTitle;
        private TextBox tbDefSI;
        private Label lblElementTitle;
        private Label lblDefSI;
        private Label lblTSUnit;
        private RichTextBox rtxbSGInfo;
        private TableLayoutPanel tlp5;
        private GroupBox gbIncProd;
        private TableLayoutPanel tlp9;
        private TreeView tvIncProd;
        private ToolStrip tsIncProd;
        private ToolStripButton tsbIncProdNew;
        private ToolStripButton tsbIncProdRemove;
        private ToolStrip tsSettingsItems;
        private ToolStripButton tsbSettingsItemNew;
        private ToolStripButton tsbSettingsItemRemove;
        private TreeView tvItems;
        private NumericUpDown nudChipSolVolCont;
        private ToolStripMenuItem sparaToolStripMenuItem;
        private Label lblGeogRestrDefault;
        private DataGridViewTextBoxColumn lng;
        private DataGridViewTextBoxColumn lat;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSettingNew;
        private ToolStripButton tsbSettingRemove;
        private ComboBox cbxSIType;
        private ToolStripMenuItem nyttToolStripMenuItem1;
        private Button btnSignCert;
        private Button btnCheckSign;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnSignRSA;
        private GroupBox gbResult;
        private TreeView tvResults;
        private ToolStrip tsResult;
        private ToolStripButton tsbResultNew;
        private ToolStripButton tsbResultRemove;
        private ToolStripButton tsbResultEdit;
        private RichTextBox rtxbResultInfo;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private TreeView tvSpecGroup;
        private ToolStrip tsSpecGroup;
        private ToolStripButton tsbSpecGroupNew;
        private ToolStripButton tsbSpecGroupRemove;
        private ToolStripButton tsbSpecGroupEdit;
        private SplitContainer splitContainer2;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox tbHPRCMSTitle;
        private TextBox tbHPRCMSID;
        private DataGridView dgvDefCoord;
        private GroupBox gbDescription;
        private Label lblValResult;
        private DataGridViewTextBoxColumn dgvtxbCol1;
        private DataGridViewTextBoxColumn dgvtxbCol2;
        private DataGridViewTextBoxColumn Altitude;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblValResultLabel;
        private ToolStripMenuItem redigeraToolStripMenuItem;
        private ToolStripMenuItem xMLEditToolStripMenuItem;
        private ComboBox cbxCopySettings;
        private Label lblCheckResult;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbStemInfo;
        private ToolStripButton tsbIncProdGet;
        private ToolStripMenuItem kontrolleraInställningsdokumentToolStripMenuItem;
        private ToolStripMenuItem läsInHPRdefinitionerToolStripMenuItem;
        private ToolStripButton tsbSpeciesGroupGet;
        private GroupBox gbDefCoord;
        private GroupBox gbTitle;
        private GroupBox gbHPRCSID;
        private GroupBox gbCopySettings;
        private GroupBox gbStemValues;
        private Button btnStemValues;
        private Panel panel1;
        private ToolStripMenuItem nyttToolStripMenuItem2;

        public Form1()
        {
            // Everything in setup runs inside this try, so a failure while loading resources or
            // building the first document is reported in a message box instead of stopping the
            // form from being created.
            try
            {
                InitializeComponent();
                // Ställ om nummeravskiljaren till punkt
                CultureInfo ci = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                // Makes numeric conversions on the UI thread use a dot as decimal separator
                // whatever the system locale, so decimal values read from and written to the XML
                // keep one format.
                ci.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = ci;
                // Appends the product version to the window title, e.g. a title followed by " v"
                // and the version string.
                this.Text += " v" + this.ProductVersion.ToString();
                // Lägg upp information i Toolstip
                ToolTip toolTip1 = new ToolTip();
                // Ställ om tidsfördröjningen för hur länge informationstexten ska visas
                toolTip1.AutoPopDelay = 5000;
                // Delays are in milliseconds: a tip appears after one second, stays up for five
                // seconds, and moving to another control shows the next tip after half a second.
                toolTip1.InitialDelay = 1000;
                toolTip1.ReshowDelay = 500;
                // möjliggör visning av tooltip även om formuläret inte har fokus
                toolTip1.ShowAlways = true;
                // Lägg upp infotext till knapp
                toolTip1.SetToolTip(this.tbHPRCMSTitle, "Titel för inställningsdokumentet.");
                toolTip1.SetToolTip(this.tbHPRCMSID, "Unikt ID för denna inställning.");

                // Definierar koordinatpunkter för koordinatrutnäten
                
                if (dgvDefCoord.RowCount == 0)
                {
                    // UpdSettingsInfo writes straight into Rows[0], so the default coordinate grid
                    // needs one row before any document is shown.
                    dgvDefCoord.Rows.Add();
                }
                // Comboboxar till standardvärden
                cbxSIType.SelectedIndex = 0;
                
                // Anpassad HPRCM-beräkningsmodul
                // Laddar valideringsscheman
                SetupValidationSchemas();                
                // Reads the schema text from the resources to find the allowed CopySettings
                // values. The search looks for the element whose name attribute is CopySettings,
                // and each enumeration value under it becomes one combo box item.
                XDocument XHPRCMSchema = XDocument.Parse(Properties.Resources.HPRCalculationModule);
                var CopySetInfo = XHPRCMSchema.Root.Descendants().Where(elem => elem.Attribute("name") != null && elem.Attribute("name").Value == "CopySettings");
                // If the schema has no such element, the combo box keeps whatever items it already
                // holds.
                if (CopySetInfo.Count() > 0)
                {
                    // Only the first match is used. Enumeration elements are matched by local
                    // name, so the schema's namespace prefix does not matter.
                    var CopySetType = CopySetInfo.ElementAt(0).Descendants().Where(elem => elem.Name.LocalName.ToString() == "enumeration");
                    cbxCopySettings.Items.Clear();
                    foreach (XElement currentelem in CopySetType)
                    {
                        cbxCopySettings.Items.Add(currentelem.Attribute("value").Value.ToString());
                    }
                }
                // Two default templates back the two default New menu entries, and the empty one
                // backs NewBlank.
                XHPRCMSDefault1 = XDocument.Parse(Properties.Resources.Default_Marklund_20130210);
                XHPRCMSDefault2 = XDocument.Parse(Properties.Resources.Default_Repola_20130210);
                XHPRCMSEmpty = XDocument.Parse(Properties.Resources.Empty);
                // Takes the namespace from the first default template's root. Every element lookup
                // in this class prefixes names with ns, so all loaded documents are read in this
                // namespace.
                ns = XHPRCMSDefault1.Root.Name.NamespaceName;
                // Shows an empty document at startup. This must come after the templates and ns
                // are set, because NewBlank copies XHPRCMSEmpty and UpdMain looks up elements
                // through ns.
                NewBlank();
            }
            catch (Exception ex)
            {
                // Any exception above is only shown with its message. The form still opens,
                // possibly without a document loaded.
                System.Windows.Forms.MessageBox.Show("Ett undantag har inträffat med följande felmeddelande:" + System.Environment.NewLine + ex.Message,
                    "Felmeddelande",
                    System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Loads a copy of the first default template.
        /// </summary>
        private void nyttToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nytt används som Default
            XHPRCMS = new XDocument(XHPRCMSDefault1);
            // The display is rebuilt only when validation passes. Otherwise XHPRCMS already holds
            // the new copy, but the controls still show what was displayed before.
            this.SettingsValidated = ValidateSettings();
            if (this.XHPRCMS != null && this.SettingsValidated)
            {
                InvalidateCheckResult();
                this.UpdMain();
            }

        }

        /// <summary>
        /// Replaces the current document with a copy of the empty template.
        /// </summary>
        private void nyttToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NewBlank();

        }

        /// <summary>
        /// Same steps as the first default entry, using the second default template.
        /// </summary>
        private void nyttToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            XHPRCMS = new XDocument(XHPRCMSDefault2);
            this.SettingsValidated = ValidateSettings();
            if (this.XHPRCMS != null && this.SettingsValidated)
            {
                InvalidateCheckResult();
                this.UpdMain();
            }

        }


        /// <summary>
        /// Shared by the blank New menu entry and the constructor. It follows the same copy,
        /// validate and refresh order as the default New handlers.
        /// </summary>
        private void NewBlank()
        {
            XHPRCMS = new XDocument(XHPRCMSEmpty);
            this.SettingsValidated = ValidateSettings();
            if (this.XHPRCMS != null && this.SettingsValidated)
            {
                InvalidateCheckResult();
                this.UpdMain();
            }
        }

        private void stängToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the application's message loop, closing the window.
            Application.Exit();
        }

        private void kontrolleraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the settings check first, then UpdSettingsItemInfo, which revalidates the
            // document and refills the item panel.
            this.CheckSettings();
            // Validera och aktualisera 
            this.UpdSettingsItemInfo();
        }

        private void UpdMain()
        {
            // Uppdaterar TreeView med HPR-inställningar och objekt
            // Lägger upp info i treeview
            if (this.XHPRCMS != null && SettingsValidated)
            {
                this.tvItems.Nodes.Clear();
                // An empty log means there are no check results to show, so the result label is
                // blanked. Otherwise the label keeps its text.
                if (this.CheckLog.Count == 0)
                {
                    this.lblCheckResult.Text = "";
                }
                // i counts every HPRCMSettings element, titled or not, so it stays aligned with
                // the per-block lists in CheckLog.
                int i = 0;
                foreach (XElement XCurrent in this.XHPRCMS.Root.Elements(ns + "HPRCMSettings"))
                {
                    if (XCurrent.Element(ns + "HPRCMSettingsTitle") != null)
                    {
                        // The node is added before colouring so the colour and tooltip apply to
                        // it. The CheckLog length test lets the log be shorter than the block
                        // list, for example empty before any check, in which case every block is
                        // drawn black.
                        TreeNode root = tvItems.Nodes.Add(XCurrent.Element(ns + "HPRCMSettingsTitle").Value);
                        // Markera HPRErrorentry-loggade inställningar med rött
                        // Kontrollera först om det finns loggposter för inställningen
                        if (this.CheckLog.Count > i && this.CheckLog[i].Count > 0)
                        {
                            // ErrorLogTool collects the block's error strings through
                            // AddErrorString into tooltipstring. That string is reset first and
                            // then becomes the node's tooltip.
                            ErrorLogTool s = new ErrorLogTool();
                            root.ForeColor = Color.Red;
                            s.tooltipstring = "";
                            this.CheckLog[i].ForEach(s.AddErrorString);
                            root.ToolTipText = s.tooltipstring;
                        }
                        else
                        {
                            root.ForeColor = Color.Black;
                            root.ToolTipText = null;
                        }
                        foreach (XElement xe in XCurrent.Elements(ns + "HPRCMSettingsItem"))
                        {
                            // Item titles become child nodes in document order, so child n is the
                            // n-th HPRCMSettingsItem of that block.
                            root.Nodes.Add(xe.Element(ns + "Title").Value.ToString());
                        }
                    }
                    else
                    {
                        // A block without a title gets a placeholder node with no children, but
                        // still advances i.
                        tvItems.Nodes.Add("Fel: Titel saknas!");
                    }
                    i++;
                }
                // After a rebuild the header always shows the first settings block, and the first
                // item node of the first block is selected.
                this.CurrentHPRCMS = this.XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(0);
                this.UpdSettingsInfo();
                this.tvItems.SelectedNode = this.tvItems.Nodes[0].Nodes[0];
            }

        }

        private void UpdSettingsInfo()
        {
            if (this.CurrentHPRCMS != null && SettingsValidated)
            {
                // From here to the clearing below, the header fields are filled from the document
                // with UpdUI set.
                this.UpdUI = true;
                this.tbHPRCMSTitle.Text = this.CurrentHPRCMS.Element(ns + "HPRCMSettingsTitle").Value;
                this.tbHPRCMSID.Text = this.CurrentHPRCMS.Element(ns + "HPRCMSettingsID").Value;
                if (this.CurrentHPRCMS.Element(ns + "Description") != null)
                {
                    this.txbHPRCMSDesc.Text = this.CurrentHPRCMS.Element(ns + "Description").Value;
                }
                else
                {
                    this.txbHPRCMSDesc.Text = "";
                }
                if (this.CurrentHPRCMS.Element(ns + "DefaultCoordinate") != null)
                {
                    // Grid columns are latitude, longitude and altitude in that order, each copied
                    // as text. A DefaultCoordinate element is read here as holding all three
                    // children.
                    this.dgvDefCoord.Rows[0].Cells[0].Value = this.CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Latitude").Value.ToString();
                    this.dgvDefCoord.Rows[0].Cells[1].Value = this.CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Longitude").Value.ToString();
                    this.dgvDefCoord.Rows[0].Cells[2].Value = this.CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Altitude").Value.ToString();
                }
                else
                {
                    // Without DefaultCoordinate the single row is blanked rather than removed, so
                    // the row stays in place.
                    this.dgvDefCoord.Rows[0].Cells[0].Value = null;
                    this.dgvDefCoord.Rows[0].Cells[1].Value = null;
                    this.dgvDefCoord.Rows[0].Cells[2].Value = null;
                }

                if (this.CurrentHPRCMS.Element(ns + "CopySettings") != null)
                {
                    this.cbxCopySettings.SelectedItem = this.CurrentHPRCMS.Element(ns + "CopySettings").Value;
                }
                else
                {
                    // A block without CopySettings is shown as Default.
                    this.cbxCopySettings.SelectedItem = "Default";
                }
                this.dgvDefCoord.ClearSelection();
                // The flag is cleared before the result list is rebuilt, so only the header fields
                // above are filled with UpdUI true.
                this.UpdUI = false;
                int selResNode = -1;
                // Under Mono a removed selected node leaves no node selected.
                if (this.tvResults.SelectedNode != null)
                {
                    selResNode = this.tvResults.SelectedNode.Index;
                }
                // The result tree is cleared even when the block has no ResultRequest, leaving it
                // empty in that case.
                this.tvResults.Nodes.Clear();
                // Resultat
                if (this.CurrentHPRCMS.Element(ns + "ResultRequest") != null)
                {
                    IEnumerable<XElement> resultreqs = this.CurrentHPRCMS.Element(ns + "ResultRequest").Elements();
                    if (resultreqs.Count() > 0)
                    {
                        foreach (XElement requestelem in resultreqs)
                        {
                            // StemInfo requests are listed by their element name. Every other
                            // request is shown by its ResultTitle child.
                            if (requestelem.Name.LocalName == "StemInfo")
                            {
                                tvResults.Nodes.Add("StemInfo");
                            }
                            else
                            {
                                tvResults.Nodes.Add(requestelem.Element(ns + "ResultTitle").Value);
                            }
                        }
                        // Restores the previously selected position if the new list is long
                        // enough. For example, index 3 in a list of three nodes falls back to node
                        // 0.
                        if (selResNode >= 0 && (this.tvResults.Nodes != null && selResNode < this.tvResults.Nodes.Count))
                        {
                            this.tvResults.SelectedNode = this.tvResults.Nodes[selResNode];
                        }
                        else if (this.tvResults.Nodes.Count > 0)
                        {
                            this.tvResults.SelectedNode = this.tvResults.Nodes[0];
                        }

                    }
                }
            }
        }

        private void UpdSettingsItemInfo()
        {
            
            // Set before validation so the whole refill runs with UpdUI true. It is cleared at the
            // end on every path, even when validation fails.
            this.UpdUI = true;
            // Revalidates on every call, so each item refresh is based on the document as it is
            // now.
            this.SettingsValidated = ValidateSettings();
            if (this.CurrentHPRCMS != null && this.SettingsValidated)
            {
                if (this.CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0)
                {
                    string s;
                    int j = this.CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> SettingsItems = this.CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                    // An index past the last item leaves every item control as it was.
                    if (j < SettingsItems.Count())
                    {
                        if (SettingsItems.ElementAt(j).Element(ns + "Title").Value != null)
                        {
                            this.tbElementTitle.Text = SettingsItems.ElementAt(j).Element(ns + "Title").Value.ToString();
                        }
                        if ((SettingsItems.ElementAt(j).Element(ns + "Description") != null) && (SettingsItems.ElementAt(j).Element(ns + "Description").Value != null))
                        {
                            this.txbItemDesc.Text = SettingsItems.ElementAt(j).Element(ns + "Description").Value.ToString();
                        }
                        else
                        {
                            this.txbItemDesc.Text = "";
                        }
                        if ((SettingsItems.ElementAt(j).Element(ns + "SiteIndex") != null) && (SettingsItems.ElementAt(j).Element(ns + "SiteIndex").HasElements))
                        {
                            // Only the first child of SiteIndex is read. Fixed selects entry 0 in
                            // cbxSIType and EstimationDefault selects entry 1, both copying the
                            // value into tbDefSI. Any other child name leaves these controls
                            // unchanged.
                            XElement SiteIndElem = (XElement)SettingsItems.ElementAt(j).Element(ns + "SiteIndex").FirstNode;
                            if ((SiteIndElem.Name.LocalName == "Fixed")&&(SiteIndElem.Value != null))
                            {
                                this.tbDefSI.Text = SiteIndElem.Value;
                                this.cbxSIType.SelectedIndex = 0;
                                this.cbxSIType.Visible = true;
                            }
                            else if ((SiteIndElem.Name.LocalName == "EstimationDefault")&&(SiteIndElem.Value != null))
                            {
                                this.tbDefSI.Text = SiteIndElem.Value;
                                this.cbxSIType.SelectedIndex = 1;
                                this.cbxSIType.Visible = true;
                            }
                        }
                        else
                        {
                            // Without a SiteIndex value, the value box is blanked and the type
                            // selector is hidden.
                            this.tbDefSI.Text = "";
                            this.cbxSIType.Visible = false;
                        }
                        if ((SettingsItems.ElementAt(j).Element(ns + "ChipSolidVolumeFraction") != null) && (SettingsItems.ElementAt(j).Element(ns + "ChipSolidVolumeFraction").Value != null))
                        {
                            // The fraction is set through the control's Text. If the element is
                            // absent, the text is blanked.
                            this.nudChipSolVolCont.Text = SettingsItems.ElementAt(j).Element(ns + "ChipSolidVolumeFraction").Value.ToString();
                        }
                        else
                        {
                            this.nudChipSolVolCont.Text = "";
                        }
                        // Geografisk restriktion visas i Datagriden
                        this.dgvGeogrRestr.Rows.Clear();
                        // The grid was just cleared, so an item without a restriction shows an
                        // empty grid and hides the default label.
                        if (SettingsItems.ElementAt(j).Element(ns + "GeographicalRestriction") != null)
                        {
                            this.lblGeogRestrDefault.Visible=(j==0);        //endast för första posten visas default-värde
                            IEnumerable<XElement> gRestPoints = SettingsItems.ElementAt(j).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint");
                            // All rows are added in one call and then filled by position, with
                            // latitude in column 0 and longitude in column 1. For example, three
                            // RestrictionPoint elements fill rows 0 to 2.
                            this.dgvGeogrRestr.Rows.Add(gRestPoints.Count());
                            int i = 0;
                            foreach (XElement xe in gRestPoints)
                            {
                                this.dgvGeogrRestr.Rows[i].Cells[0].Value = xe.Element(ns + "Latitude").Value.ToString();
                                this.dgvGeogrRestr.Rows[i].Cells[1].Value = xe.Element(ns + "Longitude").Value.ToString();
                                i++;
                            }
                        }
                        else
                        {
                            this.lblGeogRestrDefault.Visible = false;
                        }
                        this.dgvGeogrRestr.ClearSelection();
                        // Populera förbestämda produkter 
                        int selIncNode = -1;
                        if (this.tvIncProd.SelectedNode != null)
                        {
                            selIncNode = this.tvIncProd.SelectedNode.Index;
                        }
                        // The tree is cleared whether or not the item has IncludedProducts, so an
                        // item without them shows an empty list.
                        this.tvIncProd.Nodes.Clear();
                        // Tillåtna produkter
                        if (SettingsItems.ElementAt(j).Element(ns + "IncludedProducts") != null)
                        {
                            IEnumerable<XElement> incProds = SettingsItems.ElementAt(j).Element(ns + "IncludedProducts").Elements(ns + "ProductInfo");
                            int i = 0;
                            foreach (XElement xe in incProds)
                            {
                                s = "";
                                if (xe.Value != null)
                                {
                                    s = xe.Value.ToString();
                                }
                                // Products with empty text get no node, so a node's index can be
                                // lower than its element's position. For example, with a blank
                                // second product, the third product becomes node 1.
                                if (s != "")
                                {
                                    tvIncProd.Nodes.Add(s);
                                }
                                i++;
                            }
                            // Keeps the earlier selected position when it still exists, and
                            // otherwise selects the first product.
                            if (selIncNode >= 0 && (tvIncProd.Nodes != null && selIncNode < tvIncProd.Nodes.Count))
                            {
                                this.tvIncProd.SelectedNode = this.tvIncProd.Nodes[selIncNode];
                            }
                            else if (this.tvIncProd.Nodes != null && this.tvIncProd.Nodes.Count > 0)
                            {
                                this.tvIncProd.SelectedNode = this.tvIncProd.Nodes[0];
                            }

                        }

                        // Trädslagsgrupper                        
                        int selSpGroupNode = -1;
                        // Remembers the selected group's position so the same position can be
                        // selected again in the refreshed list.
                        if (this.tvSpecGroup.Nodes.Count > 0)
                        {
                            selSpGroupNode = this.tvSpecGroup.SelectedNode.Index;
                        }
                        // Clearing a tree with a selected node moves the selection to another node
                        // of the old list, whose index may not exist in this item.
                        this.tvSpecGroup.SelectedNode = null;
                        this.tvSpecGroup.Nodes.Clear();
                        // Each HPRCMSpeciesGroup element becomes one node, named by its
                        // SpeciesGroupInfo text.
                        IEnumerable<XElement> HPRSpGroups = SettingsItems.ElementAt(j).Elements(ns + "HPRCMSpeciesGroup");
                        if (HPRSpGroups.Count() > 0)
                        {
                            foreach (XElement HPRSpGroupElem in HPRSpGroups)
                            {
                                tvSpecGroup.Nodes.Add(HPRSpGroupElem.Element(ns + "SpeciesGroupInfo").Value.ToString());
                            }
                            if (selSpGroupNode >= 0 && (this.tvSpecGroup.Nodes != null && selSpGroupNode < tvSpecGroup.Nodes.Count))
                            {
                                this.tvSpecGroup.SelectedNode = this.tvSpecGroup.Nodes[selSpGroupNode];
                            }
                            else if (this.tvSpecGroup.Nodes.Count > 0)
                            {
                                this.tvSpecGroup.SelectedNode = this.tvSpecGroup.Nodes[0];
                            }
                            if (this.tvSpecGroup.SelectedNode != null)
                            {
                                // The detail text for the selected group is filled by
                                // UpdSpecGroupInfo, called with the node's index.
                                this.UpdSpecGroupInfo(tvSpecGroup.SelectedNode.Index);
                            }
                            else
                            {
                                this.rtxbSGInfo.Text = "";
                            }
                        }
                        else
                        {
                            // An item without species groups shows an empty detail box.
                            this.rtxbSGInfo.Text = "";
                        }

                    }
                }
                else
                {
                    // When the current block has no items, the item text fields are blanked and
                    // both coordinate grids are emptied, including the default coordinate row.
                    tbElementTitle.Text = "";
                    tbDefSI.Text = "";
                    nudChipSolVolCont.Text = "";
                    txbItemDesc.Text = "";
                    this.dgvDefCoord.Rows.Clear();
                    this.dgvGeogrRestr.Rows.Clear();
                }
            }
            // Cleared on every path, whether or not anything was filled.
            UpdUI = false;
        }
    }
}
