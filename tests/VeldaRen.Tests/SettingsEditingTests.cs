/*
 * Tests editing of settings and their items through the tvItems tree, the setting and item text
 * boxes, and the coordinate, site index, chip fraction and restriction controls. Most tests open
 * Default_Marklund_20130210 reshaped by TwoSettings into settings A and B. They then compare the
 * document and the tree through Titles and Nodes, which produce the same Title(item,item) strings.
 * The controls write into the document as soon as their value changes, so the XML is checked
 * straight after each edit. The checks cover the element order the schema needs and elements being
 * removed when their value is cleared.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>Editing settings and settings items in the main window.</summary>
    public class SettingsEditingTests
    {
        static readonly XNamespace X = Harness.X;

        /// <summary>Setting A with items A1 and A2, then setting B with item B1.</summary>
        static void TwoSettings(XDocument doc)
        {
            // A is the document's first setting, whose first item becomes A1.
            XElement a = doc.Root.Element(X + "HPRCMSettings");
            a.Element(X + "HPRCMSettingsTitle").Value = "A";
            XElement item = a.Element(X + "HPRCMSettingsItem");
            item.Element(X + "Title").Value = "A1";
            // new XElement(item) is a deep copy, so renaming the last item below changes only the
            // copy, A2.
            item.AddAfterSelf(new XElement(item));
            a.Elements(X + "HPRCMSettingsItem").Last().Element(X + "Title").Value = "A2";
            // B is copied from A after A already has two items, so its last item is removed,
            // leaving one item renamed B1.
            XElement b = new XElement(a);
            b.Element(X + "HPRCMSettingsTitle").Value = "B";
            b.Elements(X + "HPRCMSettingsItem").Last().Remove();
            b.Element(X + "HPRCMSettingsItem").Element(X + "Title").Value = "B1";
            // B is inserted right after A, so the order is A, B.
            a.AddAfterSelf(b);
        }

        static string[] Titles(Harness h)
        {
            // Formats each setting as its title followed by its item titles in brackets. For
            // example, A with A1 and A2 gives A(A1,A2).
            return h.Doc.Root.Elements(X + "HPRCMSettings").Select(s => s.Element(X + "HPRCMSettingsTitle").Value
                + "(" + string.Join(",", s.Elements(X + "HPRCMSettingsItem").Select(i => i.Element(X + "Title").Value)) + ")").ToArray();
        }

        static string[] Nodes(Harness h)
        {
            // Reads only two levels, setting nodes and their item nodes, in the same format as
            // Titles.
            return h.Tree("tvItems").Nodes.Cast<TreeNode>().Select(s => s.Text + "(" + string.Join(",", s.Nodes.Cast<TreeNode>().Select(i => i.Text)) + ")").ToArray();
        }

        [Fact]
        public void NewSetting_GoesAfterTheCurrentOne_WithAnItemSelected()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                // Item A2 is selected, yet the new setting goes after A and before B, and it is
                // created with one new item.
                h.Tree("tvItems").SelectedNode = h.Tree("tvItems").Nodes[0].Nodes[1];
                h.Click("tsbSettingNew");
                string[] expected = { "A(A1,A2)", "Ny installning(Nytt installningselement)", "B(B1)" };
                Assert.Equal(expected, Titles(h));
                Assert.Equal(expected, Nodes(h));
            }
        }

        [Fact]
        public void RemoveSetting_RemovesTheSelected_ButNotTheLast()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                // B is selected and removed. A is then the only setting, so removing it is refused
                // with a message and the document keeps one HPRCMSettings.
                h.Tree("tvItems").SelectedNode = h.Tree("tvItems").Nodes[1];
                h.Click("tsbSettingRemove");
                Assert.Equal(new[] { "A(A1,A2)" }, Titles(h));
                Assert.Equal(new[] { "A(A1,A2)" }, Nodes(h));
                h.Tree("tvItems").SelectedNode = h.Tree("tvItems").Nodes[0];
                h.Then(Harness.Pressing("OK"));
                h.Click("tsbSettingRemove");
                Assert.Equal("Inställningsfilen måste innehålla minst en inställning!", h.Seen.Last());
                Assert.Single(h.Doc.Root.Elements(X + "HPRCMSettings"));
            }
        }

        [Fact]
        public void SettingBoxes_WriteTitleIdDescriptionAndCopySettings()
        {
            using (Harness h = new Harness())
            {
                h.Get<TextBox>("tbHPRCMSTitle").Text = "Mitt";
                h.Get<TextBox>("tbHPRCMSID").Text = "ID-7";
                h.Get<TextBox>("txbHPRCMSDesc").Text = "Beskrivning";
                ComboBox copy = h.Get<ComboBox>("cbxCopySettings");
                // The combo box offers Default, Always and Never, in that order.
                Assert.Equal(new[] { "Default", "Always", "Never" }, copy.Items.Cast<string>());
                copy.SelectedItem = "Never";
                XElement setting = h.El("HPRCMSettings");
                // ID, Description and CopySettings are written in schema order, between the title
                // and the first item.
                Assert.Equal(new[] { "HPRCMSettingsTitle", "HPRCMSettingsID", "Description", "CopySettings", "HPRCMSettingsItem" }, setting.Elements().Select(e => e.Name.LocalName));
                Assert.Equal("Mitt|ID-7|Beskrivning|Never", string.Join("|", setting.Elements().Take(4).Select(e => e.Value)));
                // The title box also renames the setting's node in the tree.
                Assert.Equal("Mitt", h.Tree("tvItems").Nodes[0].Text);
                // Choosing Default removes CopySettings, and clearing the description removes
                // Description, leaving only title, ID and items.
                copy.SelectedItem = "Default";
                h.Get<TextBox>("txbHPRCMSDesc").Text = "";
                Assert.Equal(new[] { "HPRCMSettingsTitle", "HPRCMSettingsID", "HPRCMSettingsItem" }, setting.Elements().Select(e => e.Name.LocalName));
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void DefaultCoordinateGrid_WritesWholeNumbers_PutsBackOthers_AndTheDeleteKeyRemovesIt()
        {
            using (Harness h = new Harness())
            {
                DataGridView grid = h.Get<DataGridView>("dgvDefCoord");
                grid.Rows[0].Cells[0].Value = "61";
                XElement coord = h.El("DefaultCoordinate");
                // Setting one cell writes all three coordinate elements, with the two untouched
                // values as 0.
                Assert.Equal("61|0|0", string.Join("|", coord.Elements().Select(e => e.Value)));
                grid.Rows[0].Cells[2].Value = "250";
                // Neither -3 nor öst is written. The middle value stays 0 in the XML, and the cell
                // is put back to 0.
                grid.Rows[0].Cells[1].Value = "-3";
                grid.Rows[0].Cells[1].Value = "öst";
                Assert.Equal("61|0|250", string.Join("|", coord.Elements().Select(e => e.Value)));
                Assert.Equal("0", grid.Rows[0].Cells[1].Value.ToString());
                grid.Rows[0].Selected = true;
                // Delete with the row selected removes DefaultCoordinate and leaves one empty row.
                Harness.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Null(h.Doc.Descendants(X + "DefaultCoordinate").FirstOrDefault());
                Assert.Equal(1, grid.Rows.Count);
                Assert.Null(grid.Rows[0].Cells[0].Value);
                // Selecting the setting node afterwards still fills the setting boxes, here with
                // the new document's default title.
                h.Tree("tvItems").SelectedNode = h.Tree("tvItems").Nodes[0];
                Assert.Equal("Ny installning", h.Get<TextBox>("tbHPRCMSTitle").Text);
            }
        }

        [Fact]
        public void NewItem_GoesAfterTheSelectedItem_OrLastWithTheSettingSelected()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                TreeView tv = h.Tree("tvItems");
                // A1 is selected, so the new item goes right after it, before A2.
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                h.Click("tsbSettingsItemNew");
                Assert.Equal(new[] { "A(A1,Nytt installningselement,A2)", "B(B1)" }, Titles(h));
                // With setting B itself selected, the new item goes last in B.
                tv.SelectedNode = tv.Nodes[1];
                h.Click("tsbSettingsItemNew");
                string[] expected = { "A(A1,Nytt installningselement,A2)", "B(B1,Nytt installningselement)" };
                Assert.Equal(expected, Titles(h));
                Assert.Equal(expected, Nodes(h));
            }
        }

        [Fact]
        public void RemoveItem_RemovesTheSelected_ButNotTheLastOfASetting()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                TreeView tv = h.Tree("tvItems");
                // Removing A2 leaves A1, and the tree loses the same node.
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                h.Click("tsbSettingsItemRemove");
                Assert.Equal(new[] { "A(A1)", "B(B1)" }, Titles(h));
                Assert.Equal(new[] { "A(A1)", "B(B1)" }, Nodes(h));
                tv.SelectedNode = tv.Nodes[1].Nodes[0];
                h.Then(Harness.Pressing("OK"));
                // B1 is the only item of B, so removing it is refused with a message and nothing
                // changes.
                h.Click("tsbSettingsItemRemove");
                Assert.Equal("En inställning måste innehålla minst ett område!", h.Seen.Last());
                Assert.Equal(new[] { "A(A1)", "B(B1)" }, Titles(h));
            }
        }

        [Fact]
        public void ItemRename_InTheTreeAndInTheTitleBox_AndItsDescription()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                TreeView tv = h.Tree("tvItems");
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                // Renaming in the tree writes the item's Title and fills tbElementTitle. Typing in
                // that box in turn renames the tree node.
                h.Rename("tvItems", "Norr");
                Assert.Equal(new[] { "A(A1,Norr)", "B(B1)" }, Titles(h));
                Assert.Equal("Norr", h.Get<TextBox>("tbElementTitle").Text);
                h.Get<TextBox>("tbElementTitle").Text = "Söder";
                Assert.Equal(new[] { "A(A1,Söder)", "B(B1)" }, Titles(h));
                Assert.Equal("Söder", tv.Nodes[0].Nodes[1].Text);
                tv.SelectedNode = tv.Nodes[1];
                // Renaming a setting node writes its HPRCMSettingsTitle, not an item title.
                h.Rename("tvItems", "Bee");
                Assert.Equal(new[] { "A(A1,Söder)", "Bee(B1)" }, Titles(h));
                tv.SelectedNode = tv.Nodes[0].Nodes[1];
                h.Get<TextBox>("txbItemDesc").Text = "Område i söder";
                XElement item = h.El("HPRCMSettingsItem", 1);
                // Description is written right after Title, as the item's second element, and
                // empty text removes it again.
                Assert.Equal("Description", item.Elements().ElementAt(1).Name.LocalName);
                Assert.Equal("Område i söder", item.Elements().ElementAt(1).Value);
                h.Get<TextBox>("txbItemDesc").Text = "";
                Assert.Null(item.Element(X + "Description"));
            }
        }

        [Fact]
        public void SiteIndex_TakesALeadingGOrT_AndTheTypeBoxSwitchesItsElement()
        {
            using (Harness h = new Harness())
            {
                TextBox si = h.Get<TextBox>("tbDefSI");
                ComboBox type = h.Get<ComboBox>("cbxSIType");
                XElement item = h.El("HPRCMSettingsItem");
                // Index 0 writes the value under Fixed. Switching to index 1 moves the same value
                // under EstimationDefault and drops Fixed.
                type.SelectedIndex = 0;
                // A leading g is upper-cased, so g24 becomes G24 in both the box and the XML.
                si.Text = "g24";
                Assert.Equal("G24", si.Text);
                Assert.Equal("G24", item.Element(X + "SiteIndex").Element(X + "Fixed").Value);
                // SiteIndex goes right after Title, as the item's second element.
                Assert.Equal("SiteIndex", item.Elements().ElementAt(1).Name.LocalName);
                type.SelectedIndex = 1;
                Assert.Equal("G24", item.Element(X + "SiteIndex").Element(X + "EstimationDefault").Value);
                Assert.Null(item.Element(X + "SiteIndex").Element(X + "Fixed"));
                si.Text = "t22";
                Assert.Equal("T22", item.Element(X + "SiteIndex").Element(X + "EstimationDefault").Value);
                // x1 does not start with G or T, so the box is emptied and SiteIndex is removed.
                si.Text = "x1";
                Assert.Equal("", si.Text);
                Assert.Null(item.Element(X + "SiteIndex"));
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void ChipSolidVolumeFraction_IsWrittenAfterTheItemsEarlierParts()
        {
            using (Harness h = new Harness())
            {
                h.Get<TextBox>("txbItemDesc").Text = "Beskrivning";
                h.Get<NumericUpDown>("nudChipSolVolCont").Value = 0.55m;
                XElement item = h.El("HPRCMSettingsItem");
                // The fraction is written after Title and Description, which come earlier in the
                // item.
                Assert.Equal(new[] { "Title", "Description", "ChipSolidVolumeFraction" }, item.Elements().Select(e => e.Name.LocalName));
                // With the invariant culture, a comma would be read as a group separator, so 0,55
                // would parse as 55. The test therefore passes only for a value written with a
                // point.
                Assert.Equal(0.55m, decimal.Parse(item.Element(X + "ChipSolidVolumeFraction").Value, System.Globalization.CultureInfo.InvariantCulture));
                h.Get<NumericUpDown>("nudChipSolVolCont").Value = 0.3m;
                Assert.Equal(0.3m, decimal.Parse(item.Element(X + "ChipSolidVolumeFraction").Value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void RestrictionGrid_AddingEditingAndDeletingRowsWritesRestrictionPoints()
        {
            using (Harness h = new Harness())
            {
                DataGridView grid = h.Get<DataGridView>("dgvGeogrRestr");
                XElement item = h.El("HPRCMSettingsItem");
                Func<string> points = () => string.Join(";", item.Descendants(X + "RestrictionPoint").Select(p => p.Element(X + "Latitude").Value + "," + p.Element(X + "Longitude").Value));
                // The grid is empty at the start, so the item has no GeographicalRestriction yet.
                grid.Focus();
                Assert.Null(item.Element(X + "GeographicalRestriction"));
                // Latitude goes in the new row and longitude in the row this creates, giving the
                // point 58,14.
                Harness.Type(grid, grid.NewRowIndex, 0, "58");
                Harness.Type(grid, 0, 1, "14");
                Assert.Equal("58,14", points());
                Harness.Type(grid, grid.NewRowIndex, 0, "62");
                Harness.Type(grid, 1, 1, "17");
                // -1 is not written, so the latitude cell is put back to 62. An empty longitude is
                // also refused, and the cell keeps 17.
                Harness.Type(grid, 1, 0, "-1");
                Assert.Equal("58,14;62,17", points());
                Assert.Equal("62", grid.Rows[1].Cells[0].Value.ToString());
                Harness.Type(grid, 1, 1, "");
                Assert.Equal("17", grid.Rows[1].Cells[1].Value.ToString());
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
                // Each removed row deletes its point, and removing the last row also removes
                // GeographicalRestriction.
                grid.Rows.RemoveAt(0);
                Assert.Equal("62,17", points());
                grid.Rows.RemoveAt(0);
                Assert.Null(item.Element(X + "GeographicalRestriction"));
            }
        }

        [Fact]
        public void RestrictionGrid_DeletingTheLastPointOfALaterItem_LeavesTheNoteHidden()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                h.Tree("tvItems").SelectedNode = h.Tree("tvItems").Nodes[0].Nodes[1];
                DataGridView grid = h.Get<DataGridView>("dgvGeogrRestr");
                // Rows are removed until only the grid's new row is left, which deletes every
                // point of A2.
                while (grid.Rows.Count > 1) { grid.Rows.RemoveAt(0); }
                Assert.Null(h.El("HPRCMSettingsItem", 1).Element(X + "GeographicalRestriction"));
                // The note must stay hidden after A2's last point is deleted, since A2 is not the
                // setting's first item.
                Assert.False(h.Get<Label>("lblGeogRestrDefault").Visible);
            }
        }

        [Fact]
        public void ItemDragAndDrop_WithinItsSettingAndOntoAnotherSetting()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoSettings);
                TreeView tv = h.Tree("tvItems");
                // Child nodes are expanded and shown before dragging, so the item nodes can be
                // used as drag source and target.
                tv.ExpandAll();
                Application.DoEvents();
                // Dropping A2 on A1 puts it before A1 within A.
                h.Drag("tvItems", tv.Nodes[0].Nodes[1], tv.Nodes[0].Nodes[0], "tvItems_DragDrop");
                Assert.Equal(new[] { "A(A2,A1)", "B(B1)" }, Titles(h));
                Assert.Equal(new[] { "A(A2,A1)", "B(B1)" }, Nodes(h));
                // Dropping A2 on setting B moves it out of A and last into B.
                h.Drag("tvItems", tv.Nodes[0].Nodes[0], tv.Nodes[1], "tvItems_DragDrop");
                Assert.Equal(new[] { "A(A1)", "B(B1,A2)" }, Titles(h));
                Assert.Equal(new[] { "A(A1)", "B(B1,A2)" }, Nodes(h));
            }
        }
    }
}
