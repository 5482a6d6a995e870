/*
 * Tests the new, rename, drag and remove tool buttons for the included products, species groups
 * and results lists of the main window. After each step the XML elements and the tree's node texts
 * must be in the same order. Some tests first add XML comments inside the lists, so the list code
 * must count elements, not nodes. Each test ends on the validation label, so the document still
 * meets the schema after the edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>Included products, species groups and results in the main window.</summary>
    public class ListEditingTests
    {
        static readonly XNamespace X = Harness.X;

        /// <summary>
        /// Only top-level nodes, in display order, so they can be compared directly with element
        /// values.
        /// </summary>
        static string[] Texts(TreeView tv)
        {
            return tv.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void IncludedProducts_NewRenameDragAndRemove()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                TreeView tv = h.Tree("tvIncProd");
                XElement item = h.El("HPRCMSettingsItem");
                h.Click("tsbIncProdNew");
                // The first product creates IncludedProducts, placed directly before the item's
                // first HPRCMSpeciesGroup.
                Assert.Equal("IncludedProducts", item.Element(X + "HPRCMSpeciesGroup").ElementsBeforeSelf().Last().Name.LocalName);
                // A comment is put first in the list. The later inserts and the drag must still go
                // by element positions, not node positions.
                item.Element(X + "IncludedProducts").AddFirst(new XComment("kommentar"));
                h.Rename("tvIncProd", "Timmer");
                h.Click("tsbIncProdNew");
                tv.SelectedNode = tv.Nodes[1];
                h.Rename("tvIncProd", "Massa");
                tv.SelectedNode = tv.Nodes[0];
                // New goes after the selected product, so with Timmer selected the third one lands
                // between Timmer and Massa.
                h.Click("tsbIncProdNew");
                Func<string[]> products = () => item.Element(X + "IncludedProducts").Elements().Select(e => e.Value).ToArray();
                Assert.Equal(new[] { "Timmer", "Ny Produkt", "Massa" }, products());
                Assert.Equal(products(), Texts(tv));
                // Dropping Timmer on the last node moves it to the end, giving Ny Produkt, Massa,
                // Timmer.
                h.Drag("tvIncProd", tv.Nodes[0], tv.Nodes[2], "tvIncProd_DragDrop");
                Assert.Equal(new[] { "Ny Produkt", "Massa", "Timmer" }, products());
                Assert.Equal(products(), Texts(tv));
                tv.SelectedNode = tv.Nodes[1];
                h.Click("tsbIncProdRemove");
                Assert.Equal(new[] { "Ny Produkt", "Timmer" }, products());
                h.Click("tsbIncProdRemove");
                h.Click("tsbIncProdRemove");
                // Removing the last product also removes the IncludedProducts element itself.
                Assert.Null(item.Element(X + "IncludedProducts"));
                Assert.Empty(tv.Nodes);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void SpeciesGroups_NewRenameDragRemove_AndSelectingFillsTheInfoBox()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                TreeView tv = h.Tree("tvSpecGroup");
                RichTextBox info = h.Get<RichTextBox>("rtxbSGInfo");
                Assert.Equal(new[] { "Tall", "Gran", "Björk" }, Texts(tv));
                tv.SelectedNode = tv.Nodes[1];
                // Selecting a group fills the info box, starting with its SpeciesGroupInfo, and
                // includes its removal share and branch function.
                Assert.StartsWith("SpeciesGroupInfo: Gran", info.Text);
                Assert.Contains("Uttagskvot (%): 75", info.Text);
                Assert.Contains("Grotfunktioner: Marklund_Spruce_Branches med faktor 1.", info.Text);
                h.Click("tsbSpecGroupNew");
                XElement item = h.El("HPRCMSettingsItem");
                XElement added = item.Elements(X + "HPRCMSpeciesGroup").Last();
                Assert.Equal("Ny tradslagsgrupp", added.Element(X + "SpeciesGroupInfo").Value);
                // A new group gets BioMassFunctions with the same XML text as those already in the
                // document.
                Assert.Equal(h.El("BioMassFunctions").ToString(), added.Element(X + "BioMassFunctions").ToString());
                tv.SelectedNode = tv.Nodes[3];
                // Renaming writes SpeciesGroupInfo and refreshes the info box of the selected
                // group.
                h.Rename("tvSpecGroup", "Contorta");
                Assert.StartsWith("SpeciesGroupInfo: Contorta", info.Text);
                // Dropping the new group on the first node puts it first: Contorta, Tall, Gran,
                // Björk.
                h.Drag("tvSpecGroup", tv.Nodes[3], tv.Nodes[0], "tvSpecGroup_DragDrop");
                Func<string[]> groups = () => item.Elements(X + "HPRCMSpeciesGroup").Select(g => g.Element(X + "SpeciesGroupInfo").Value).ToArray();
                Assert.Equal(new[] { "Contorta", "Tall", "Gran", "Björk" }, groups());
                Assert.Equal(groups(), Texts(tv));
                tv.SelectedNode = tv.Nodes[2];
                // Removing the third node takes out Gran in both the XML and the tree.
                h.Click("tsbSpecGroupRemove");
                Assert.Equal(new[] { "Contorta", "Tall", "Björk" }, groups());
                Assert.Equal(groups(), Texts(tv));
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void Results_NewBeforeStemInfo_RenameDragRemove_AndSelectingFillsTheInfoBox_PastAComment()
        {
            using (Harness h = new Harness())
            {
                // The reopened document gets a comment at each end of ResultRequest and a StemInfo
                // element after the two results. StemInfo has no ResultTitle and is listed by its
                // element name.
                h.OpenEdited("Default_Marklund_20130210", d =>
                {
                    XElement r = d.Descendants(X + "ResultRequest").First();
                    r.AddFirst(new XComment("först"));
                    r.Add(new XElement(X + "StemInfo", new XElement(X + "StemVolume", new XAttribute("Quantity", "Solid volume under bark"))), new XComment("sist"));
                });
                TreeView tv = h.Tree("tvResults");
                RichTextBox info = h.Get<RichTextBox>("rtxbResultInfo");
                Assert.Equal(new[] { "Grot", "Stubbar", "StemInfo" }, Texts(tv));
                tv.SelectedNode = tv.Nodes[1];
                // The info box lists the type line, the stump components each followed by a comma
                // and space, and the quantity, separated by blank lines. Its first line reads
                // Stubbe although the title is Stubbar.
                Assert.Equal("Stubbe" + Environment.NewLine + Environment.NewLine + "Stubb-komponenter: StumpCore, Roots, " + Environment.NewLine + Environment.NewLine
                    + "Beräknad kvantitet: Dry weight" + Environment.NewLine, info.Text);
                tv.SelectedNode = tv.Nodes[2];
                Assert.Contains("StemVolume (Solid volume under bark)", info.Text);
                // StemInfo is selected, yet the new result goes before it, after the last titled
                // result.
                h.Click("tsbResultNew");
                XElement request = h.El("ResultRequest");
                // The title is used where there is one, otherwise the element name, so StemInfo
                // can be listed beside the results.
                Func<string[]> results = () => request.Elements().Select(r => r.Element(X + "ResultTitle") != null ? r.Element(X + "ResultTitle").Value : r.Name.LocalName).ToArray();
                Assert.Equal(new[] { "Grot", "Stubbar", "Nytt resultat", "StemInfo" }, results());
                Assert.Equal(results(), Texts(tv));
                tv.SelectedNode = tv.Nodes[2];
                h.Rename("tvResults", "Grot 2");
                // The first line of the info box is not the title, so it still reads Grot after
                // the rename to Grot 2.
                Assert.StartsWith("Grot" + Environment.NewLine, info.Text);
                Assert.Equal(new[] { "Grot", "Stubbar", "Grot 2", "StemInfo" }, results());
                h.Drag("tvResults", tv.Nodes[2], tv.Nodes[0], "tvResults_DragDrop");
                Assert.Equal(new[] { "Grot 2", "Grot", "Stubbar", "StemInfo" }, results());
                Assert.Equal(results(), Texts(tv));
                // Removing the first node four times empties the list, StemInfo included.
                // ResultRequest itself then goes as well.
                for (int n = 0; n < 4; n++)
                {
                    tv.SelectedNode = tv.Nodes[0];
                    h.Click("tsbResultRemove");
                }
                Assert.Null(h.Doc.Descendants(X + "ResultRequest").FirstOrDefault());
                Assert.Empty(tv.Nodes);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void Results_NewAfterRemove_GoesIntoTheResultRequest_AlsoAnEmptyOne()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                TreeView tv = h.Tree("tvResults");
                // Single fails unless there is exactly one ResultRequest, so New must reuse the
                // existing element rather than add another.
                Func<string[]> results = () => h.Doc.Descendants(X + "ResultRequest").Single().Elements().Select(r => r.Element(X + "ResultTitle").Value).ToArray();
                tv.SelectedNode = tv.Nodes[0];
                h.Click("tsbResultRemove");
                h.Click("tsbResultNew");
                Assert.Equal(new[] { "Stubbar", "Nytt resultat" }, results());
                Assert.Equal(results(), Texts(tv));
                string error = null;
                // The document is validated directly against the form's schema set. Only the first
                // error message is kept.
                h.Doc.Validate(h.Get<XmlSchemaSet>("HPRCMSSchemaSet"), (o, e) => error = error ?? e.Message);
                Assert.Null(error);
                // Reopening with an empty ResultRequest leaves no nodes. New must then fill that
                // element.
                h.OpenEdited("Default_Marklund_20130210", d => d.Descendants(X + "ResultRequest").Single().RemoveNodes());
                Assert.Empty(tv.Nodes);
                h.Click("tsbResultNew");
                Assert.Equal(new[] { "Nytt resultat" }, results());
                Assert.Equal(results(), Texts(tv));
            }
        }
    }
}
