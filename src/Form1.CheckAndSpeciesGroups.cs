/*
 * Shows, checks and edits the species groups and result requests of an XML settings document from
 * the controls of the main form. Most methods share state: XHPRCMS holds the whole document,
 * CurrentHPRCMS is the HPRCMSettings element chosen in tvItems, and CurrentHPRCMSItemIndex is the
 * position of the chosen HPRCMSettingsItem inside it. tvItems_AfterSelect sets both of these, so
 * the species-group handlers and UpdSpecGroupInfo act on whatever item was last picked there. The
 * species-group handlers find an XML element from the selected tree node's Index, so tree order
 * has to follow element order. CheckSettings first runs ValidateSettings against the schema, then
 * walks every settings item looking for missing names and duplicates, and collects its findings in
 * CheckLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;

namespace VeldaRen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a Swedish text summary of one species group and puts it in rtxbSGInfo. The group
        /// is found by position: j picks the HPRCMSpeciesGroup inside the settings item at
        /// CurrentHPRCMSItemIndex. A negative j, or a CurrentHPRCMS with no settings items, leaves
        /// the text box unchanged.
        /// </summary>
        private void UpdSpecGroupInfo(int j)
        {
            // j är tvSpecGroup.SelectedNode.Index
            if (j >= 0 && CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) {

                // The index comes from tvItems_AfterSelect, so it refers to the item chosen last
                // in tvItems, not to anything in tvSpecGroup.
                int i = CurrentHPRCMSItemIndex;
                IEnumerable<XElement> HPRCMSettingsItem = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                IEnumerable<XElement> HPRCMSpeciesGroup = HPRCMSettingsItem.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                if (i < HPRCMSettingsItem.Count())
                {
                    string s = "";
                    XElement SpecGroup = HPRCMSpeciesGroup.ElementAt(j);
                    // SpeciesGroupInfo is read without a null check, so every species group shown
                    // here must have that child element.
                    s = "SpeciesGroupInfo: " + SpecGroup.Element(ns + "SpeciesGroupInfo").Value.ToString() + Environment.NewLine + Environment.NewLine;

                    if (SpecGroup.Element(ns + "HarvestingPrognose") != null)
                    {
                        // The stored value is a fraction and is shown as a percent: 0.25 times 100
                        // gives the decimal 25.00, written with the current culture's decimal
                        // separator.
                        s = s + "Uttagskvot (%): " + Convert.ToString(decimal.Parse(SpecGroup.Element(ns + "HarvestingPrognose").Value) * 100) + Environment.NewLine;
                    }

                    if (SpecGroup.Element(ns + "MoistureContent") != null)
                    {
                        // An Average value takes precedence. The Detailed breakdown is only shown
                        // when there is no Average, and when neither exists the line is left out.
                        if (SpecGroup.Element(ns + "MoistureContent").Element(ns + "Average") != null)
                        {
                            s = s + "Fukthalt (%):   " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Average").Value.ToString() + Environment.NewLine;
                        }
                        else
                        {
                            if (SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed") != null)
                            {
                                // The six Detailed children (Needle, Branch, TopStem, Stem, Stump,
                                // Root) are read without null checks, so a Detailed element must
                                // contain all of them. The same layout is used for density and
                                // heat value below.
                                s = s + "Fukthalt (%):   Barr " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "Needle").Value.ToString() + ", ";
                                s = s + "Grenar " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "Branch").Value.ToString() + ", ";
                                s = s + "Toppstam " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "TopStem").Value.ToString() + ", ";
                                s = s + "Stam " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "Stem").Value.ToString() + ", ";
                                s = s + "Stubbe " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "Stump").Value.ToString() + ", ";
                                s = s + "Rötter " + SpecGroup.Element(ns + "MoistureContent").Element(ns + "Detailed").Element(ns + "Root").Value.ToString() + Environment.NewLine;
                            }
                        }
                    }

                    if (SpecGroup.Element(ns + "DryRawDensity") != null)
                    {
                        if (SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Average") != null)
                        {
                            s = s + "Torrådensitet (kgTS/m3):   " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Average").Value.ToString() + Environment.NewLine;
                        }
                        else
                        {
                            if (SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed") != null)
                            {
                                s = s + "Torrådensitet (kgTS/m3):   Barr " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "Needle").Value.ToString() + ", ";
                                s = s + "Grenar " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "Branch").Value.ToString() + ", ";
                                s = s + "Toppstam " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "TopStem").Value.ToString() + ", ";
                                s = s + "Stam " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "Stem").Value.ToString() + ", ";
                                s = s + "Stubbe " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "Stump").Value.ToString() + ", ";
                                s = s + "Rötter " + SpecGroup.Element(ns + "DryRawDensity").Element(ns + "Detailed").Element(ns + "Root").Value.ToString() + Environment.NewLine;
                            }
                        }
                    }

                    if (SpecGroup.Element(ns + "HeatValue") != null)
                    {
                        if (SpecGroup.Element(ns + "HeatValue").Element(ns + "Average") != null)
                        {
                            // Unlike the two lines above, the heat value line ends with a blank
                            // line. This separates the property block from the function lists that
                            // follow.
                            s = s + "Värmevärde (MJ/kgTS):   " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Average").Value.ToString() + Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            if (SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed") != null)
                            {
                                s = s + "Värmevärde (MJ/kgTS):   Barr " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "Needle").Value.ToString() + ", ";
                                s = s + "Grenar " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "Branch").Value.ToString() + ", ";
                                s = s + "Toppstam " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "TopStem").Value.ToString() + ", ";
                                s = s + "Stam " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "Stem").Value.ToString() + ", ";
                                s = s + "Stubbe " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "Stump").Value.ToString() + ", ";
                                s = s + "Rötter " + SpecGroup.Element(ns + "HeatValue").Element(ns + "Detailed").Element(ns + "Root").Value.ToString() + Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }

                    // Descendants finds BMFStemResidual elements at any depth under the group.
                    // Each one becomes its own line, for example "Grotfunktioner: F för DBH>50 mm
                    // med faktor 1.2.", and the diameter and factor parts appear only when
                    // present.
                    IEnumerable<XElement> BMFStemResidual = SpecGroup.Descendants(ns + "BMFStemResidual");
                    if (BMFStemResidual.Count() > 0)
                    {
                        foreach (XElement BSR in BMFStemResidual)
                        {
                            s = s + "Grotfunktioner: " + BSR.Element(ns + "Function").Value.ToString();
                            if (BSR.Element(ns + "FromDiameter") != null)
                            {
                                s = s + " för DBH>" + BSR.Element(ns + "FromDiameter").Value.ToString() + " mm";
                            }
                            if (BSR.Element(ns + "Factor") != null)
                            {
                                s = s + " med faktor " + BSR.Element(ns + "Factor").Value.ToString();
                            }
                            s = s + "." + Environment.NewLine;
                        }
                    }
                    // A blank line is added even when there are no stem residual functions, so the
                    // stump list always starts after an empty line.
                    s = s + Environment.NewLine;

                    // The same variable is reused for the BMFStump elements, which are printed in
                    // the same format as the residual functions above.
                    BMFStemResidual = SpecGroup.Descendants(ns + "BMFStump");
                    if (BMFStemResidual.Count() > 0)
                    {
                        foreach (XElement BMFStump in BMFStemResidual)
                        {
                            s = s + "Stubbfunktioner: " + BMFStump.Element(ns + "Function").Value.ToString();
                            if (BMFStump.Element(ns + "FromDiameter") != null)
                            {
                                s = s + " för DBH>" + BMFStump.Element(ns + "FromDiameter").Value.ToString() + " mm";
                            }
                            if (BMFStump.Element(ns + "Factor") != null)
                            {
                                s = s + " med faktor " + BMFStump.Element(ns + "Factor").Value.ToString();
                            }
                            s = s + "." + Environment.NewLine;
                        }
                    }
                    // The text box is only written when the item index is in range. Otherwise it
                    // keeps its previous text.
                    rtxbSGInfo.Text = s;
                }
            }
        }

        /// <summary>
        /// Shows the result request that matches the node selected in tvResults. The node index is
        /// used as a position among the child elements of ResultRequest. The text box is cleared
        /// first, so an unknown request type or an out-of-range index leaves it empty.
        /// </summary>
        private void UpdResultInfo()
        {
            // The box is cleared up front, so every early exit below leaves it empty rather than
            // showing the previous request.
            rtxbResultInfo.Text = "";
            XElement resultRequest = CurrentHPRCMS.Element(ns + "ResultRequest");

            if (resultRequest != null & tvResults.SelectedNode != null)
            {
                IEnumerable<XElement> resultNode = resultRequest.Elements();
                if (resultNode.Count() > 0)
                {
                    string resLogg = "";

                    if (tvResults.SelectedNode.Index < resultNode.Count())
                    {
                        XElement resultRequestItem = resultNode.ElementAt(tvResults.SelectedNode.Index);
                        string qty;

                        // The request kind is chosen by the element's local name. Only
                        // StemBiomass, StumpBiomass and StemInfo produce text, and any other name
                        // falls through with an empty resLogg.
                        if (resultRequestItem.Name.LocalName == "StemBiomass")
                        {
                            resLogg = resLogg + "Grot" + Environment.NewLine + Environment.NewLine;
                            resLogg = resLogg + "Delmängd: " + resultRequestItem.Element(ns + "StemSubset").Value.ToString() + Environment.NewLine + Environment.NewLine;

                            resLogg = resLogg + "Grot-komponenter: ";
                            // Every descendant of StemComponent whose text is exactly "true" is
                            // listed by its element name, followed by ", ". A value such as "True"
                            // or "1" is not listed.
                            foreach (XElement stemcomp in resultRequestItem.Element(ns + "StemComponent").Descendants())
                            {
                                if (stemcomp.Value == "true")
                                {
                                    resLogg = resLogg + stemcomp.Name.LocalName + ", ";
                                }
                            }
                            resLogg = resLogg + Environment.NewLine + Environment.NewLine;
                            resLogg = resLogg + "Beräknad kvantitet: " + resultRequestItem.Element(ns + "StemQuantity").Value.ToString() + Environment.NewLine;
                        }
                        else
                        {
                            // StumpBiomass has no subset line, but its components and quantity are
                            // listed in the same way as for StemBiomass.
                            if (resultRequestItem.Name.LocalName == "StumpBiomass")
                            {
                                resLogg = resLogg + "Stubbe" + Environment.NewLine + Environment.NewLine;

                                resLogg = resLogg + "Stubb-komponenter: ";
                                foreach (XElement stumpcomp in resultRequestItem.Element(ns + "StumpComponent").Descendants())
                                {
                                    if (stumpcomp.Value == "true")
                                    {
                                        resLogg = resLogg + stumpcomp.Name.LocalName + ", ";
                                    }
                                }
                                resLogg = resLogg + Environment.NewLine + Environment.NewLine;
                                resLogg = resLogg + "Beräknad kvantitet: " + resultRequestItem.Element(ns + "StumpQuantity").Value.ToString() + Environment.NewLine;
                            }
                            else
                            {
                                if (resultRequestItem.Name.LocalName == "StemInfo")
                                {
                                    resLogg = resLogg + "StamInfo" + Environment.NewLine + Environment.NewLine;

                                    resLogg = resLogg + "Efterfrågad information: " + Environment.NewLine;
                                    // Descendants here covers every nested element of the StemInfo
                                    // request, not just its direct children.
                                    foreach (XElement stemCompInfo in resultRequestItem.Descendants())
                                    {
                                        qty = "";
                                        // An element carrying a Quantity attribute is shown with
                                        // it in parentheses, so an element X with Quantity="3" is
                                        // listed as "X (3)".
                                        if (stemCompInfo.Attribute("Quantity") != null)
                                        {
                                            qty = stemCompInfo.Attribute("Quantity").Value;
                                            resLogg = resLogg + stemCompInfo.Name.LocalName + " (" + qty + ")" + Environment.NewLine;
                                        }
                                        else
                                        {
                                            resLogg = resLogg + stemCompInfo.Name.LocalName + Environment.NewLine;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Also runs when the index is out of range, and then writes the empty string.
                    rtxbResultInfo.Text = resLogg;
                }
            }
        }

        /// <summary>
        /// Returns true only when XHPRCMS exists, its root namespace is in HPRSchemaSet, and schema
        /// validation reports no message. It also updates lblValResult and enables or disables the
        /// editing group boxes to match, except when XHPRCMS is null, where it just returns false.
        /// </summary>
        private bool ValidateSettings()
        {
            bool res = true;

            if (XHPRCMS != null)
            {
                if (HPRSchemaSet.Contains(XHPRCMS.Root.Name.Namespace.ToString()))
                {
                    string errormsg = "";
                    // The callback may run once for each problem found. res turns false on every
                    // call, but errormsg is set only while res is still true, so it keeps the
                    // first message only.
                    XHPRCMS.Validate(HPRCMSSchemaSet, (o, v) =>
                    {
                        if (res)
                        {
                            errormsg = "Default inställning validerade inte mot schemat HPRCalculationModule.xsd" +
                            Environment.NewLine + v.Message;
                        }
                        res = false;
                    });

                    if (errormsg != "")
                    {
                        // UpdUI suppresses the message box. The label and the disabled controls
                        // still show the outcome.
                        if (!UpdUI)
                        {
                            MessageBox.Show(errormsg, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        }
                        lblValResult.Text = "Default inställning validerade inte mot schemat HPRCalculationModule.xsd";
                        lblValResult.ForeColor = System.Drawing.Color.Red;
                        EnableUserControls(false);
                    }
                    else
                    {
                        lblValResult.Text = "Inställningsdokumentet validerat";
                        lblValResult.ForeColor = System.Drawing.Color.Green;
                        EnableUserControls(true);
                    }
                }
                else
                {
                    // A root namespace that is not in HPRSchemaSet is rejected before validation
                    // is tried, and it gets the same red label and disabled controls as a schema
                    // failure.
                    if (!UpdUI)
                    {
                        MessageBox.Show("Inställningsdokumentet har felaktigt namespace (" + XHPRCMS.Root.Name.Namespace.ToString() + ")",
                                "Felmeddelande",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                    }
                    lblValResult.Text = "Default inställning validerade inte mot schemat HPRCalculationModule.xsd";
                    lblValResult.ForeColor = System.Drawing.Color.Red;
                    EnableUserControls(false);
                    res = false;
                }
            }
            else {
                // With no document loaded the labels and controls are left as they were, and only
                // false is returned.
                res = false;
            }

            return res;
        }
        /// <summary>
        /// Touches each group box only when its Enabled value differs from the requested state.
        /// </summary>
        private void EnableUserControls(bool state)
        {
            if (gbHPRCMSetting.Enabled != state)
            {
                gbHPRCMSetting.Enabled = state;
            }
            if (gbSettingsItem.Enabled != state)
            {
                gbSettingsItem.Enabled = state;
            }
            if (gbSpecGroup.Enabled != state)
            {
                gbSpecGroup.Enabled = state;
            }
        }
        /// <summary>
        /// Validates the document, then checks each settings item for a missing title, missing
        /// species group names, and duplicate products or species groups. The results are recorded
        /// in SettingsOK and CheckLog, and summed up in lblCheckResult. When validation fails the
        /// item checks are skipped, and lblCheckResult is not changed.
        /// </summary>
        private void CheckSettings()
        {

            // ValidateSettings already sets lblValResult and the enabled state of the editors. Its
            // result gates everything below.
            SettingsValidated = ValidateSettings();

            if (SettingsValidated)
            {
                // SettingsOK starts true and is cleared by the first item that fails a check.
                SettingsOK = true;

                int i = 0; // settings
                // CheckLog holds one list of strings for each HPRCMSettings element, indexed by i
                // in document order. It is rebuilt from scratch on every check.
                CheckLog.Clear();
                foreach (XElement eleSettings in XHPRCMS.Root.Elements(ns + "HPRCMSettings"))
                {
                    int j = 0;  // settings-item
                    // The list is added before any items are read, so a settings element with no
                    // items still gets an empty entry at index i.
                    CheckLog.Add(new List<string>());
                    foreach (XElement eleSettingsItem in eleSettings.Elements(ns + "HPRCMSettingsItem"))
                    {
                        bool itemOK = true;
                        List<string> listDistProd1Item = new List<string>();
                        List<string> listProd2Item = new List<string>();

                        // The title is logged first. Any messages for the item follow it in the
                        // same list.
                        if (eleSettingsItem.Element(ns + "Title").Value != null)
                        {
                            CheckLog[i].Add(eleSettingsItem.Element(ns + "Title").Value.ToString());
                        }
                        else
                        {
                            CheckLog[i].Add("Fel: Inställningselement utan titel");
                            itemOK = false;
                        }

                        // An item without IncludedProducts skips the product duplicate check.
                        if (eleSettingsItem.Element(ns + "IncludedProducts") != null) // Om null - Kvitta!
                        {
                            IEnumerable<XElement> prodInfo = eleSettingsItem.Element(ns + "IncludedProducts").Elements(ns + "ProductInfo");
                            foreach (XElement pi in prodInfo)
                            {
                                if (pi.FirstNode != null)
                                {
                                    // Products are compared by the serialized text of their first
                                    // child node. listProd2Item keeps the text of each distinct
                                    // product once, in first-seen order, to be written back.
                                    if (!listProd2Item.Contains(pi.Value))
                                    {
                                        listProd2Item.Add(pi.Value);
                                    }
                                    // Kolla om Product är definierad två gånger
                                    if (prodInfo.Count(p => p.FirstNode.ToString() == pi.FirstNode.ToString()) > 1)
                                    {
                                        if (!listDistProd1Item.Contains(pi.FirstNode.ToString()))
                                        {
                                            listDistProd1Item.Add(pi.FirstNode.ToString());
                                        }
                                    }
                                }
                            }
                            // Visa felmeddelande för samma IncludedProduct i samma inställningselement
                            if (listDistProd1Item.Count > 0)
                            {
                                StringBuilder sb1 = new StringBuilder();
                                foreach (string s in listDistProd1Item)
                                {
                                    sb1.Append(s).Append(", ");
                                }
                                DialogResult drClrRep = MessageBox.Show(
                                    "Följande IncludedProducts finns definierad flera gånger i inställning" + eleSettingsItem.Element(ns + "Title").Value + ": " + Environment.NewLine +
                                    sb1.ToString() + Environment.NewLine + "Vill du ta bort dubletterna?", "Fel i IncludedProducts",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                // On OK, every ProductInfo element is removed and one is added
                                // back for each distinct text in first-seen order, so products A,
                                // B, A become A, B. The item is then not marked as failed, because
                                // the document itself was changed.
                                if (drClrRep == DialogResult.OK)
                                {
                                    // Ta bort noderna från fil
                                    prodInfo.Remove();
                                    // Skriv tillbaka från Lista
                                    foreach (string s in listProd2Item)
                                    {
                                        eleSettingsItem.Element(ns + "IncludedProducts").Add(
                                            new XElement(ns + "ProductInfo", new XText(s)));
                                    }
                                }
                                else 
                                {
                                    // Declining the cleanup leaves the duplicates in the document
                                    // and records them against the item.
                                    CheckLog[i].Add(" ->IncludedProducts: "+sb1.ToString() +" definierad(e) flera gånger.");
                                    itemOK = false;
                                }
                            }
                        }
                        // Kolla om SpeciesGroupInfo saknas
                        string errSpecGroup = "";
                        // Every HPRCMSpeciesGroup is checked. A SpeciesGroupInfo with no content
                        // sets the same single message however many groups lack it.
                        IEnumerable<XElement> specGr = eleSettingsItem.Elements(ns + "HPRCMSpeciesGroup");
                        foreach (XElement sg in specGr)
                        {
                            // SpeciesGroupInfo is dereferenced directly, so each species group
                            // must contain that element.
                            if (sg.Element(ns + "SpeciesGroupInfo").FirstNode == null)
                            {
                                errSpecGroup = "Fel: Inställningar utan SpeciesGroupInfo";
                            }
                        }
                        if (errSpecGroup != "")
                        {
                            CheckLog[i].Add(errSpecGroup);
                            itemOK = false;
                        }

                        //Kolla om SpeciesGroupInfo är definierad två gånger
                        if (eleSettingsItem.Element(ns + "HPRCMSpeciesGroup") != null)
                        {
                            // The product lists are reused here for species group names, so they
                            // are emptied first.
                            listProd2Item.Clear();
                            listDistProd1Item.Clear();
                            IEnumerable<XElement> specGroupInfo = eleSettingsItem.Elements(ns + "HPRCMSpeciesGroup");
                            foreach (XElement sgInfo in specGroupInfo)
                            {
                                string sgName = sgInfo.Element(ns + "SpeciesGroupInfo").Value;
                                if (!listProd2Item.Contains(sgName))
                                {
                                    listProd2Item.Add(sgName);
                                }
                                // A name counts as a duplicate when more than one group in this
                                // item has the same SpeciesGroupInfo text. listDistProd1Item
                                // collects each such name once.
                                if (specGroupInfo.Count(p => p.Element(ns + "SpeciesGroupInfo").Value.ToString() == sgInfo.Element(ns + "SpeciesGroupInfo").Value) > 1)
                                {
                                    if (!listDistProd1Item.Contains(sgName))
                                    {
                                        listDistProd1Item.Add(sgName);
                                    }
                                }
                            }
                            // Visa felmeddelande för samma tradslagsgrupp i samma inställningselement
                            if (listDistProd1Item.Count > 0)
                            {
                                StringBuilder sb1 = new StringBuilder();
                                foreach (string s in listDistProd1Item)
                                {
                                    sb1.Append(s).Append(", ");
                                }
                                // Unlike the product case there is no cleanup offer, and this box
                                // is shown even when UpdUI is set. The item is simply marked as
                                // failed.
                                MessageBox.Show(
                                    "Följande trädslagsgrupper finns definierad flera gånger i inställning " + eleSettingsItem.Element(ns + "Title").Value + ": " + Environment.NewLine +
                                    sb1.ToString() + Environment.NewLine, "Fel i definition av trädslagsgrupper",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                CheckLog[i].Add(" ->SpeciesGroupInfo: " + sb1.ToString() + " definierad(e) flera gånger.");
                                itemOK = false;

                            }
                        }

                        // A single failing item makes the whole document fail the check.
                        if (!itemOK)
                        {
                            SettingsOK = false;
                        }
                        else
                        {
                            // For an item that passed, the only entry added was its title, which
                            // is the last element, so removing it leaves only failing items in
                            // CheckLog. For example, a passing item A and an item B with one
                            // duplicate give ["B", " ->SpeciesGroupInfo: …"].
                            CheckLog[i].RemoveAt(CheckLog[i].Count-1);
                        }
                        j++;
                    }
                    i++;
                }
            }
            // Runs after CheckLog and SettingsOK are final, and also when validation failed.
            UpdMain();
            // When validation failed neither branch runs, so lblCheckResult keeps its earlier
            // text.
            if (SettingsValidated & SettingsOK)
            {
                lblCheckResult.Text = "Inställningsdokumentet kontrollerat";
                lblCheckResult.ForeColor = System.Drawing.Color.Green;
            }
            else if (SettingsValidated) 
            {
                lblCheckResult.Text = "Kontroll misslyckades (se muspekartext över rödmarkerade inställningar)";
                lblCheckResult.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Throws away the last check's results: the log, the status label, and the colour of the
        /// top-level nodes in tvItems and their direct children.
        /// </summary>
        private void InvalidateCheckResult()
        {
            CheckLog.Clear();
            // Reset CheckResult text
            lblCheckResult.Text = "";
            // Ingen felkontroll gjord
            // Alla noder svarta igen
            foreach (TreeNode tn in tvItems.Nodes)
            {
                tn.ForeColor = System.Drawing.Color.Black;
                foreach (TreeNode tnn in tn.Nodes)
                {
                    tnn.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// Shows the chosen species group and highlights it. Only top-level nodes of tvSpecGroup
        /// are reset, which covers all groups because they are listed at that level.
        /// </summary>
        private void tvSpecGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvSpecGroup.SelectedNode != null)
            {
                UpdSpecGroupInfo(tvSpecGroup.SelectedNode.Index);
                // All nodes are cleared first, so only the current selection keeps the Bisque
                // background.
                foreach (TreeNode tn in tvSpecGroup.Nodes)
                {
                    tn.BackColor = System.Drawing.Color.Transparent;
                }
                tvSpecGroup.SelectedNode.BackColor = System.Drawing.Color.Bisque;
            }
            else
            {
                rtxbSGInfo.Text = "";
            }
        }
        /// <summary>
        /// Opens SpecGrpSettingsDialog for the selected species group of the current settings item.
        /// On OK, the edited copy replaces the element in the document. Nothing happens unless the
        /// document has validated and a node is selected in both tvItems and tvSpecGroup.
        /// </summary>
        private void tsbSpecGroupEdit_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null & SettingsValidated &&
                CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0 &
                tvItems.SelectedNode != null)
            {
                int i = CurrentHPRCMSItemIndex;

                IEnumerable<XElement> HPRCMSettingsItem = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                if (i < HPRCMSettingsItem.Count())
                {
                    IEnumerable<XElement> HPRCMSpeciesGroup = HPRCMSettingsItem.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                    if (HPRCMSpeciesGroup.Count() > 0 & tvSpecGroup.SelectedNode!=null)
                    {
                        SpecGrpSettingsDialog sgsDlg = new SpecGrpSettingsDialog();
                        // The dialog's combo box is filled with the StemDefaultsID of each
                        // StemDefaultValues element in the current settings. A StemDefaultValues
                        // without that child would fail here.
                        foreach (XElement ele in CurrentHPRCMS.Elements(ns + "StemDefaultValues"))
                        {
                            sgsDlg.cbxStemDefaultsID.Items.Add(ele.Element(ns + "StemDefaultsID").Value);
                        }
                        // The dialog writes every edit straight into XSG, so it gets a copy: Avbryt
                        // then leaves the document as it was.
                        sgsDlg.XSG = new XElement(HPRCMSpeciesGroup.ElementAt(tvSpecGroup.SelectedNode.Index));
                        DialogResult dr = sgsDlg.ShowDialog();
                        // ReplaceWith puts the edited element at the same position, so the tree
                        // node index still matches afterwards.
                        if (dr == DialogResult.OK)
                        {
                            (HPRCMSpeciesGroup.ElementAt(tvSpecGroup.SelectedNode.Index)).ReplaceWith(sgsDlg.XSG);
                            UpdSettingsItemInfo();
                        }
                        // Disposed whatever the result, because a form shown with ShowDialog is
                        // not disposed when it closes.
                        sgsDlg.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected species group from both the document and tvSpecGroup. The two
        /// removals happen together so that node positions keep matching element positions.
        /// </summary>
        private void tsbSpecGroupRemove_Click(object sender, EventArgs e)
        {
            if (tvSpecGroup.SelectedNode != null & tvSpecGroup.Nodes.Count > 0 & CurrentHPRCMS != null & SettingsValidated &&
                CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0 &
                tvItems.SelectedNode != null)
            {
                int i = CurrentHPRCMSItemIndex;

                IEnumerable<XElement> HPRCMSettingsItem = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                if (i < HPRCMSettingsItem.Count())
                {
                    IEnumerable<XElement> HPRCMSpeciesGroup = HPRCMSettingsItem.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                    if (HPRCMSpeciesGroup.Count() > 0 & tvSpecGroup.SelectedNode != null)
                    {
                        // The XML element is removed first, while SelectedNode still points at the
                        // node being deleted.
                        HPRCMSpeciesGroup.ElementAt(tvSpecGroup.SelectedNode.Index).Remove();
                        tvSpecGroup.SelectedNode.Remove();
                        // After the node is removed, the TreeView may select another node. When it
                        // does, that group is shown, and otherwise the info box is cleared.
                        if (tvSpecGroup.SelectedNode != null)
                        {
                            UpdSpecGroupInfo(tvSpecGroup.SelectedNode.Index);
                        }
                        else
                        {
                            rtxbSGInfo.Text = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a new species group to the current settings item. It is a copy of the first
        /// HPRCMSpeciesGroup in XHPRCMSDefault1, renamed "Ny tradslagsgrupp". Unlike edit and
        /// remove, this does not require the document to have validated.
        /// </summary>
        private void tsbSpecGroupNew_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null &&
                CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0 &
                tvItems.SelectedNode != null)
            {
                int i = CurrentHPRCMSItemIndex;
                IEnumerable<XElement> HPRCMSettingsItem = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                // ElementAt(0) needs the default document to contain at least one
                // HPRCMSpeciesGroup. The XElement constructor makes a copy, so the default
                // document is left untouched.
                XElement xsg = new XElement(XHPRCMSDefault1.Descendants(ns + "HPRCMSpeciesGroup").ElementAt(0));
                xsg.Element(ns + "SpeciesGroupInfo").Value = "Ny tradslagsgrupp";

                if (i < HPRCMSettingsItem.Count())
                {
                    IEnumerable<XElement> HPRCMSpeciesGroup = HPRCMSettingsItem.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                    // If a species group is selected and its index is valid, the new group is
                    // placed right after the last existing group. Otherwise it is appended as the
                    // last child of the settings item, after any other child elements.
                    if (tvSpecGroup.SelectedNode != null && tvSpecGroup.SelectedNode.Index < HPRCMSpeciesGroup.Count())
                    {
                        (HPRCMSpeciesGroup.Last()).AddAfterSelf(xsg);
                    }
                    else
                    {
                        (HPRCMSettingsItem.ElementAt(i)).Add(xsg);
                    }
                    // Called only when the item index was in range. The new XML element is created
                    // before that check, so it is simply dropped when the check fails.
                    UpdSettingsItemInfo();
                }
            }
        }
        /// <summary>
        /// Copies a renamed tree label into the SpeciesGroupInfo of the matching species group. It
        /// assumes the edited node is the selected one in tvSpecGroup.
        /// </summary>
        private void tvSpecGroup_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (CurrentHPRCMS != null &&
                CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0 &
                tvItems.SelectedNode != null)
            {
                int i = CurrentHPRCMSItemIndex;

                IEnumerable<XElement> HPRCMSettingsItem = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                if (i < HPRCMSettingsItem.Count())
                {
                    IEnumerable<XElement> HPRCMSpeciesGroup = HPRCMSettingsItem.ElementAt(i).Elements(ns + "HPRCMSpeciesGroup");
                    if (HPRCMSpeciesGroup.Count() > 0)
                    {
                        // In a WinForms label edit, e.Label is null when the text was not changed.
                        // Both null and an empty string cancel the edit, so the node keeps its old
                        // text and the document is not touched.
                        if (e.Label != null && e.Label != "")
                        {
                            HPRCMSpeciesGroup.ElementAt(tvSpecGroup.SelectedNode.Index).Element(ns + "SpeciesGroupInfo").Value = e.Label;
                        }
                        else
                        {
                            e.CancelEdit = true; ;
                        }
                        // The summary is rebuilt in both cases, so a rename shows up at once in
                        // the SpeciesGroupInfo line.
                        UpdSpecGroupInfo(tvSpecGroup.SelectedNode.Index);
                    }
                }
            }
        }
        /// <summary>
        /// Sets CurrentHPRCMS and CurrentHPRCMSItemIndex from the tvItems selection. Level 0 nodes
        /// stand for HPRCMSettings elements and their children for HPRCMSettingsItem elements, both
        /// matched by position.
        /// </summary>
        private void tvItems_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvItems.SelectedNode != null)
            {
                // Ta bort markeringar i TreeView
                foreach (TreeNode tn in tvItems.Nodes)
                {
                    // Only child nodes lose their highlight, because top-level nodes are never
                    // given the Bisque background here.
                    foreach (TreeNode tvn in tn.Nodes)
                    {
                        tvn.BackColor = System.Drawing.Color.Transparent;
                    }
                }
                // Choosing a settings node stands for choosing its first item, so index 0 is used,
                // and the first child is highlighted when one exists.
                if (tvItems.SelectedNode.Level == 0)
                {
                    if (tvItems.SelectedNode.Nodes.Count > 0)
                    {
                        tvItems.SelectedNode.FirstNode.BackColor = System.Drawing.Color.Bisque;
                        CurrentHPRCMSItemIndex = 0;
                    }
                    else
                    {
                        CurrentHPRCMSItemIndex = 0;
                    }
                    // The node's Index is taken as the position among the root's HPRCMSettings
                    // elements, so tree order must match document order.
                    CurrentHPRCMS = XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(tvItems.SelectedNode.Index);
                }
                else
                {
                    // For an item node the parent's index selects the settings element and the
                    // node's own index selects the item. For example, the third child of the
                    // second settings node gives CurrentHPRCMS = settings 1 and item index 2.
                    tvItems.SelectedNode.BackColor = System.Drawing.Color.Bisque;
                    CurrentHPRCMS = XHPRCMS.Root.Elements(ns + "HPRCMSettings").ElementAt(
                        tvItems.SelectedNode.Parent.Index);
                    CurrentHPRCMSItemIndex = tvItems.SelectedNode.Index;
                }

            }
            else
            {
                CurrentHPRCMS = null;
            }
            // Both panels are refreshed after the current settings and item are updated, including
            // when the selection was cleared and CurrentHPRCMS is null.
            UpdSettingsInfo();
            UpdSettingsItemInfo();
        }
    }
}
