/*
 * Edits in this part of the form write straight into an XML settings document (XHPRCMS), whose
 * root holds HPRCMSettings blocks, each with a list of HPRCMSettingsItem elements. The shared
 * state is CurrentHPRCMS (the current block), CurrentHPRCMSItemIndex (the current item) and the
 * selection in tvItems, where level 0 is a block and level 1 an item. The handlers copy control
 * values into child elements, adding optional elements at fixed places after Title, Description or
 * SiteIndex and removing them when the control is emptied. New items, species groups and result
 * requests are copied from templates in XHPRCMSDefault1. Most edits that change structure run only
 * when SettingsValidated is set, and afterwards call UpdSettingsItemInfo, UpdSettingsInfo or
 * UpdResultInfo to redraw the trees from the XML. Opening a file replaces the document, checks it
 * again and redraws everything through UpdMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.Xml.Schema;

namespace VeldaRen
{
    public partial class Form1 : Form
    {
        #region Actions
        /// <summary>
        /// Adds a copy of the first template HPRCMSettingsItem to the current block and a matching
        /// tree node, then invalidates the check result because the item list has changed.
        /// </summary>
        private void tsbSettingsItemNew_Click(object sender, EventArgs e)
        {
            // Nothing happens until a block is current and the loaded document has passed
            // validation.
            if (CurrentHPRCMS != null)
            {
                if (SettingsValidated)
                {
                    // The index is counted among siblings: at level 0 it is the block's position
                    // among the root nodes, at level 1 it is the item's position inside the block.
                    Int32 j = tvItems.SelectedNode.Index;
                    // With a block node selected, the new item goes to the end of the block and
                    // its tree node becomes the block node's last child.
                    if (tvItems.SelectedNode.Level == 0)
                    {
                        // The template element already has a parent, so LINQ to XML adds a copy of
                        // it and XHPRCMSDefault1 is left unchanged.
                        CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Last().AddAfterSelf(XHPRCMSDefault1.Descendants(ns + ("HPRCMSettingsItem")).ElementAt(0));
                        // The element just added is found again as the last item so that its Title
                        // can be set.
                        CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Last().Element(ns + "Title").Value = ("Nytt installningselement");
                        tvItems.SelectedNode.Nodes.Add("Nytt installningselement");
                    }
                    else
                    {
                        // With an item selected, the copy goes straight after it; for example,
                        // selecting item 2 makes the new element item 3, and its tree node is
                        // inserted at index 3 in the parent.
                        CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).ElementAt(j).AddAfterSelf(XHPRCMSDefault1.Descendants(ns + ("HPRCMSettingsItem")).ElementAt(0));
                        CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).ElementAt(j + 1).Element(ns + "Title").Value = ("Nytt installningselement");
                        tvItems.SelectedNode.Parent.Nodes.Insert(j + 1, "Nytt installningselement");
                    }
                    // Invalidera checkresultatet
                    InvalidateCheckResult();

                }
            }
        }

        /// <summary>
        /// Removes the current item from the block and its node from the tree, but only when an
        /// item (not a block) is selected and the document is validated.
        /// </summary>
        private void tsbSettingsItemRemove_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (tvItems.SelectedNode.Level > 0)
                {
                    if (SettingsValidated)
                    {
                        // A block must keep at least one item; with only one left, the user gets a
                        // message and nothing is removed.
                        if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 1)
                        {
                            // The XML element is chosen by CurrentHPRCMSItemIndex while the tree
                            // node is the selected one, so both are expected to refer to the same
                            // item.
                            CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).ElementAt(CurrentHPRCMSItemIndex).Remove();
                            InvalidateCheckResult();
                            tvItems.SelectedNode.Remove();
                            InvalidateCheckResult();
                        }
                        else
                        {
                            MessageBox.Show("En inställning måste innehålla minst ett område!", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the title box into HPRCMSettingsTitle and renames the block's tree node; nothing
        /// is written while UpdUI is set.
        /// </summary>
        private void tbHPRCMSTitle_TextChanged(object sender, EventArgs e)
        {
            if (!UpdUI & CurrentHPRCMS != null)
            {
                if (SettingsValidated)
                {
                    CurrentHPRCMS.Element(ns + "HPRCMSettingsTitle").Value = tbHPRCMSTitle.Text;
                    // The block node is the selected node itself at level 0, or the parent of the
                    // selected item node at level 1.
                    if (tvItems.SelectedNode.Level == 0)
                    {
                        tvItems.SelectedNode.Text = tbHPRCMSTitle.Text;
                    }
                    else
                    {
                        tvItems.SelectedNode.Parent.Text = tbHPRCMSTitle.Text;
                    }     
                }
            }

        }
        /// <summary>
        /// Checks the site index text and stores it in the current item as a SiteIndex element that
        /// has one child, Fixed or EstimationDefault.
        /// </summary>
        private void tbDefSI_TextChanged(object sender, EventArgs e)
        {
            Char[] strc;
            if (CurrentHPRCMS != null)
            {
                if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    // Only text beginning with G or T, in either case, is kept: the first letter
                    // is made upper case and the caret is moved to the end so typing can continue.
                    // Any other first letter clears the box and hides the type choice.
                    if (tbDefSI.Text != "")
                    {
                        strc = tbDefSI.Text.ToCharArray();
                        if (strc[0] == 'g' | strc[0] == 'G')
                        {
                            strc[0] = ('G');
                            tbDefSI.Text = new String(strc);
                            tbDefSI.SelectionStart = tbDefSI.Text.Length;
                            cbxSIType.Visible = true;
                        }
                        else if (strc[0] == 't' | strc[0] == 'T')
                        {
                            strc[0] = ('T');
                            tbDefSI.Text = new String(strc);
                            tbDefSI.SelectionStart = tbDefSI.Text.Length;
                            cbxSIType.Visible = true;
                        }
                        else
                        {
                            tbDefSI.Text = "";
                            cbxSIType.Visible = false;
                        }
                    }
                    // The index check keeps ElementAt from reading past the items the block holds
                    // now.
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    if (j < settingsItems.Count())
                    {
                        // The child element's name follows the type list: index 1 gives
                        // EstimationDefault and any other index gives Fixed. For example, "t24"
                        // with index 1 is stored as SiteIndex/EstimationDefault = "T24".
                        String tab = ("Fixed");
                        if (cbxSIType.SelectedIndex == 1)
                        {
                            tab = ("EstimationDefault");
                        }
                        if (tbDefSI.Text != "")
                        {
                            // A new SiteIndex is placed after Description when there is one and
                            // otherwise after Title, so the element order is Title, Description,
                            // SiteIndex.
                            if (settingsItems.ElementAt(j).Element(ns + "SiteIndex") == null)
                            {
                                if (settingsItems.ElementAt(j).Element(ns + "Description") != null)
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Description").AddAfterSelf(new XElement(ns + ("SiteIndex"), new XElement(ns + tab, tbDefSI.Text)));
                                }
                                else
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Title").AddAfterSelf(new XElement(ns + ("SiteIndex"), new XElement(ns + tab, tbDefSI.Text)));
                                }
                            }
                            else
                            {
                                // RemoveAll removes the old child first, so changing the type
                                // replaces Fixed with EstimationDefault (or the other way) rather
                                // than adding a second child.
                                settingsItems.ElementAt(j).Element(ns + ("SiteIndex")).RemoveAll();
                                settingsItems.ElementAt(j).Element(ns + ("SiteIndex")).Add(new XElement(ns + tab, tbDefSI.Text));
                            }
                        }
                        else
                        {
                            // Empty text removes the whole SiteIndex element and hides the type
                            // list.
                            if (settingsItems.ElementAt(j).Element(ns + ("SiteIndex")) != null)
                            {
                                settingsItems.ElementAt(j).Element(ns + ("SiteIndex")).Remove();
                            }
                            cbxSIType.Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the site index again when the type changes, using the same placement rules as the
        /// site index box; when the box is empty nothing is written or removed.
        /// </summary>
        private void cbxSIType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    if (j < settingsItems.Count())
                    {
                        String tab = ("Fixed");
                        if (cbxSIType.SelectedIndex == 1)
                        {
                            tab = ("EstimationDefault");
                        }
                        if (tbDefSI.Text != "")
                        {
                            if (settingsItems.ElementAt(j).Element(ns + "SiteIndex") == null)
                            {
                                if (settingsItems.ElementAt(j).Element(ns + "Description") != null)
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Description").AddAfterSelf(new XElement(ns + ("SiteIndex"), new XElement(ns + tab, tbDefSI.Text)));
                                }
                                else
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Title").AddAfterSelf(new XElement(ns + ("SiteIndex"), new XElement(ns + tab, tbDefSI.Text)));
                                }
                            }
                            else
                            {
                                settingsItems.ElementAt(j).Element(ns + ("SiteIndex")).RemoveAll();
                                settingsItems.ElementAt(j).Element(ns + ("SiteIndex")).Add(new XElement(ns + tab, tbDefSI.Text));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores the chip solid volume fraction of the current item, creating the element on first
        /// change and afterwards only updating its text.
        /// </summary>
        private void nudChipSolVolCont_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    if (j < settingsItems.Count())
                    {
                        // A new element is placed after SiteIndex, otherwise after Description,
                        // otherwise after Title, which keeps the order Title, Description,
                        // SiteIndex, ChipSolidVolumeFraction.
                        if (settingsItems.ElementAt(j).Element(ns + ("ChipSolidVolumeFraction")) == null)
                        {
                            if (settingsItems.ElementAt(j).Element(ns + "SiteIndex") != null)
                            {
                                // Value.ToString() uses the current culture, whose decimal
                                // separator the constructor sets to ".".
                                settingsItems.ElementAt(j).Element(ns + "SiteIndex").AddAfterSelf(new XElement(ns + ("ChipSolidVolumeFraction"), nudChipSolVolCont.Value.ToString()));
                            }
                            else
                            {
                                if (settingsItems.ElementAt(j).Element(ns + "Description") != null)
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Description").AddAfterSelf(new XElement(ns + ("ChipSolidVolumeFraction"), nudChipSolVolCont.Value.ToString()));
                                }
                                else
                                {
                                    settingsItems.ElementAt(j).Element(ns + "Title").AddAfterSelf(new XElement(ns + ("ChipSolidVolumeFraction"), nudChipSolVolCont.Value.ToString()));
                                }
                            }
                        }
                        else
                        {
                            settingsItems.ElementAt(j).Element(ns + ("ChipSolidVolumeFraction")).Value = nudChipSolVolCont.Value.ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the current item's Description element in step with the description box: it is
        /// created straight after Title, its text is updated while the box has text, and it is
        /// removed when the box is emptied.
        /// </summary>
        private void txbItemDesc_TextChanged(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    if (j < settingsItems.Count())
                    {
                        if (txbItemDesc.Text != "")
                        {
                            if (settingsItems.ElementAt(j).Element(ns + ("Description")) == null)
                            {
                                settingsItems.ElementAt(j).Element(ns + "Title").AddAfterSelf(new XElement(ns + ("Description"), txbItemDesc.Text));
                            }
                            else
                            {
                                settingsItems.ElementAt(j).Element(ns + ("Description")).Value = txbItemDesc.Text;
                            }
                        }
                        else
                        {
                            if (settingsItems.ElementAt(j).Element(ns + ("Description")) != null)
                            {
                                settingsItems.ElementAt(j).Element(ns + ("Description")).Remove();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does the same for the block's own Description, which sits straight after
        /// HPRCMSettingsID; this runs only on a validated document.
        /// </summary>
        private void txbHPRCMSDesc_TextChanged(object sender, EventArgs e)
        {
            if (SettingsValidated)
            {
                if (CurrentHPRCMS != null)
                {
                    if (txbHPRCMSDesc.Text != "")
                    {
                        if (CurrentHPRCMS.Element(ns + ("Description")) == null)
                        {
                            CurrentHPRCMS.Element(ns + "HPRCMSettingsID").AddAfterSelf(new XElement(ns + ("Description"), txbHPRCMSDesc.Text));
                        }
                        else
                        {
                            CurrentHPRCMS.Element(ns + ("Description")).Value = txbHPRCMSDesc.Text;
                        }
                    }
                    else
                    {
                        if (CurrentHPRCMS.Element(ns + ("Description")) != null)
                        {
                            CurrentHPRCMS.Element(ns + ("Description")).Remove();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the ID box into the block's HPRCMSettingsID element while the document is
        /// validated.
        /// </summary>
        private void tbHPRCMSID_TextChanged(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (SettingsValidated)
                {
                    CurrentHPRCMS.Element(ns + "HPRCMSettingsID").Value = tbHPRCMSID.Text;
                }
            }
        }

        /// <summary>
        /// Stores a renamed tree label in the XML, using the selected node as the edited one. A
        /// null label (edit ended with no change) or an empty one cancels the edit, so the node
        /// keeps its old text.
        /// </summary>
        private void tvItems_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (XHPRCMS != null && e.Label != null && e.Label != "")
            {
                if (XHPRCMS.Root.Elements(ns + ("HPRCMSettings")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    Int32 j = tvItems.SelectedNode.Index;
                    // At level 0 the node's index selects the HPRCMSettings block under the root;
                    // at level 1 it selects the item inside CurrentHPRCMS.
                    if (tvItems.SelectedNode.Level == 0)
                    {
                        XHPRCMS.Root.Elements(ns + ("HPRCMSettings")).ElementAt(j).Element(ns + "HPRCMSettingsTitle").Value = (e.Label);
                    }
                    else
                    {
                        CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).ElementAt(j).Element(ns + "Title").Value = (e.Label);
                    }
                    // The item details are redrawn from the XML after the rename.
                    UpdSettingsItemInfo();
                }
                else
                {
                    e.CancelEdit = true;
                }
            }
            else
            {
                e.CancelEdit = true;
            }
        }
        /// <summary>
        /// Saves the whole settings document to a file the user picks; nothing happens when no
        /// document is loaded.
        /// </summary>
        private void sparaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (XHPRCMS != null)
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Title = "Spara Inställningsdokumentet";
                saveFileDialog1.Filter = "xml files (*.xml)|*.xml";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // UTF8Encoding(false) writes UTF-8 with no byte-order mark, and disposing the
                    // writer at the end of the using block completes the file.
                    using (XmlTextWriter xw = new XmlTextWriter(saveFileDialog1.FileName, new UTF8Encoding(false)))
                    {
                        XHPRCMS.Save(xw);
                    }

                }
            }
        }
        /// <summary>
        /// Loads a settings document from a file the user picks, then checks it and rebuilds the
        /// form.
        /// </summary>
        private void öppnaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Title = "Öppna Inställningsdokument";
            openFileDialog1.Filter = "xml files (*.xml)|*.xml";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The tree is cleared before loading, so it is always rebuilt by UpdMain further
                // down.
                tvItems.Nodes.Clear();
                XmlReaderSettings xrs = new XmlReaderSettings();
                // A DTD inside the file is parsed, while the null resolver keeps the reader from
                // fetching any external resource it refers to.
                xrs.DtdProcessing = DtdProcessing.Parse;
                xrs.XmlResolver = null;
                // First nodes are read as elements (SiteIndex), so an indented file's whitespace
                // must not become text nodes.
                xrs.IgnoreWhitespace = true;
                using (XmlReader xr = XmlReader.Create(openFileDialog1.FileName, xrs))
                {
                    // A file that is not XML is reported, and the current document is shown again.
                    try
                    {
                        XHPRCMS = XDocument.Load(xr);
                    }
                    catch (XmlException ex)
                    {
                        MessageBox.Show(ex.Message, "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The check runs even when loading failed. Its result in SettingsValidated decides
                // whether the later structural edits are allowed.
                SettingsValidated = ValidateSettings();
                InvalidateCheckResult();
                UpdMain();
            }
        }
        /// <summary>
        /// Marks the selected included-product node with a coloured background; only the root-level
        /// nodes are reset to transparent first.
        /// </summary>
        private void tvIncProd_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvIncProd.SelectedNode != null)
            {
                foreach (TreeNode tn in tvIncProd.Nodes)
                {
                    tn.BackColor = Color.Transparent;
                }
                tvIncProd.SelectedNode.BackColor = Color.Bisque;
            }
        }

        /// <summary>
        /// Stores an edited product label as the text of the matching child of the current item's
        /// IncludedProducts element; an empty or null label cancels the edit.
        /// </summary>
        private void tvIncProd_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                                select hprcms;
                    if (j < settingsItems.Count())
                    {
                        XElement xe = settingsItems.ElementAt(j).Element(ns + "IncludedProducts");
                        if (xe != null & tvIncProd.SelectedNode != null)
                        {
                            // The tree index is used on the elements, so a comment is skipped.
                            XElement xe1 = xe.Elements().ElementAt(tvIncProd.SelectedNode.Index);
                            if (e.Label != null & e.Label != "")
                            {
                                xe1.Value = e.Label;
                            }
                            else
                            {
                                e.CancelEdit = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the selected included product from the current item, then redraws the item from
        /// the XML instead of removing the tree node directly.
        /// </summary>
        private void tsbIncProdRemove_Click(object sender, EventArgs e)
        {
            if (tvIncProd.SelectedNode != null)
            {
                if (CurrentHPRCMS != null)
                {
                    if (SettingsValidated)
                    {
                        if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                        {
                            Int32 j = CurrentHPRCMSItemIndex;
                            var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                                       select hprcms;
                            if (j < settingsItems.Count())
                            {
                                XElement xe = settingsItems.ElementAt(j).Element(ns + "IncludedProducts");
                                if (xe != null & tvIncProd.SelectedNode != null)
                                {
                                    // With one child element or none left, the whole
                                    // IncludedProducts element is removed, so the item never keeps
                                    // an empty product list.
                                    if (xe.Elements().Count() <= 1)
                                    {
                                        xe.Remove();
                                    }
                                    else
                                    {
                                        xe.Elements().ElementAt(tvIncProd.SelectedNode.Index).Remove();
                                    }
                                    UpdSettingsItemInfo();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a product named "Ny Produkt" to the current item and redraws the item.
        /// </summary>
        private void tsbIncProdNew_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (SettingsValidated)
                {
                    if (CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
                    {
                        Int32 j = CurrentHPRCMSItemIndex;
                        var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                                   select hprcms;
                        if (j < settingsItems.Count())
                        {
                            // With no product list yet, one is created holding the new product. It
                            // goes before the item's first HPRCMSpeciesGroup so that products come
                            // ahead of species groups, or at the end of the item when there are no
                            // groups.
                            if (settingsItems.ElementAt(j).Element(ns + "IncludedProducts") == null)
                            {
                                if (settingsItems.ElementAt(j).Element(ns + "HPRCMSpeciesGroup") != null)
                                {
                                    settingsItems.ElementAt(j).Element(ns + ("HPRCMSpeciesGroup")).AddBeforeSelf(new XElement(ns + ("IncludedProducts"), new XElement(ns + "ProductInfo", "Ny Produkt")));
                                }
                                else
                                {
                                    settingsItems.ElementAt(j).Add(new XElement(ns + ("IncludedProducts"), new XElement(ns + ("ProductInfo"), "Ny Produkt")));
                                }
                            }
                            else
                            {
                                // In an existing list the new product follows the selected
                                // product; with no selection it follows the last child node of any
                                // kind.
                                if (tvIncProd.SelectedNode != null)
                                {
                                    XElement xe = settingsItems.ElementAt(j).Element(ns + ("IncludedProducts"));
                                    xe.Elements().ElementAt(tvIncProd.SelectedNode.Index).AddAfterSelf(new XElement(ns + ("ProductInfo"), "Ny Produkt"));
                                }
                                else
                                {

                                    XElement xe = settingsItems.ElementAt(j).Element(ns + ("IncludedProducts"));
                                    xe.Nodes().Last().AddAfterSelf((new XElement(ns + ("ProductInfo"), "Ny Produkt")));
                                }
                            }
                            UpdSettingsItemInfo();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets the user pick a product from DefinedProducts in a dialog and adds it to the current
        /// item, using the same placement as a new product.
        /// </summary>
        private void tsbIncProdGet_Click(object sender, EventArgs e)
        {
            // The & operator binds more tightly than &&, so the item count and the tree selection
            // are only checked once CurrentHPRCMS is known to be non-null.
            if (CurrentHPRCMS != null && CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
            {
                IncProductsDialog IncProdDlg = new IncProductsDialog();
                IncProdDlg.DefinedProducts.Clear();
                // The dialog gets its own list built from DefinedProducts, so changes to the
                // dialog's list do not reach the form's list.
                IncProdDlg.DefinedProducts = new List<IncProductsDialog.InfoAndName>(DefinedProducts);
                IncProdDlg.Text = ("Välj produkt att lägga till");
                // The dialog's right edge is placed at the mouse; for example, with the mouse at
                // (800, 300) and a dialog 400 wide, its top-left corner is (400, 300).
                IncProdDlg.Location = new Point(MousePosition.X - IncProdDlg.Width, MousePosition.Y);
                IncProdDlg.ShowDialog();
                // Cancelling the dialog or choosing nothing leaves the XML unchanged; the dialog
                // is disposed in either case.
                if (IncProdDlg.DialogResult == DialogResult.OK && IncProdDlg.SelectedProduct != "")
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    if (j < settingsItems.Count())
                    {
                        if (settingsItems.ElementAt(j).Element(ns + "IncludedProducts") == null)
                        {
                            if (settingsItems.ElementAt(j).Element(ns + "HPRCMSpeciesGroup") != null)
                            {
                                settingsItems.ElementAt(j).Element(ns + ("HPRCMSpeciesGroup")).AddBeforeSelf(new XElement(ns + ("IncludedProducts"), new XElement(ns + ("ProductInfo"), IncProdDlg.SelectedProduct)));
                            }
                            else
                            {
                                settingsItems.ElementAt(j).Add(new XElement(ns + ("IncludedProducts"), new XElement(ns + ("ProductInfo"), IncProdDlg.SelectedProduct)));
                            }
                        }
                        else
                        {
                            if (tvIncProd.SelectedNode != null)
                            {
                                XElement xe = settingsItems.ElementAt(j).Element(ns + ("IncludedProducts"));
                                xe.Elements().ElementAt(tvIncProd.SelectedNode.Index).AddAfterSelf(new XElement(ns + ("ProductInfo"), IncProdDlg.SelectedProduct));
                            }
                            else
                            {

                                XElement xe = settingsItems.ElementAt(j).Element(ns + ("IncludedProducts"));
                                xe.Nodes().Last().AddAfterSelf((new XElement(ns + ("ProductInfo"), IncProdDlg.SelectedProduct)));
                            }
                        }
                        UpdSettingsItemInfo();
                    }
                }
                IncProdDlg.Dispose();
            }
        }
        /// <summary>
        /// Uses the same dialog to pick a species group from DefinedSpecies and adds a new
        /// HPRCMSpeciesGroup element to the current item.
        /// </summary>
        private void tsbSpeciesGroupGet_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null && CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem")).Count() > 0 & tvItems.SelectedNode != null)
            {
                IncProductsDialog IncProdDlg = new IncProductsDialog();
                IncProdDlg.DefinedProducts.Clear();
                IncProdDlg.DefinedProducts = new List<IncProductsDialog.InfoAndName>(DefinedSpecies);
                IncProdDlg.Text = ("Välj trädslagsgrupp att lägga till");
                // These two values give the names of the elements the dialog shows for each entry,
                // in place of the ones it uses for products.
                IncProdDlg.lblElementInfo = "SpeciesGroupInfo";
                IncProdDlg.lblElementName = "SpeciesGroupName";
                IncProdDlg.Location = new Point(MousePosition.X - IncProdDlg.Width, MousePosition.Y);
                IncProdDlg.ShowDialog();
                if (IncProdDlg.DialogResult == DialogResult.OK && IncProdDlg.SelectedProduct != "")
                {
                    Int32 j = CurrentHPRCMSItemIndex;
                    var settingsItems = from hprcms in CurrentHPRCMS.Elements(ns + ("HPRCMSettingsItem"))
                               select hprcms;
                    // The new group is a copy of the first template species group made with the
                    // XElement copy constructor, with its SpeciesGroupInfo set to the chosen
                    // value.
                    XElement NewSpecGrp = new XElement(XHPRCMSDefault1.Descendants(ns + ("HPRCMSpeciesGroup")).ElementAt(0));
                    NewSpecGrp.Element(ns + "SpeciesGroupInfo").Value = IncProdDlg.SelectedProduct;
                    if (j < settingsItems.Count())
                    {
                        var speciesGroups = from specgrp in settingsItems.ElementAt(j).Elements(ns + "HPRCMSpeciesGroup")
                                   select specgrp;
                        // With a species-group node selected that lies within the item's groups,
                        // the new group goes after the last group; otherwise it is appended at the
                        // end of the item.
                        if (tvSpecGroup.SelectedNode != null && tvSpecGroup.SelectedNode.Index < speciesGroups.Count())
                        {
                            speciesGroups.Last().AddAfterSelf(NewSpecGrp);
                        }
                        else
                        {
                            settingsItems.ElementAt(j).Add(NewSpecGrp);
                        }
                        UpdSettingsItemInfo();
                    }
                }
                IncProdDlg.Dispose();
            }
        }
        /// <summary>
        /// Marks the selected result node with a coloured background, resets the root-level nodes
        /// to transparent, and shows that result's details.
        /// </summary>
        private void tvResults_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvResults.SelectedNode != null)
            {
                foreach (TreeNode tn in tvResults.Nodes)
                {
                    tn.BackColor = Color.Transparent;
                }
                tvResults.SelectedNode.BackColor = Color.Bisque;
                UpdResultInfo();
            }
        }
        /// <summary>
        /// Stores an edited result label as the ResultTitle of the matching child of the block's
        /// ResultRequest element; an empty or null label cancels the edit, and the details are
        /// redrawn either way.
        /// </summary>
        private void tvResults_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if(tvItems.SelectedNode != null)
                {
                    XElement xe = CurrentHPRCMS.Element(ns + ("ResultRequest"));
                    if (xe != null & tvResults.SelectedNode != null)
                    {
                        // The tree index is used on the elements, so a comment is skipped.
                        XElement xe1 = xe.Elements().ElementAt(tvResults.SelectedNode.Index);
                        if (e.Label != null & e.Label != "")
                        {
                            xe1.Element(ns + "ResultTitle").Value = e.Label;
                        }
                        else
                        {
                            e.CancelEdit = true;
                        }
                        UpdResultInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a result request titled "Nytt resultat", copied from the first child node of the
        /// template ResultRequest, and then redraws the block.
        /// </summary>
        private void tsbResultNew_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                XElement xe = CurrentHPRCMS.Element(ns + ("ResultRequest"));
                // The cast needs the template's first node to be an element; the copy constructor
                // gives a separate copy, so setting the title does not change the template.
                XElement ResReq = new XElement((XElement)XHPRCMSDefault1.Descendants(ns + ("ResultRequest")).ElementAt(0).Nodes().ElementAt(0));
                ResReq.Element(ns + "ResultTitle").Value = "Nytt resultat";
                if (xe != null)
                {
                    // The Any() check comes first because Last() throws on an empty sequence. When
                    // the last child is StemInfo the new request goes before it, so StemInfo stays
                    // last; for example, [R1, StemInfo] becomes [R1, Nytt resultat, StemInfo].
                    if (xe.Elements().Any() && xe.Elements().Last().Name.LocalName == ("StemInfo"))
                    {
                        xe.Elements().Last().AddBeforeSelf(ResReq);
                    }
                    else
                    {
                        xe.Add(ResReq);
                    }
                }
                else
                {
                    // With no ResultRequest element, a new ResultRequest wrapping the result is
                    // appended to the settings.
                    XElement NewRes = new XElement(ns + ("ResultRequest"), ResReq);
                    CurrentHPRCMS.Add(NewRes);
                }
                UpdSettingsInfo();
            }
        }

        /// <summary>
        /// Removes the selected result request from the XML and its node from the tree, at the same
        /// index, on a validated document.
        /// </summary>
        private void tsbResultRemove_Click(object sender, EventArgs e)
        {
            if (tvResults.SelectedNode != null & tvResults.Nodes.Count > 0)
            {
                if (CurrentHPRCMS != null)
                {
                    if (SettingsValidated)
                    {
                        XElement xe = CurrentHPRCMS.Element(ns + ("ResultRequest"));
                        if (xe != null)
                        {
                            // The index check keeps ElementAt inside the children that
                            // ResultRequest has now.
                            if (tvResults.SelectedNode.Index < xe.Elements().Count())
                            {
                                xe.Elements().ElementAt(tvResults.SelectedNode.Index).Remove();
                                tvResults.SelectedNode.Remove();
                                // Once the last request is removed, the empty ResultRequest
                                // element is dropped as well and the result details are cleared.
                                if (xe.Elements().Count() == 0)
                                {
                                    xe.Remove();
                                    UpdResultInfo();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens an editor for the selected result request: a StemInfo entry goes to the stem info
        /// handler, and any other entry goes to ResultRequestDialog.
        /// </summary>
        private void tsbResultEdit_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                if (SettingsValidated)
                {
                    XElement xe = CurrentHPRCMS.Element(ns + ("ResultRequest"));
                    if (xe != null)
                    {
                        if (tvResults.SelectedNode != null)
                        {
                            XElement xe1 = xe.Elements().ElementAt(tvResults.SelectedNode.Index);
                            // StemInfo is matched by local name only, so its namespace does not
                            // matter here.
                            if (xe1.Name.LocalName == "StemInfo")
                            {
                                tsbStemInfo_Click(this, new EventArgs());
                            }
                            else
                            {
                                ResultRequestDialog ResultRequestDlg = new ResultRequestDialog();
                                // The dialog is given the current element; when OK is pressed, its
                                // XRR element replaces the one at the same position and the block
                                // is redrawn.
                                ResultRequestDlg.SetXRequestElement(xe1);
                                DialogResult dlgr = ResultRequestDlg.ShowDialog();
                                if (dlgr == DialogResult.OK)
                                {
                                    xe.Elements().ElementAt(tvResults.SelectedNode.Index).ReplaceWith(ResultRequestDlg.XRR);
                                    UpdSettingsInfo();
                                }
                                ResultRequestDlg.Dispose();
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
