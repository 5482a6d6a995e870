#define REGKEYSNEXT
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
#if REGKEYS || REGKEYSNEXT
using System.Security.Permissions;
using Microsoft.Win32;
#endif

namespace VeldaRen {
    public partial class Form1 : Form {
        private void dgvDefCoord_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if ((CurrentHPRCMS != null) && !UpdUI) {
                bool valNull = true;
                foreach (DataGridViewCell c in dgvDefCoord.Rows[0].Cells) {
                    if (c.Value != null) { valNull = false; }
                }
                if (dgvDefCoord.Rows[0].Cells[0].Value == null) { dgvDefCoord.Rows[0].Cells[0].Value = 0; }
                if (dgvDefCoord.Rows[0].Cells[1].Value == null) { dgvDefCoord.Rows[0].Cells[1].Value = 0; }
                if (dgvDefCoord.Rows[0].Cells[2].Value == null) { dgvDefCoord.Rows[0].Cells[2].Value = 0; }
                if (!valNull) {
                    if (CurrentHPRCMS.Element(ns + "DefaultCoordinate") == null) {
                        if (CurrentHPRCMS.Element(ns + "Description") != null) {
                            CurrentHPRCMS.Element(ns + "Description").AddAfterSelf(XHPRCMSDefault1.Root.Descendants(ns + "DefaultCoordinate").ElementAt(0));
                        }
                        else {
                            CurrentHPRCMS.Element(ns + "HPRCMSettingsID").AddAfterSelf(XHPRCMSDefault1.Root.Descendants(ns + "DefaultCoordinate").ElementAt(0));
                        }
                    }
                    if (dgvDefCoord.Rows[0].Cells[0].Value != null) {
                        int currValue = -1;
                        try {
                            currValue = int.Parse(dgvDefCoord.Rows[0].Cells[0].Value.ToString());
                        }
                        catch { }
                        if (currValue >= 0) {
                            CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Latitude").Value = currValue.ToString();
                        }
                        else {
                            UpdUI = true;
                            dgvDefCoord.Rows[0].Cells[0].Value = CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Latitude").Value.ToString();
                            UpdUI = false;
                        }
                    }
                    else {
                        CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Latitude").Value = "";
                    }
                    if (dgvDefCoord.Rows[0].Cells[1].Value != null) {
                        int currValue = -1;
                        try {
                            currValue = int.Parse(dgvDefCoord.Rows[0].Cells[1].Value.ToString());
                        }
                        catch { }
                        if (currValue >= 0) {
                            CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Longitude").Value = currValue.ToString();
                        }
                        else {
                            UpdUI = true;
                            dgvDefCoord.Rows[0].Cells[1].Value = CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Longitude").Value.ToString();
                            UpdUI = false;
                        }
                    }
                    else {
                        CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Longitude").Value = "";
                    }
                    if (dgvDefCoord.Rows[0].Cells[2].Value != null) {
                        int currValue = -1;
                        try {
                            currValue = int.Parse(dgvDefCoord.Rows[0].Cells[2].Value.ToString());
                        }
                        catch { }
                        if (currValue >= 0) {
                            CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Altitude").Value = currValue.ToString();
                        }
                        else {
                            UpdUI = true;
                            dgvDefCoord.Rows[0].Cells[2].Value = CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Altitude").Value.ToString();
                            UpdUI = false;
                        }
                    }
                    else {
                        CurrentHPRCMS.Element(ns + "DefaultCoordinate").Element(ns + "Altitude").Value = "";
                    }
                }
                else {
                    if (CurrentHPRCMS.Element(ns + "DefaultCoordinate") != null) {
                        CurrentHPRCMS.Element(ns + "DefaultCoordinate").Remove();
                    }
                }
            }
        }

