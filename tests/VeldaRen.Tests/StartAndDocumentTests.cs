/*
 * Checks what the editor shows at start and that each embedded template passes the schema set.
 * Also checks how the Arkiv menu's new, open, save and exit items change the document, the tree,
 * the validation label and the editing groups. Each test builds its own harness in a using block,
 * so the form is disposed after the test. Dialogs are answered by handlers registered before the
 * click or open that raises them, and the recorded message texts are then checked by their
 * position or content.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>The start, the embedded schemas and templates, and the Arkiv menu.</summary>
    public class StartAndDocumentTests
    {
        /// <summary>
        /// The settings block has a title, an ID and one item, but the item has no Title element,
        /// so the document fails the schema. Replacing its namespace gives the wrong-namespace
        /// case.
        /// </summary>
        const string NoTitle = "<HPRCalculationModule xmlns='urn:skogforsk:stanford2010'><HPRCMSettings><HPRCMSettingsTitle>T</HPRCMSettingsTitle><HPRCMSettingsID>I</HPRCMSettingsID><HPRCMSettingsItem><Description>d</Description></HPRCMSettingsItem></HPRCMSettings></HPRCalculationModule>";

        [Fact]
        public void Start_ShowsTheBlankDocumentValidated()
        {
            using (Harness h = new Harness())
            {
                Assert.StartsWith("HPRCM Settings Editor v", h.Form.Text);
                // Parsing the resource and comparing the formatted strings ignores whitespace
                // differences in the embedded text and compares content only.
                Assert.Equal(XDocument.Parse(Harness.Resource("Empty")).ToString(), h.Doc.ToString());
                TreeView tv = h.Tree("tvItems");
                Assert.Single(tv.Nodes.Cast<TreeNode>());
                Assert.Equal("Ny installning", tv.Nodes[0].Text);
                Assert.Equal("Nytt installningselement", tv.Nodes[0].Nodes[0].Text);
                // At start, the first settings item must be the selected node, not the settings
                // node above it.
                Assert.Same(tv.Nodes[0].Nodes[0], tv.SelectedNode);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
                Assert.True(h.Get<GroupBox>("gbSettingsItem").Enabled);
            }
        }

        [Theory]
        [InlineData("Empty")]
        [InlineData("Default_Marklund_20130210")]
        [InlineData("Default_Repola_20130210")]
        [InlineData("Default_Obdenex_20130210")]
        public void Template_ValidatesAgainstTheSchemaSet(string template)
        {
            using (Harness h = new Harness())
            {
                XDocument doc = XDocument.Parse(Harness.Resource(template));
                // The root namespace must match the harness's own, and then the whole document
                // must raise no validation event at all.
                Assert.Equal(Harness.X, doc.Root.Name.Namespace);
                string error = null;
                doc.Validate(h.Get<XmlSchemaSet>("HPRCMSSchemaSet"), (o, e) => error = error ?? e.Message);
                Assert.Null(error);
            }
        }

        [Theory]
        [InlineData("nyttToolStripMenuItem1", "Ny")]
        [InlineData("nyttToolStripMenuItem", "Default_Marklund_20130210")]
        [InlineData("nyttToolStripMenuItem2", "Default_Repola_20130210")]
        public void NewMenu_ShowsItsDocumentValidated(string menu, string id)
        {
            using (Harness h = new Harness())
            {
                // Another template is loaded first, so each menu item is seen replacing a loaded
                // document. For the nyttToolStripMenuItem2 row, the same template is simply loaded
                // twice.
                h.Click("nyttToolStripMenuItem2");
                h.Click(menu);
                Assert.Equal(id, h.Doc.Root.Element(Harness.X + "HPRCMSettings").Element(Harness.X + "HPRCMSettingsID").Value);
                // The tree's root node takes its text from the settings title of the loaded
                // document.
                Assert.Equal(h.Doc.Root.Element(Harness.X + "HPRCMSettings").Element(Harness.X + "HPRCMSettingsTitle").Value, h.Tree("tvItems").Nodes[0].Text);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void Open_ShowsAValidFile()
        {
            using (Harness h = new Harness())
            {
                // The title is changed in the text before it is written, so seeing "Från fil" in
                // the tree shows that the file's content was loaded and not the built-in template.
                string path = Harness.TempFile(Harness.Resource("Default_Repola_20130210").Replace("Default Repola", "Från fil"), ".xml");
                h.Open(path);
                Assert.Equal("Från fil", h.Tree("tvItems").Nodes[0].Text);
                // The element fields must show the item that is selected after the open.
                Assert.Equal("Hela landet", h.Get<TextBox>("tbElementTitle").Text);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void Open_AvbrytOrAFileThatIsNotXml_ChangesNothing()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                string before = h.Doc.ToString();
                // Cancel in the file dialog must leave the loaded document, its tree and its
                // single item untouched.
                h.Then(Harness.Pressing("Cancel"));
                h.Click("öppnaToolStripMenuItem");
                Assert.Equal(before, h.Doc.ToString());
                Assert.Equal("Default Marklund", h.Tree("tvItems").Nodes[0].Text);
                Assert.Single(h.Tree("tvItems").Nodes[0].Nodes);
                // A file that is not XML is answered with OK and must leave the previous document
                // and the validation result in place.
                h.Open(Harness.TempFile("inte xml", ".xml"), Harness.Pressing("OK"));
                Assert.Equal(3, h.Seen.Count);
                Assert.Equal(before, h.Doc.ToString());
                Assert.Equal("Default Marklund", h.Tree("tvItems").Nodes[0].Text);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void Open_SchemaFault_GivesTheRedLabelAndDisabledGroups()
        {
            using (Harness h = new Harness())
            {
                h.Open(Harness.TempFile(NoTitle, ".xml"), Harness.Pressing("OK"));
                // The second recorded message must name the schema file that the document failed
                // against.
                Assert.Contains("HPRCalculationModule.xsd", h.Seen[1]);
                Assert.Equal("Default inställning validerade inte mot schemat HPRCalculationModule.xsd", h.Label("lblValResult"));
                // A schema fault turns the label red and disables all three editing groups.
                Assert.Equal(System.Drawing.Color.Red, h.Get<Label>("lblValResult").ForeColor);
                Assert.False(h.Get<GroupBox>("gbSettingsItem").Enabled);
                Assert.False(h.Get<GroupBox>("gbHPRCMSetting").Enabled);
                Assert.False(h.Get<GroupBox>("gbSpecGroup").Enabled);
            }
        }

        [Fact]
        public void Open_OtherNamespace_IsRefusedWithItsMessage()
        {
            using (Harness h = new Harness())
            {
                // The content is the same as the schema-fault file but uses another namespace. The
                // refusal message must report the namespace found, in parentheses.
                h.Open(Harness.TempFile(NoTitle.Replace("urn:skogforsk:stanford2010", "urn:other"), ".xml"), Harness.Pressing("OK"));
                Assert.Equal("Inställningsdokumentet har felaktigt namespace (urn:other)", h.Seen[1]);
                Assert.False(h.Get<GroupBox>("gbSettingsItem").Enabled);
            }
        }

        [Fact]
        public void Save_WritesWithoutByteOrderMark_AndOpensAgainAsTheSameDocument()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                string saved = h.Doc.ToString();
                // The GUID name keeps the file apart from other runs, and the save dialog handler
                // chooses it.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
                h.Then(Harness.ChoosingFile(path));
                h.Click("sparaToolStripMenuItem");
                byte[] bytes = File.ReadAllBytes(path);
                // The first byte must be '<'; a UTF-8 byte order mark would put 0xEF there.
                Assert.Equal((byte)'<', bytes[0]);
                // Loading a different template before reopening proves the document really comes
                // from the file.
                h.Click("nyttToolStripMenuItem1");
                h.Open(path);
                Assert.Equal(saved, h.Doc.ToString());
            }
        }

        [Fact]
        public void Avsluta_EndsTheProgram()
        {
            using (Harness h = new Harness())
            {
                h.Click("stängToolStripMenuItem");
                // Exit must close the form, so it is no longer among the application's open forms.
                Assert.DoesNotContain(h.Form, Application.OpenForms.Cast<Form>());
            }
        }
    }
}
