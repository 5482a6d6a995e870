/*
 * Tests the species group, result request and stem default value dialogs through Harness. Each
 * test starts a new document and queues a script with Then that fills in the dialog once it opens.
 * It then clicks the button that opens the dialog and checks the written XML, the tree views and
 * the validation label. Scripts reach private controls by field name and call private event
 * handlers through Harness.Call; a chained Then answers a message box that the first script
 * raises.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>The species group, result request and stem default value dialogs.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Shares the harness namespace so element lookups match the documents it loads.
        /// </summary>
        static readonly XNamespace X = Harness.X;

        /// <summary>
        /// Shorthand for Harness.Field: returns a dialog's private control field by name, cast to
        /// T.
        /// </summary>
        static T F<T>(Form dialog, string field) { return Harness.Field<T>(dialog, field); }

        /// <summary>
        /// Starts a new document and selects the second species group, Gran; callers dispose the
        /// returned harness.
        /// </summary>
        static Harness WithGranSelected()
        {
            Harness h = new Harness();
            h.Click("nyttToolStripMenuItem");
            h.Tree("tvSpecGroup").SelectedNode = h.Tree("tvSpecGroup").Nodes[1];
            return h;
        }

        [Fact]
        public void SpeciesGroupEdit_OK_WritesTheGroupBackInPlace()
        {
            using (Harness h = WithGranSelected())
            {
                // The script runs once the dialog opens, so it is queued before the toolbar click.
                h.Then(d =>
                {
                    // Pending window messages are processed first, so the opening dialog is ready
                    // before its controls are changed.
                    Application.DoEvents();
                    F<TextBox>(d, "txbSGID").Text = "Gran 2";
                    F<ComboBox>(d, "cbxHarvestingPrognose").SelectedIndex = 1;
                    // Worked example: with the second prognose mode and 60, HarvestingPrognose is
                    // written as 0.6, as asserted below.
                    F<NumericUpDown>(d, "nudHarvestingPrognose").Value = 60;
                    F<NumericUpDown>(d, "nudMCStump").Value = 0;
                    // Detailed moisture is written as a list of part values, with the needle value
                    // 40 first.
                    F<ComboBox>(d, "cbxMoisture").SelectedItem = "Detaljerat";
                    F<NumericUpDown>(d, "nudMCNeedle").Value = 40;
                    // Choosing Default for heat value removes the HeatValue element entirely.
                    F<ComboBox>(d, "cbxHeatValue").SelectedItem = "Default";
                    F<NumericUpDown>(d, "nudDRDAverage").Value = 430;
                    // With the typed ID cleared, the listed choice Standard is the one written.
                    F<TextBox>(d, "txbStemDefaultsID").Text = "";
                    F<ComboBox>(d, "cbxStemDefaultsID").SelectedItem = "Standard";
                    DataGridView stump = F<DataGridView>(d, "dataGridView2");
                    // Typing 1.5 into the third column of the first stump row sets that function's
                    // Factor.
                    Harness.Type(stump, 0, 2, "1.5");
                    // Typing stor into the second stump row is written as its FromDiameter 100.
                    Harness.Type(stump, 1, 1, "stor");
                    Harness.Press(d, "OK");
                });
                h.Click("tsbSpecGroupEdit");
                XElement gran = h.El("HPRCMSpeciesGroup", 1);
                Assert.Equal("Gran 2", gran.Element(X + "SpeciesGroupInfo").Value);
                // Parsed with the invariant culture because the document uses a point as its
                // decimal separator.
                Assert.Equal(0.6m, decimal.Parse(gran.Element(X + "HarvestingPrognose").Value, System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal("40|50|50|50||50", string.Join("|", gran.Element(X + "MoistureContent").Element(X + "Detailed").Elements().Select(e => e.Value)));
                Assert.Null(gran.Element(X + "HeatValue"));
                Assert.Equal("430", gran.Element(X + "DryRawDensity").Element(X + "Average").Value);
                Assert.Equal("Standard", gran.Element(X + "StemDefaultsID").Value);
                XElement[] stumps = gran.Descendants(X + "BMFStump").ToArray();
                Assert.Equal("1.5", stumps[0].Element(X + "Factor").Value);
                Assert.Equal("100", stumps[1].Element(X + "FromDiameter").Value);
                // The edited group keeps its place, second of three, under its new name.
                Assert.Equal(new[] { "Tall", "Gran 2", "Björk" }, h.Tree("tvSpecGroup").Nodes.Cast<TreeNode>().Select(n => n.Text));
                string info = h.Get<RichTextBox>("rtxbSGInfo").Text;
                Assert.StartsWith("SpeciesGroupInfo: Gran 2", info);
                Assert.Contains("Uttagskvot (%): 60", info);
                Assert.Contains("Fukthalt (%):   Barr 40, Grenar 50", info);
                Assert.Contains("Stubbfunktioner: Marklund_Spruce_Stump med faktor 1.5.", info);
                // The document is validated again after the dialog writes its changes.
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void SpeciesGroupEdit_Avbryt_LeavesTheDocumentAsItWas()
        {
            using (Harness h = WithGranSelected())
            {
                // A text snapshot of the whole document, compared after the cancelled edit.
                string before = h.Doc.ToString();
                h.Then(d =>
                {
                    Application.DoEvents();
                    F<TextBox>(d, "txbSGID").Text = "Gran 2";
                    F<ComboBox>(d, "cbxHeatValue").SelectedItem = "Default";
                    // Avbryt is the cancel button, so none of the changes above may reach the
                    // document.
                    Harness.Press(d, "Avbryt");
                });
                h.Click("tsbSpecGroupEdit");
                Assert.Equal(before, h.Doc.ToString());
            }
        }

        [Fact]
        public void SpeciesGroupEdit_AFunctionPickedInTheNewRow_IsWrittenOnOK()
        {
            using (Harness h = WithGranSelected())
            {
                h.Then(d =>
                {
                    Application.DoEvents();
                    DataGridView branches = F<DataGridView>(d, "dataGridView1");
                    // Typing into the grid's new row adds a third branch function after the two
                    // existing ones.
                    Harness.Type(branches, branches.NewRowIndex, 0, "Marklund_Pine_Branches");
                    Harness.Press(d, "OK");
                });
                h.Click("tsbSpecGroupEdit");
                Assert.Equal(new[] { "Marklund_Spruce_Branches", "Marklund_Spruce_Needles", "Marklund_Pine_Branches" },
                    h.El("HPRCMSpeciesGroup", 1).Descendants(X + "BMFStemResidual").Select(f => f.Element(X + "Function").Value));
            }
        }

        [Fact]
        public void ResultEdit_OKOnlyForACompleteRequest_AndReplacesTheResultInPlace()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                // The second result request, titled Stubbar, is selected for editing.
                h.Tree("tvResults").SelectedNode = h.Tree("tvResults").Nodes[1];
                // Both flags start true, so a false result proves the script ran and found OK
                // disabled.
                bool okWithoutComponent = true, okWithoutTitle = true;
                string unit = null;
                h.Then(d =>
                {
                    Application.DoEvents();
                    Assert.Equal("Stubbar", F<TextBox>(d, "txbTitle").Text);
                    F<ComboBox>(d, "cbxResultType").SelectedItem = "Grot";
                    // With every component unticked, a Grot request is incomplete, so OK should be
                    // disabled.
                    foreach (string box in new[] { "cbNeedles", "cbBranches", "cbTopThin", "cbTopThick", "cbStemIncProd" }) { F<CheckBox>(d, box).Checked = false; }
                    okWithoutComponent = F<Button>(d, "btnOK").Enabled;
                    F<CheckBox>(d, "cbBranches").Checked = true;
                    // An empty title also disables OK, even with a component ticked.
                    F<TextBox>(d, "txbTitle").Text = "";
                    okWithoutTitle = F<Button>(d, "btnOK").Enabled;
                    F<TextBox>(d, "txbTitle").Text = "Grenar";
                    F<ComboBox>(d, "cbxSubset").SelectedItem = "Processed stems";
                    F<ComboBox>(d, "cbxQuantity").SelectedItem = "Energy dry";
                    // The unit follows the chosen quantity: Energy dry shows kWh(dry).
                    unit = F<TextBox>(d, "txbUnit").Text;
                    Harness.Press(d, "OK");
                });
                h.Click("tsbResultEdit");
                Assert.False(okWithoutComponent);
                Assert.False(okWithoutTitle);
                Assert.Equal("kWh(dry)", unit);
                // The edited request replaces the second child in place and is now a StemBiomass
                // element.
                XElement result = h.El("ResultRequest").Elements().ElementAt(1);
                Assert.Equal("StemBiomass", result.Name.LocalName);
                // Worked example: the third child's value joins its five boolean flags, so
                // falsetruefalsefalsefalse means only branches is ticked.
                Assert.Equal("Grenar|Processed stems|falsetruefalsefalsefalse|Energy dry", string.Join("|", result.Elements().Select(e => e.Value)));
                Assert.Equal(new[] { "Grot", "Grenar" }, h.Tree("tvResults").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void StemValues_TablesAreEditedAndWrittenBackAfterTheLastItem()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                string refused = null;
                h.Then(d =>
                {
                    Application.DoEvents();
                    TreeView tables = F<TreeView>(d, "tvDBHClasses");
                    DataGridView grid = F<DataGridView>(d, "dgvDBHClass");
                    // A new document has one table, Standard, with three classes.
                    Assert.Equal(new[] { "Standard" }, tables.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    Harness.Field<ToolStripButton>(d, "tsbAdd").PerformClick();
                    Application.DoEvents();
                    // An added table starts with Auto optimization.
                    Assert.Equal("Auto", F<ComboBox>(d, "cbxOptimization").Text);
                    // The label-edit handler is called directly, and the node text is then set by
                    // hand, as a committed edit would set it.
                    Harness.Call(d, "tvDBHClasses_AfterLabelEdit", tables, new NodeLabelEditEventArgs(tables.SelectedNode, "Tall 1"));
                    tables.SelectedNode.Text = "Tall 1";
                    F<ComboBox>(d, "cbxOptimization").SelectedItem = "Volume";
                    // Worked example: 120 in the first column, plus 7, 15 and 12 pasted from the
                    // second column, give a row stored as 120|7|15|12|0|0|0.
                    Harness.Type(grid, 0, 0, "120");
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    grid.CurrentCell.Selected = true;
                    Clipboard.SetText("7\t15\t12\r\n");
                    Harness.Call(d, "dgvDBHClass_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));
                    // A third table is added and removed again, leaving two.
                    Harness.Call(d, "tsbAdd_Click", null, EventArgs.Empty);
                    Harness.Call(d, "tsbRemove_Click", null, EventArgs.Empty);
                    tables.SelectedNode = tables.Nodes[0];
                    // Drag-drop coordinates are in screen space, so the point inside the second
                    // node is converted; dropping Standard there moves it below Tall 1.
                    System.Drawing.Point p = tables.PointToScreen(new System.Drawing.Point(tables.Nodes[1].Bounds.X + 2, tables.Nodes[1].Bounds.Y + 2));
                    Harness.Call(d, "tvDBHClasses_DragDrop", tables, new DragEventArgs(new DataObject(tables.Nodes[0]), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
                    Assert.Equal(new[] { "Tall 1", "Standard" }, tables.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    tables.SelectedNode = tables.Nodes[0];
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    // Non-numeric text is refused with a message, which the chained Then below
                    // answers.
                    Clipboard.SetText("a\tb");
                    Harness.Call(d, "dgvDBHClass_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.V));
                    Harness.Press(d, "OK");
                }).Then(m => { refused = Harness.MessageText(m); Harness.Press(m, "OK"); });
                h.Click("btnStemValues");
                Assert.Equal("Endast numeriska värden kan klistras in!", refused);
                XElement setting = h.El("HPRCMSettings");
                // After the first four children come the settings item, both tables in tree order,
                // and then the result request.
                Assert.Equal(new[] { "HPRCMSettingsItem", "StemDefaultValues", "StemDefaultValues", "ResultRequest" },
                    setting.Elements().Skip(4).Select(e => e.Name.LocalName));
                XElement tall = setting.Elements(X + "StemDefaultValues").First();
                Assert.Equal("Tall 1", tall.Element(X + "StemDefaultsID").Value);
                Assert.Equal("Volume", tall.Element(X + "Optimization").Value);
                Assert.Equal("120|7|15|12|0|0|0", string.Join("|", tall.Element(X + "DBHClassDefaults").Elements().Select(e => e.Value)));
                // Standard, now second, keeps its three classes.
                Assert.Equal(3, setting.Elements(X + "StemDefaultValues").Last().Elements(X + "DBHClassDefaults").Count());
                string error = null;
                // Validates against the form's schema set, keeping only the first error message.
                h.Doc.Validate(h.Get<XmlSchemaSet>("HPRCMSSchemaSet"), (o, e) => error = error ?? e.Message);
                Assert.Null(error);
            }
        }

        /// <summary>
        /// Counts the classes of each written table, in document order.
        /// </summary>
        static int[] TableRows(Harness h)
        {
            return h.El("HPRCMSettings").Elements(X + "StemDefaultValues").Select(t => t.Elements(X + "DBHClassDefaults").Count()).ToArray();
        }

        [Fact]
        public void StemValues_SwitchingTablesFromALaterRow_AndRemovingEveryTable()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                h.Then(d =>
                {
                    Application.DoEvents();
                    TreeView tables = F<TreeView>(d, "tvDBHClasses");
                    DataGridView grid = F<DataGridView>(d, "dgvDBHClass");
                    Harness.Field<ToolStripButton>(d, "tsbAdd").PerformClick();
                    tables.SelectedNode = tables.Nodes[0];
                    // The current cell is moved to the third row before switching to the one-row
                    // table.
                    grid.CurrentCell = grid.Rows[2].Cells[1];
                    tables.SelectedNode = tables.Nodes[1];
                    // Only the new table's single row shows, so no row is carried over from the
                    // later position.
                    Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    Harness.Press(d, "OK");
                });
                h.Click("btnStemValues");
                Assert.Equal(new[] { 3, 1 }, TableRows(h));
                h.Then(d =>
                {
                    Application.DoEvents();
                    DataGridView grid = F<DataGridView>(d, "dgvDBHClass");
                    grid.CurrentCell = grid.Rows[2].Cells[1];
                    // Removing twice drops both tables, even with a later row current.
                    Harness.Field<ToolStripButton>(d, "tsbRemove").PerformClick();
                    Harness.Field<ToolStripButton>(d, "tsbRemove").PerformClick();
                    Assert.Empty(F<TreeView>(d, "tvDBHClasses").Nodes);
                    F<ComboBox>(d, "cbxOptimization").SelectedItem = "Volume";
                    Harness.Press(d, "OK");
                });
                h.Click("btnStemValues");
                // With every table removed, no StemDefaultValues element is written.
                Assert.Empty(TableRows(h));
            }
        }

        [Fact]
        public void StemValues_ANewTableGetsANameNoTableHas_AndARenameToOneIsRefused()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                h.Then(d =>
                {
                    Application.DoEvents();
                    TreeView tables = F<TreeView>(d, "tvDBHClasses");
                    ToolStripButton add = Harness.Field<ToolStripButton>(d, "tsbAdd");
                    // Two adds, a removal of the second table and another add must still give
                    // three distinct names.
                    add.PerformClick();
                    add.PerformClick();
                    tables.SelectedNode = tables.Nodes[1];
                    Harness.Field<ToolStripButton>(d, "tsbRemove").PerformClick();
                    add.PerformClick();
                    tables.SelectedNode = tables.Nodes[1];
                    // BeginEdit shows the tree's edit box, and DoEvents lets it appear so it can
                    // be found and filled.
                    tables.SelectedNode.BeginEdit();
                    Application.DoEvents();
                    Harness.Find<TextBox>(tables, t => t.Visible).Text = "Standard";
                    // EndEdit(false) commits the edit; renaming to the existing name Standard is
                    // refused, so the names stay as they were.
                    tables.SelectedNode.EndEdit(false);
                    Application.DoEvents();
                    Assert.Equal(new[] { "Standard", "StemDefaults_2", "StemDefaults_3" }, tables.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Harness.Press(d, "OK");
                });
                h.Click("btnStemValues");
                // Distinct is needed because StemDefaultsID also appears in species groups that
                // refer to a table.
                Assert.Equal(new[] { "Standard", "StemDefaults_2", "StemDefaults_3" },
                    h.Doc.Descendants(X + "StemDefaultsID").Select(t => t.Value).Distinct().OrderBy(t => t));
            }
        }
    }
}
