using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using System.Data.SqlTypes;

namespace VeldaRen
{
    public partial class StemDefaultValues : Form
    {
        /// <summary>
        /// ds.Tables, the StemDefaultValues children of XSDV and the nodes of tvDBHClasses are kept
        /// in the same order, so one index addresses all three. Every add, remove and move must
        /// change all of them the same way.
        /// </summary>
        public DataTable stemvalues;
        private DataSet ds = new DataSet();
        /// <summary>
        /// Must be set before the form is shown, because Shown iterates it. It is reassigned only
        /// in btnOK_Click, so closing with Cancel leaves it as it was.
        /// </summary>
        public IEnumerable<XElement> XStemDefaultValues;
        /// <summary>
        /// Holds only StemDefaultsID and Optimization per table. The row values live in ds.
        /// </summary>
        private XElement XSDV;
        private XNamespace ns;
        private bool UpdUI = false;
        /// <summary>
        /// Position of Taper in NewDataTable. Taper is the one column that is left empty instead of
        /// 0.
        /// </summary>
        private int TaperColIndex = 7; //horungsindex kolumnordning

        public StemDefaultValues()
        {
            InitializeComponent();
        
            // Copied cells are tab-separated without headers, which is the format paste() splits
            // on.
            dgvDBHClass.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;

            dgvDBHClass.DataSource = bindingSource1;

            //Hämtar namespace
            XDocument xrd = XDocument.Parse(VeldaRen.Properties.Resources.Default_Obdenex_20130210);
            // The namespace of the default resource is used for every element this form creates or
            // looks up.
            ns = xrd.Root.Name.Namespace;

            // Skapar ny XElement att hålla guiden i då användaren inte vill spara
            XSDV = new System.Xml.Linq.XElement(ns + "SDVHolder");

            //Sätter Optimization
            XDocument schemaDoc = XDocument.Parse(VeldaRen.Properties.Resources.HPRCalculationModule);

            // The Optimization choices are the enumeration values under the element whose name
            // attribute is "Optimization". If there is no such element, the combo box stays empty.
            IEnumerable<XElement> optimizationInfo = schemaDoc.Root.Descendants().Where(elem => elem.Attribute("name") != null && elem.Attribute("name").Value == "Optimization");
            if (optimizationInfo.Count() > 0)
            {
                IEnumerable<XElement> optimizationTypes = optimizationInfo.ElementAt(0).Descendants().Where(elem => elem.Name.LocalName.ToString() == "enumeration");

                cbxOptimization.Items.Clear();
                foreach (XElement xe in optimizationTypes)
                {
                    cbxOptimization.Items.Add(xe.Attribute("value").Value.ToString());
                }

            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //Skapar en textwriter för att lagra ett dataset med värdena för alla DBHGrupper
            TextWriter tw = new StringWriter();
            // Setting the namespace puts the row elements into ns, which lets xE.Elements(ns + sN)
            // find them.
            ds.Namespace = ns.NamespaceName;
            ds.WriteXml(tw);

            //Datet läses in som en XElement och omvandlas till samma format som XProdType som håller alla DBHGrupper i LeanProductConverterFT()
            XElement xE = XElement.Parse(tw.ToString());

            //Ny XElement för att hålla alla DMGB som skapas
            XElement eHolder = new XElement(ns + "SDVHolder");

            //Loopar igenom noderna i inläst dataset 
            while (xE.FirstNode != null)
            {
                //Ny noden läggs till i holdern eHolder med sitt namn ifrån datasetet sN
                XElement tNode = new XElement(ns + "StemDefaultValues");

                // WriteXml writes each row as an element named after its table, with characters
                // that a name cannot hold (such as a space) encoded. So table names must stay
                // equal to the StemDefaultsID values, or the lookup below finds no match and
                // First() throws.
                string sN = ((XElement)xE.FirstNode).Name.LocalName;

                // Letar upp rätt DBHGrupp i sin XElement
                IEnumerable<XElement> matches = XSDV.Elements(ns + "StemDefaultValues").Where(p => p.Element(ns + "StemDefaultsID").Value == XmlConvert.DecodeName(sN));
                // Each pass takes the name of the first remaining row element, gathers every row
                // with that name, and then removes them. The loop ends when xE has no children
                // left.
                XElement match = matches.First();

                tNode.Add(new XElement(match.Element(ns + "StemDefaultsID")));
                tNode.Add(new XElement(match.Element(ns + "Optimization")));

                //Loopar genom noderna under DBHGruppen
                foreach (XElement dbh in xE.Elements(ns + sN))
                {
                    tNode.Add(new XElement(ns + "DBHClassDefaults", dbh.Elements()));
                }

                //Ta bort noder som redan är kopierade
                xE.Elements(ns + sN).Remove();

                //Lägg till DBHGruppen i XMLholdern
                eHolder.Add(tNode);
            }

            //Tilldela den nya datan till sparvariabeln
            XStemDefaultValues = eHolder.Elements(ns + "StemDefaultValues");

        }

        private void StemDefaultValues_Shown(object sender, EventArgs e)
        {
            string xmlstr = "";

            // Loopar genom XStemDefaultValues
            foreach (XElement xE in XStemDefaultValues)
            {
                //Kopierar XElementet
                XElement copyxE = new XElement(xE);

                //Sparar namnet
                string p = copyxE.Element(ns + "StemDefaultsID").Value;

                XSDV.Add(
                    new XElement(ns + "StemDefaultValues",
                        new XElement(copyxE.Element(ns + "StemDefaultsID")),
                        new XElement(copyxE.Element(ns + "Optimization")))
                        );

                //Tar bort namn och optimizationvalues
                copyxE.Element(ns + "StemDefaultsID").Remove();
                // Once ID and Optimization are removed, only the row elements remain, and ReadXml
                // turns them into a single table.
                copyxE.Element(ns + "Optimization").Remove();

                //Initierar datasetet
                DataSet dst = new DataSet();
                xmlstr = copyxE.ToString();

                //Läser in datasetet
                dst.ReadXml(new StringReader(xmlstr));

                //Sätter namnet på tabellen innan detta huggs av pga namespace strul
                dst.Tables[0].TableName = p;

                // Kollar om tabellen innehåller Taperfältet och inkluderar detta annars
                if (!dst.Tables[0].Columns.Contains("Taper"))
                {
                    // Older data without a Taper column still gets one, so the column set matches
                    // NewDataTable.
                    dst.Tables[0].Columns.Add("Taper");
                }

                //Skapar ny tabell
                DataTable dst2 = NewDataTable();
                //Kopierar datan över till nya tabellen
                foreach (DataRow dr in dst.Tables[0].Rows)
                {
                    // Rows are imported into a NewDataTable so that every table gets the same
                    // column order and types. ImportRow matches columns by name.
                    dst2.ImportRow(dr);
                }

                //Sätter nya tabellens namn
                dst2.TableName = p;
                
                //Lägger till tabellen i datasetet
                ds.Tables.Add(dst2);

            }
            UpdTreeView();
        }


        private void UpdTreeView()
        {
            // Clearing and refilling the nodes raises AfterSelect. UpdUI makes those handlers
            // return early so they do not read XSDV or ds halfway through the rebuild.
            if (UpdUI == true) { return; }

            if (XSDV.Element(ns + "StemDefaultValues") != null)
            {
                UpdUI = true;

                //Sparar noden som är markerad så vi kan sätta denna som aktiv igen efter uppdateringen
                int selNode = -1;
                // The selected index is restored after the rebuild, falling back to the first
                // node, so that the grid stays on the same table position. Under Mono a removed
                // selected node leaves no node selected.
                if (tvDBHClasses.SelectedNode != null)
                {
                    selNode = tvDBHClasses.SelectedNode.Index;
                }

                //Tömmer trädet
                tvDBHClasses.Nodes.Clear();

                // loopar genom alla skiktguidenodeer och lägget till i trädet
                foreach (XElement xE in XSDV.Elements(ns + "StemDefaultValues"))
                {
                    // Letar fram namnet och lägget till denna i trädet som ny nod
                    string iD = xE.Element(ns + "StemDefaultsID").Value;
                    tvDBHClasses.Nodes.Add(iD);
                }

                UpdUI = false;

                //Sätter tidigare nod i aktiv status
                if (selNode >= 0 && tvDBHClasses.Nodes != null && selNode < tvDBHClasses.Nodes.Count)
                {
                    tvDBHClasses.SelectedNode = tvDBHClasses.Nodes[selNode];
                }
                else if (tvDBHClasses.Nodes.Count > 0)
                {
                    tvDBHClasses.SelectedNode = tvDBHClasses.Nodes[0];
                }

                //Uppdaterar datagrid med värdena för den aktuella valda skiktguidenoden
                XMLtoDataGrid();
            }
            else
            {
                tvDBHClasses.Nodes.Clear();
                XMLtoDataGrid();
            }
            tvDBHClasses.Update();
        }

        // Funktion för att uppdatera datagridet med datan för den valda skiktguidenoden
        private void XMLtoDataGrid()
        {
            // Mono's grid does not follow a change of the binding source's data source, and while
            // bound it moves its current cell to the old list position, which the new list may
            // not have. So the grid is unbound while the source changes and then handed it again.
            dgvDBHClass.DataSource = null;
            //Kollar om elementen i sortimenten medan trädet inte är tomt
            if (XSDV.Elements(ns + "StemDefaultsValues") != null && tvDBHClasses.SelectedNode != null)
            {
                // The grid binds to the table at the same index as the selected node, which relies
                // on the parallel ordering.
                stemvalues = ds.Tables[tvDBHClasses.SelectedNode.Index];

                bindingSource1.DataSource = stemvalues;
            }
            else
            {
                bindingSource1.DataSource = null;
            }
            dgvDBHClass.DataSource = bindingSource1;
        }

        //Händelse för att välja ny skiktguide
        private void tvDBHClasses_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (UpdUI == true) { return; }

            if (tvDBHClasses.SelectedNode != null)
            {
                // Setting SelectedItem raises SelectedIndexChanged, which writes the same value
                // back into XSDV.
                cbxOptimization.SelectedItem = XSDV.Elements(ns + "StemDefaultValues").ElementAt(tvDBHClasses.SelectedNode.Index).Element(ns + "Optimization").Value;
            }
            else
            {
                cbxOptimization.SelectedIndex = -1;
            }
            //Uppdaterar datagrid med värdena för den nya valda skiktguidenoden
            XMLtoDataGrid();
        }