        private void dgvGeogrRestr_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
        }

        private void gbHPRCMSetting_Resize(object sender, EventArgs e) {
        }

        private void dgvGeogrRestr_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if ((CurrentHPRCMS != null) && !UpdUI) {
                UpdUI = true;
                if ((CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) && (tvItems.SelectedNode != null)) {
                    int i = CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> els;
                    if (i < CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count()) {
                        els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                        int rp = 0;
                        int currValue = -1;
                        DataGridViewRow r;
                        for (int j = 0; j < dgvGeogrRestr.Rows.Count - 1; j++) {
                            r = dgvGeogrRestr.Rows[j];
                            currValue = -1;
                            if (r.Cells[0].Value != null) {
                                try {
                                    currValue = int.Parse(r.Cells[0].Value.ToString());
                                }
                                catch { }
                                if (els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").Count() > rp) {
                                    if (currValue >= 0) {
                                        els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Latitude").Value = currValue.ToString();
                                    }
                                    else {
                                        r.Cells[0].Value = els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Latitude").Value.ToString();
                                    }
                                }
                            }
                            else {
                                r.Cells[0].Value = els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Latitude").Value.ToString();
                            }
                            currValue = -1;
                            if (r.Cells[1].Value != null) {
                                try {
                                    currValue = int.Parse(r.Cells[1].Value.ToString());
                                }
                                catch { }
                                if (els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").Count() > rp) {
                                    if (currValue >= 0) {
                                        els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Longitude").Value = currValue.ToString();
                                    }
                                    else {
                                        r.Cells[1].Value = els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Longitude").Value.ToString();
                                    }
                                }
                            }
                            else {
                                r.Cells[1].Value = els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(rp).Element(ns + "Longitude").Value.ToString();
                            }
                            rp++;
                        }
                    }
                }
                UpdUI = false;
            }
        }

        private void dgvGeogrRestr_UserAddedRow(object sender, DataGridViewRowEventArgs e) {
            if ((CurrentHPRCMS != null) && !UpdUI) {
                if ((CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) && (tvItems.SelectedNode != null)) {
                    int i = CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> els;
                    // A point is added only for a row that the grid has added: Mono raises this
                    // event also when the current cell enters the new-row line (and when the grid's
                    // handle is created), before any row is added.
                    if (i < CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count()
                        && CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").ElementAt(i).Descendants(ns + "RestrictionPoint").Count() < dgvGeogrRestr.Rows.Count - 1) {
                        els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                        if (els.ElementAt(i).Element(ns + "GeographicalRestriction") == null) {
                            if (els.ElementAt(i).Element(ns + "IncludedProducts") != null) {
                                els.ElementAt(i).Element(ns + "IncludedProducts").AddBeforeSelf(new XElement(ns + "GeographicalRestriction"));
                            }
                            else if (els.ElementAt(i).Element(ns + "HPRCMSpeciesGroup") != null) {
                                els.ElementAt(i).Element(ns + "HPRCMSpeciesGroup").AddBeforeSelf(new XElement(ns + "GeographicalRestriction"));
                            }
                            else {
                                els.ElementAt(i).Add(new XElement(ns + "GeographicalRestriction"));
                            }
                        }
                        els.ElementAt(i).Element(ns + "GeographicalRestriction").Add(XHPRCMSDefault1.Root.Descendants(ns + "RestrictionPoint").ElementAt(0));
                        lblGeogRestrDefault.Visible = i == 0;
                    }
                }
            }
        }

        private void dgvGeogrRestr_UserDeletedRow(object sender, DataGridViewRowEventArgs e) {
        }

        private void dgvGeogrRestr_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            if ((CurrentHPRCMS != null) && !UpdUI) {
                if ((CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) && (tvItems.SelectedNode != null)) {
                    int i = CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> els;
                    if (i < CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count()) {
                        els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                        if (els.ElementAt(i).Element(ns + "GeographicalRestriction") != null) {
                            if (els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint") != null) {
                                for (int j = 0; j < e.RowCount; j++) {
                                    els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").ElementAt(e.RowIndex).Remove();
                                }
                                if (els.ElementAt(i).Element(ns + "GeographicalRestriction").Elements(ns + "RestrictionPoint").Count() == 0) {
                                    els.ElementAt(i).Element(ns + "GeographicalRestriction").Remove();
                                    lblGeogRestrDefault.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void tsbSettingRemove_Click(object sender, EventArgs e) {
            if ((CurrentHPRCMS != null) && (tvItems.SelectedNode.Level == 0) && SettingsValidated) {
                if (XHPRCMS.Root.Elements(ns + "HPRCMSettings").Count() > 1) {
                    CurrentHPRCMS.Remove();
                    tvItems.SelectedNode.Remove();
                    InvalidateCheckResult();
                }
                else {
                    MessageBox.Show("Inställningsfilen måste innehålla minst en inställning!", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void tsbSettingNew_Click(object sender, EventArgs e) {
            if ((CurrentHPRCMS != null) && SettingsValidated) {
                int i = (tvItems.SelectedNode.Level == 0) ? tvItems.SelectedNode.Index : tvItems.SelectedNode.Parent.Index;
                CurrentHPRCMS.AddAfterSelf(XHPRCMSEmpty.Root.Descendants(ns + "HPRCMSettings").ElementAt(0));
                CurrentHPRCMS.ElementsAfterSelf().ElementAt(0).Element(ns + "HPRCMSettingsTitle").Value = "Ny installning";
                TreeNode tn = tvItems.Nodes.Insert(i + 1, "Ny installning");
                foreach (XElement el in CurrentHPRCMS.ElementsAfterSelf().ElementAt(0).Elements(ns + "HPRCMSettingsItem")){
                    tn.Nodes.Add(el.Element(ns + "Title").Value);
                }
                InvalidateCheckResult();
            }
        }

        #region Drag'n'drop functions
        private void tvItems_ItemDrag(object sender, ItemDragEventArgs e) {
            TreeNode tn = (TreeNode)e.Item;
            if (tn.Level == 0) {
                return;
            }
            if (tn.Level == 1) {
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void tvItems_DragOver(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                // Get item below mouse:
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView)) {
                    // Allow node to get moved:
                    e.Effect = DragDropEffects.Move;
                }
            }
        } // End tvItems_DragOver

        private void tvItems_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView) && (DropNode != DraggedNode)) {
                    if (DropNode.Level == 0) {
                        if (DraggedNode.Parent.Nodes.Count > 1) {
                            DropNode.Nodes.Add((TreeNode)DraggedNode.Clone());
                            DropNode.Expand();
                            XElement move = XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(DraggedNode.Parent.Index).Elements(ns + "HPRCMSettingsItem").ElementAt(DraggedNode.Index);
                            XElement newMove = new XElement(move);
                            XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(DropNode.Index).Elements(ns + "HPRCMSettingsItem").Last().AddAfterSelf(newMove);
                            move.Remove();
                            DraggedNode.Remove();
                            tvItems.SelectedNode = DropNode.Nodes[DropNode.Nodes.Count - 1];
                            InvalidateCheckResult();
                        }
                        else {
                            MessageBox.Show("En inställning måste innehålla minst ett område!", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (DropNode.Level == 1) {
                        if (DraggedNode.Parent.Nodes.Count > 1) {
                            int i = DropNode.Index;
                            int j = DraggedNode.Index;
                            DropNode.Parent.Nodes.Insert(i, (TreeNode)DraggedNode.Clone());
                            XElement move = XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(DraggedNode.Parent.Index).Elements(ns + "HPRCMSettingsItem").ElementAt(j);
                            XElement newMove = new XElement(move);
                            XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(DropNode.Parent.Index).Elements(ns + "HPRCMSettingsItem").ElementAt(i).AddBeforeSelf(newMove);
                            move.Remove();
                            DraggedNode.Remove();
                            tvItems.SelectedNode = DropNode.Parent.Nodes[i];
                            InvalidateCheckResult();
                        }
                        else {
                            MessageBox.Show("En inställning måste innehålla minst ett område!", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    } //endif 2
                } //endif
            } //endif
        } // End tvItems_DragDrop

        private void tvResults_DragOver(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                // Get item below mouse:
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView)) {
                    if (DropNode.Name == "StemInfo") {
                        // Something without children gets specified: 
                        e.Effect = DragDropEffects.None;
                    }
                    else {
                        // Let's give visual feedback by means of the cursor:
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
        } // End tvResults_DragOver

        private void tvResults_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView) && (DropNode != DraggedNode)
                        && (DraggedNode.Text != "StemInfo") && (DropNode.Level == 0) && (DropNode.Text != "StemInfo")) {
                    int noDrop = DropNode.Index;
                    int noDrag = DraggedNode.Index;
                    bool moveAfter = noDrop > noDrag;
                    if (moveAfter) { // For correct placement!
                        noDrop++;    // For correct placement!
                    }               // For correct placement!
                    TreeNode newDraggedNode = (TreeNode)DraggedNode.Clone();
                    if (noDrop < DropNode.TreeView.Nodes.Count) { // 2
                        DropNode.TreeView.Nodes.Insert(noDrop, newDraggedNode);
                    }
                    else {
                        DropNode.TreeView.Nodes.Add(newDraggedNode);
                    } //endif 2
                    XElement move = CurrentHPRCMS.Element(ns + "ResultRequest").Elements().ElementAt(noDrag);
                    XElement newMove = new XElement(move);
                    if (noDrop < CurrentHPRCMS.Element(ns + "ResultRequest").Elements().Count()) { // 2
                        CurrentHPRCMS.Element(ns + "ResultRequest").Elements().ElementAt(noDrop).AddBeforeSelf(newMove);
                    }
                    else {
                        CurrentHPRCMS.Element(ns + "ResultRequest").Elements().Last().AddAfterSelf(newMove);
                    } //endif 2
                    move.Remove();
                    DraggedNode.Remove();
                    newDraggedNode.TreeView.SelectedNode = newDraggedNode;
                    InvalidateCheckResult();
                } //endif
            } //endif
        } // End tvResults_DragDrop

        private void tv_ItemDrag(object sender, ItemDragEventArgs e) {
            this.DoDragDrop(e.Item, DragDropEffects.Move); // Set the drag's format and effect
        }

        private void tv_DragOver(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                // Get item below mouse:
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView)) {
                    // Let's give visual feedback by means of the cursor:
                    e.Effect = DragDropEffects.Move;
                }
            }
        } // End tv_DragOver

        private void tvSpecGroup_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView) && (DropNode != DraggedNode)
                        && (CurrentHPRCMS != null) && (CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) && (tvItems.SelectedNode != null)) {
                    int i = CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                    if ((i < els.Count()) && els.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup").Count() > 0) {
                        IEnumerable<XElement> spgs = els.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                        if ((tvSpecGroup.SelectedNode != null) && (tvSpecGroup.SelectedNode.Index < spgs.Count())) {
                            int noDrop = DropNode.Index;
                            int noDrag = DraggedNode.Index;
                            bool moveAfter = noDrop > noDrag;
                            if (moveAfter) { // For correct placement!
                                noDrop++;    // For correct placement!
                            }               // For correct placement!
                            TreeNode newDraggedNode = (TreeNode)DraggedNode.Clone();
                            if (noDrop < DropNode.TreeView.Nodes.Count) {
                                DropNode.TreeView.Nodes.Insert(noDrop, newDraggedNode);
                            }
                            else {
                                DropNode.TreeView.Nodes.Add(newDraggedNode);
                            }
                            XElement move = spgs.ElementAt(noDrag);
                            XElement newMove = new XElement(move);
                            if (noDrop < spgs.Count()) {
                                spgs.ElementAt(noDrop).AddBeforeSelf(newMove);
                            }
                            else {
                                spgs.Last().AddAfterSelf(newMove);
                            }
                            move.Remove();
                            DraggedNode.Remove();
                            newDraggedNode.TreeView.SelectedNode = newDraggedNode;
                            InvalidateCheckResult();
                        }
                        UpdSettingsItemInfo();
                    }
                } //endif
            } //endif
        } // End tvSpecGroup_DragDrop
        
        private void tvIncProd_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
                // Screen coordinates to client coordinates:
                Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode DropNode = ((TreeView)sender).GetNodeAt(ClientPoint);
                TreeNode DraggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if ((DropNode != null) && (DropNode.TreeView == DraggedNode.TreeView) && (DropNode != DraggedNode)
                        && (CurrentHPRCMS != null) && (CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) && (tvItems.SelectedNode != null)) {
                    int i = CurrentHPRCMSItemIndex;
                    IEnumerable<XElement> els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                    if ((i < els.Count()) && els.ElementAt(i).Element(ns + "IncludedProducts") != null) {
                        IEnumerable<XElement> incs = els.ElementAt(i).Element(ns + "IncludedProducts").Elements(ns + "ProductInfo");
                        if ((tvIncProd.SelectedNode != null) && (tvIncProd.SelectedNode.Index < incs.Count())) {
                            int noDrop = DropNode.Index;
                            int noDrag = DraggedNode.Index;
                            bool moveAfter = noDrop > noDrag;
                            if (moveAfter) { // For correct placement!
                                noDrop++;    // For correct placement!
                            }               // For correct placement!
                            TreeNode newDraggedNode = (TreeNode)DraggedNode.Clone();
                            if (noDrop < DropNode.TreeView.Nodes.Count) {
                                DropNode.TreeView.Nodes.Insert(noDrop, newDraggedNode);
                            }
                            else {
                                DropNode.TreeView.Nodes.Add(newDraggedNode);
                            }
                            XElement move = incs.ElementAt(noDrag);
                            XElement newMove = new XElement(move);
                            if (noDrop < incs.Count()) {
                                incs.ElementAt(noDrop).AddBeforeSelf(newMove);
                            }
                            else {
                                incs.Last().AddAfterSelf(newMove);
                            }
                            move.Remove();
                            DraggedNode.Remove();
                            newDraggedNode.TreeView.SelectedNode = newDraggedNode;
                            InvalidateCheckResult();
                        }
                        UpdSettingsItemInfo();
                    }
                } //endif
            } //endif
        } // End tvIncProd_DragDrop
        #endregion

        private void nudChipSolVolCont_Validated(object sender, EventArgs e) {
            if (nudChipSolVolCont.Text == "") {
                int i = CurrentHPRCMSItemIndex;
                IEnumerable<XElement> els = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                if ((i < els.Count()) && (els.ElementAt(i).Element(ns + "ChipSolidVolumeFraction") != null)) {
                    els.ElementAt(i).Element(ns + "ChipSolidVolumeFraction").Remove();
                }
            }
        }

        private void dgvDefCoord_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
            e.Cancel = true;
            UpdUI = true;
            foreach (DataGridViewCell c in dgvDefCoord.Rows[0].Cells) {
                c.Value = null;
            }
            if (CurrentHPRCMS != null) {
                if (CurrentHPRCMS.Element(ns + "DefaultCoordinate") != null) {
                    CurrentHPRCMS.Element(ns + "DefaultCoordinate").Remove();
                }
            }
            UpdUI = false;
        }

        /// <summary>
        /// Mono's Delete key removes the selected row without raising UserDeletingRow. The row
        /// comes back empty and the coordinate is removed, as UserDeletingRow does.
        /// </summary>
        private void dgvDefCoord_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            if (!UpdUI && dgvDefCoord.RowCount == 0) {
                dgvDefCoord.Rows.Add();
                dgvDefCoord_UserDeletingRow(sender, new DataGridViewRowCancelEventArgs(dgvDefCoord.Rows[0]));
            }
        }
    }
}