        //Händelse när man ska ändra OptimizationDirectional namnet
        private void cbxOptimization_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a selected node there is no table whose Optimization the combo box edits.
            if (UpdUI == true || tvDBHClasses.SelectedNode == null) { return; }
            XSDV.Elements(ns + "StemDefaultValues").ElementAt(tvDBHClasses.SelectedNode.Index).Element(ns + "Optimization").Value = cbxOptimization.SelectedItem.ToString();
        }

        private void tvDBHClasses_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            //Kollar så label inte är null eller tom text- dvs något har skrivits
            // A name that another table already has is refused like an empty one, before
            // anything is renamed.
            if (e.Label != null && e.Label != "" && ds.Tables.Cast<DataTable>().All(t => t.TableName != e.Label))
            {
                //Ändrar namnet
                XSDV.Elements(ns + "StemDefaultValues").ElementAt(tvDBHClasses.SelectedNode.Index).Element(ns + "StemDefaultsID").Value = e.Label;
                // The table is renamed together with the ID so that btnOK_Click can still pair
                // rows with their ID.
                ds.Tables[tvDBHClasses.SelectedNode.Index].TableName = e.Label;

            }
            else
            {
                //Cancels the user's edit
                e.CancelEdit = true;
            }
        }


        // Händelse som ser till att de olika noderna i TreeView kan flyttas runt samt utför förflyttning i datasetet
        private void  tv_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        // Displays the appropriate cursor during a drag-and-drop operation
        private void tv_DragOver(object sender, DragEventArgs e)
        {
            {
                // Kollar så att datan som dras är av rätt typ
                if (e.Data.GetDataPresent(typeof(TreeNode)) == true)
                {
                    // Konverterar till nodeen i trädet
                    Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    TreeNode targetNode = ((TreeView)sender).GetNodeAt(targetPoint);
                    TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                    // Om noderna finns i samma träd så kan noden flyttas
                    if (targetNode != null && targetNode.TreeView == draggedNode.TreeView)
                    {
                        // If the target is not a node in the same tree, Effect stays at its
                        // default, and the drop is refused.
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            
        }

        // Händelse för flytta nodeer i trädet samt motsvarande data i datasetet
        private void tvDBHClasses_DragDrop(object sender, DragEventArgs e)
        {
            // Kollar så att datan som dras är av rätt typ
            if (e.Data.GetDataPresent(typeof(TreeNode)) == true)
            {
                // Konverterar till korrekt nodtyp för trädet
                Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = ((TreeView)sender).GetNodeAt(targetPoint);
                TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                if (targetNode != null && targetNode.TreeView == draggedNode.TreeView && targetNode != draggedNode
                    && XSDV != null && XSDV.Elements(ns + "StemDefaultValues").Count() > 0 && tvDBHClasses.SelectedNode != null)
                {
                    // Hämta sortimenten
                    IEnumerable<XElement> xe = XSDV.Elements(ns + "StemDefaultValues");

                    // Repeats the selected-node check and makes sure its index is inside the XML
                    // list before anything is changed.
                    if (tvDBHClasses.SelectedNode == null || !(tvDBHClasses.SelectedNode.Index < xe.Count()))
                    {
                        return;
                    }

                    //Endast en nod kan ändras åt gången
                    UpdUI = true;

                    //Sparar indexet i trädet på de noderna som flyttas
                    int target = targetNode.Index;
                    // Worked example with four tables T0 to T3, drag = 1 and target = 3. dTC holds
                    // T0, T2 and T3. The rebuild loop yields T0, T2, T3, T1, so the dragged table
                    // ends up at index target.
                    int drag = draggedNode.Index;

                    // Kopierar datan i den nod som ska flyttas
                    DataTable dT = ds.Tables[(drag)].Copy();

                    //Kopierar datan i de andra noderna
                    DataSet dTC = new DataSet();
                    int tableCount = ds.Tables.Count;
                    for (int i = 0; i < tableCount; i++)
                    {
                        if (i != (drag))
                        {
                            dTC.Tables.Add(ds.Tables[i].Copy());
                        }
                    }

                    // Clear alla tables i datasetet
                    ds.Tables.Clear();

                    // Hantera al fåkning med index på de nya tables i datasetet
                    int offset = 0;
                    for (int i = 0; i < tableCount; i++)
                    {
                        // Before target, i indexes dTC directly. After inserting dT, offset = -1
                        // makes up for the slot the dragged table left in dTC.
                        if (i == target)
                        {
                            ds.Tables.Add(dT.Copy());
                            offset = -1;
                        }
                        else
                        {
                            ds.Tables.Add(dTC.Tables[i + offset].Copy());
                        }


                    }

                    // Beräkna positionen i datasetet
                    bool t = target > drag;

                    // Korrigera index i trädet för båda positionerna för att garantera förflyttning i trädet
                    if (t == true)
                    {
                        // The clone is inserted before the original is removed. When moving down,
                        // the removal shifts everything up by one. For example, with drag = 1 and
                        // target = 3 the clone goes in at 4 and ends at 3 once node 1 is gone.
                        target += 1;
                    }

                    // Kopierar draggednoden nod deph
                    TreeNode newChildNode = (TreeNode)draggedNode.Clone();
                    
                    // Flyttar och infogar noden på rätt plats DragfDropType beror på vilken typ av drag som ska utföras
                    if (target < targetNode.TreeView.Nodes.Count)
                    {
                        targetNode.TreeView.Nodes.Insert(target, newChildNode);
                    }
                    else
                    {
                        targetNode.TreeView.Nodes.Add(newChildNode);
                    }

                    // Hämta noden motsvarande draget från datasetet
                    XElement sGE = xe.ElementAt(drag);
                    // xe is evaluated lazily, so ElementAt and Count see the current children. The
                    // copy is placed with the same +1 correction as the tree node before the
                    // original sGE is removed.
                    XElement cE = new XElement(sGE);

                    //  Beräkna position i datasetet
                    if (target < xe.Count())
                    {
                        xe.ElementAt(target).AddBeforeSelf(cE);
                    }
                    else
                    {
                        xe.Last().AddAfterSelf(cE);
                    }

                    // Ta bort noden från sin nuvarande position    
                    sGE.Remove();

                    //Ta bort draggedelmentet från trädet
                    draggedNode.Remove();

                    // Kept set until the tree and data are consistent, so the AfterSelect events
                    // caused by Insert and Remove are ignored. Selecting the new node afterwards
                    // rebinds the grid and the combo box.
                    UpdUI = false;

                    //Välj den nya noden i trädet
                    newChildNode.TreeView.SelectedNode = newChildNode;
                }
            }
        }

        //Funktion för att klista in data från clipboard
        private void paste()
        {
            //-----trim beroende blad-----//

            //Delar upp beroende av om det finns flera rader?
            string[] lineDelim = new string[] { "\r\n" };
            //Delar upp beroende av tab?
            char[] charDelim = new char[] { '\t' };

            //Lagrar innehåll i clipboard som string
            IDataObject clpb = Clipboard.GetDataObject();
            // A clipboard without text is ignored.
            string s = (string)clpb.GetData(DataFormats.Text);
            if (s == null)
            {
                return;
            }

            //Splittar innehållet i clipboarden i rader beroende av radbytesdelimiter
            string[] lines = s.Split(lineDelim, StringSplitOptions.None);

            //Kollar om det finns mer än en rad
            if (lines.Count() > 1)
            {
                //Tar bort tomma rader
                lines = lines.Where(line => line != "").ToArray();
            }

            // With no cell selected there is nowhere to paste.
            if (dgvDBHClass.SelectedCells.Count == 0)
            {
                return;
            }

            //sparar index för markerade cellerna, 
            int rowIndex = dgvDBHClass.SelectedCells[0].RowIndex;
            // Only the single-cell branch uses these, as the top-left corner of the pasted block.
            int colIndex = dgvDBHClass.SelectedCells[0].ColumnIndex;

            //sparar antalet kolumner i tabellen
            int numCols = dgvDBHClass.Columns.Count;

            //Kollar datan innan inklistring så den är rätt format
            bool err = false;
            // Every token is checked before any cell is written, so invalid input changes nothing.
            // Empty tokens pass the check.
            foreach (string line in lines)
            {
                string[] tokens = line.Split(charDelim);
                for (int i = 0; i < tokens.Count(); i++)
                {
                    string tCheck = tokens[i].Replace(",", ".");
                    if (tCheck != "")
                    {
                        try
                        {
                            Double.Parse(tCheck);
                        }
                        catch
                        {
                            err = true;
                        }
                    }
                }
            }
            if (err == true)
            {
                MessageBox.Show("Endast numeriska värden kan klistras in!", "Felmeddelande", MessageBoxButtons.OK);
                return;
            }

            // A clipboard holding only line breaks leaves no lines after the empty ones are
            // removed. In that case the selected cells are cleared as if Delete had been pressed.
            if (lines.Count() == 0)
            {
                //Tömmer de markerade cellerna
                foreach (DataGridViewCell cell in dgvDBHClass.SelectedCells)
                {
                    if (cell.ColumnIndex != TaperColIndex)
                    {
                        cell.Value = 0;
                    }
                    else
                    {
                        cell.Value = null;
                    }
                }
            }
            //Om endast 1 cell är markerad
            else if (dgvDBHClass.SelectedCells.Count == 1)
            {
                // Kollar så grid har tillräckligt antalet rader
                while (ds.Tables[(tvDBHClasses.SelectedNode).Index].Rows.Count < rowIndex + lines.Count())
                {
                    // The table grows with default rows until the pasted block fits below the
                    // selected row.
                    ds.Tables[(tvDBHClasses.SelectedNode).Index].Rows.Add();
                }

                //Sparar funktioalitet från enskild post med lägre krav på input
                for (int i = 0; i < lines.Count(); i++)
                {
                    // Tokens past the last grid column are dropped.
                    string[] tokens = lines[i].Split(charDelim);

                    //korrigerar vid ändh av tabell
                    for (int j = 0; (j + colIndex < numCols && j < tokens.Count()); j++)
                    {
                        //correct for any comma's
                        String thisItem = tokens[j].Replace(",", ".");

                        //fyll zero med 0 om nått är fel
                        if (thisItem == "" && colIndex + j != TaperColIndex)
                        {
                            thisItem = "0";
                        }
                        if (colIndex + j == TaperColIndex)
                        {
                            if (thisItem == "")
                            {
                                thisItem = null;
                            }
                        }

                        //Sätter celvärdet och markerar cellen
                        dgvDBHClass.Rows[rowIndex + i].Cells[colIndex + j].Value = thisItem;
                        // The pasted block is left selected to show where it landed.
                        dgvDBHClass.Rows[rowIndex + i].Cells[colIndex + j].Selected = true;
                    }
                }
            }
            //Om bara 1 cell och innehåller värde kan vi fylla de andra markerade medß
            else if (lines.Count() == 1 && lines[0].Split(charDelim).Count() == 1)
            {
                // A single value is written into every selected cell.
                string[] token = lines[0].Split(charDelim);
                string thisItem = token[0].Replace(",", ".");

                foreach (DataGridViewCell cell in dgvDBHClass.SelectedCells)
                {
                    // Each cell starts from the pasted value, not from what an earlier cell got.
                    thisItem = token[0].Replace(",", ".");
                    if ((thisItem == "" || thisItem == null) && cell.ColumnIndex != TaperColIndex)
                    {
                        thisItem = "0";
                    }
                    if (cell.ColumnIndex == TaperColIndex)
                    {
                        if (thisItem == "")
                        {
                            thisItem = null;
                        }
                    }

                    cell.Value = thisItem;
                }
            }
        }


        //General DataGrid Events
        private void dgvDBHClass_KeyDown(object sender, KeyEventArgs e)
        {
            // Kollar om paste är aktivt för dataGrid
            if (e.Control == true && e.KeyCode == Keys.V)
            {
                paste();
            }


            //Endast tillgång till en cell
            if (e.KeyCode == Keys.Delete && dgvDBHClass.SelectedRows.Count == 0)
            {
                // This applies only when no whole rows are selected. Whole rows are left to the
                // grid's own row deletion.
                foreach (DataGridViewCell cell in dgvDBHClass.SelectedCells)
                {
                    if (cell.ColumnIndex != TaperColIndex)
                    {
                        cell.Value = 0;
                    }
                    else
                    {
                        cell.Value = null;
                    }
                }
            }
        }

        //Kollar inmatningstangenterna
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9))
            {
                if (!(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
                {
                    // Only digits, navigation keys, period and comma get through, so negative
                    // values can be typed in no way other than pasting.
                    if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Delete && e.KeyCode != Keys.OemPeriod && e.KeyCode != Keys.Oemcomma && e.KeyCode != Keys.Tab)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                    }
                }
            }
        }

        //Kollar så att det enbart finns endast en , eller . i kolumnerna som kollas för decimaltal
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ','))
            {
                e.Handled = true;
            }
            if (e.KeyChar == ',')
            {
                // A comma is stored as a period, and a second period is refused, so at most one
                // decimal separator is possible.
                e.KeyChar = '.';
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        private void dgvDBHClass_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handlers are taken off before they are
            // added again.
            dgvDBHClass.EditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            dgvDBHClass.EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            dgvDBHClass.EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            dgvDBHClass.EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        //Sätter alla kolumner i griden så de inte går att söka/sortera. Som samtidigt aktiverar paste funktioner
        private void dgvDBHClass_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Indexes 5 and 6 are VolumeOBLastCut and VolumeUBLastCut in NewDataTable. All other
            // columns are integers, so the two column orders must stay in step.
            if (e.Column.Index == 5 | e.Column.Index == 6)
            {
                e.Column.ValueType = typeof(double);
            }
            else
            {
                e.Column.ValueType = typeof(int);
            }
        }

        //Lägger till skiktguidenod
        private void tsbAdd_Click(object sender, EventArgs e)
        {

            //Skapar en ny DataTable med rätt rubriker och defaultvärden
            DataTable dT = NewDataTable();
            dT.Rows.Add();
            // The name becomes both the tree label and the StemDefaultsID, so it must be one that
            // no table has.
            int n = ds.Tables.Count;
            while (ds.Tables.Contains("StemDefaults_" + n)) { n++; }
            dT.TableName = "StemDefaults_" + n;

            //Tar del av den markerade noden i trädet
            if (tvDBHClasses.SelectedNode == null | tvDBHClasses.Nodes.Count == 0)
            {
                //Om ingen nod är markerad så hanteras detta som att  trädet är tomt eller att 
                // ny ska läggas längst fram
                XSDV.Add(new XElement(ns + "StemDefaultValues", new XElement(ns + "StemDefaultsID", dT.TableName), new XElement(ns + "Optimization", "Auto")));
                // With nothing selected, the new table is appended last in both XSDV and ds.
                ds.Tables.Add(dT);
            }
            else
            {
                int tIndex = tvDBHClasses.SelectedNode.Index;

                // Vi har redan fått ut index så vi kan använda detta för att lägga till ny skiktguidenod efter existerande och korrigerar index
                // också det element som ska läggas in contatineras 
                XSDV.Elements(ns + "StemDefaultValues").ElementAt(tIndex).AddAfterSelf(new XElement(ns + "StemDefaultValues", new XElement(ns + "StemDefaultsID", dT.TableName), new XElement(ns + "Optimization", "Auto")));
                // The new table goes right after the selected one. For example, with three tables
                // and index 1 selected, the loop yields T0, T1, new, T2.
                tIndex = tIndex + 1;

                // Kopierar datasetet: Lägger det i en lista och tömmer originaldatasetet?
                DataSet dsC = ds.Copy();
                int tableCount = ds.Tables.Count;
                ds.Tables.Clear();

                // Skriver över datasetet och placerar in nya gridlistan på rätt plats
                int offset = 0;
                for (int i = 0; i <= tableCount; i++)
                {
                    if (i == tIndex)
                    {
                        // dT is added itself rather than as a copy, so ds.Tables.IndexOf(dT) finds
                        // its new position below.
                        ds.Tables.Add(dT);
                        offset = -1;
                    }
                    else
                    {
                        ds.Tables.Add(dsC.Tables[i + offset].Copy());
                    }
                }
            }

            //Update Tree
            UpdTreeView();

            //Sätter den nyss tillagda noden till aktiv
            int g = ds.Tables.IndexOf(dT);
            tvDBHClasses.SelectedNode = tvDBHClasses.Nodes[g];
        }

        //Constructor för nytt datatable att använda för att fylla dataGridView
        private DataTable NewDataTable()
        {
            //Skapar en ny datatable och sätter första kolumnen till int och alla andra till decimaltal
            DataTable gT = new DataTable("Nytt" + ds.Tables.Count);
            // This column order fixes TaperColIndex and the double-typed indexes used in
            // dgvDBHClass_ColumnAdded.
            gT.Columns.Add("DBHClassLowerLimit", System.Type.GetType("System.Int32"));
            gT.Columns.Add("SampleCount", System.Type.GetType("System.Int32"));
            gT.Columns.Add("TreeHeight", System.Type.GetType("System.Int32"));
            gT.Columns.Add("HeightLastCut", System.Type.GetType("System.Int32"));
            gT.Columns.Add("DiameterLastCut", System.Type.GetType("System.Int32"));
            gT.Columns.Add("VolumeOBLastCut", System.Type.GetType("System.Double"));
            gT.Columns.Add("VolumeUBLastCut", System.Type.GetType("System.Double"));
            gT.Columns.Add("Taper", System.Type.GetType("System.Int32"));

            //Sätter defaultvärden för alla kolumner och alla rader i det nya datasetet
            for (int i = 0; i < TaperColIndex; i++)
            {
                // Columns 0 to 6 default to 0. Taper has no default, so new rows leave it DBNull.
                gT.Columns[i].DefaultValue = 0;
            }

            //Returnerar den nya datatable
            return gT;

        }


        //Hantera fel som inträffar vid inmatning till grid, expeciellt felkonvertering av null, kommer bort när allt är satt till decimaltal på alla kolumner
        private void dgvDBHClass_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // An entry that cannot convert to the column type becomes 0, and the grid's error
            // dialog is suppressed.
            dgvDBHClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
            e.Cancel = true;

        }

        // Händelse för att markera cellen som redigeras i datagridet
        private void dgvDBHClass_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell cell = dgvDBHClass.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.Style.BackColor = System.Drawing.Color.PowderBlue;
        }

        // Händelse för att markera cellen med vitt igen som var markerad då redigering slutar
        private void dgvDBHClass_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dgvDBHClass.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.Style.BackColor = System.Drawing.Color.White;
        }

        //Hantera ta bort en skiktguidnod
        private void tsbRemove_Click(object sender, EventArgs e)
        {
            // Kollar om inget objekt i trädet är valt
            if (tvDBHClasses.SelectedNode == null | tvDBHClasses.Nodes.Count == 1)
            {
                //Tömmer alla skiktguidenoder i guiden och effektivt hela datasetet
                XSDV.Elements().Remove();
                // With nothing selected or only one node left, every table is removed.
                ds.Tables.Clear();

            }
            else
            {
                //Tar reda på vilken skiktguidenod som ska tas bort
                int r = tvDBHClasses.SelectedNode.Index;

                //Letar upp motsvarande nod i XML och tar bort denna
                XSDV.Elements(ns + "StemDefaultValues").ElementAt(r).Remove();

                //Tar bort datasetet för den skiktguidenod som ska raderas
                ds.Tables.RemoveAt(r);

                //Tar bort skiktguidenoden ur trädet
                tvDBHClasses.SelectedNode.Remove();
            }
            //Uppdaterar trädet
            UpdTreeView();
        }








    }
}
