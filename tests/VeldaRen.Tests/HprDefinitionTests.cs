/*
 * Tests that reading an HPR message fills the main form's product and species lists, and that the
 * two fetch buttons then add a picked entry to the settings document. Each test starts a new
 * document, supplies a temporary .hpr file built by Message and runs the read-in menu item. Dialog
 * handlers are queued with Then before the Click that opens the dialog, and run in the order they
 * were queued. The loaded lists are read from Form1's private fields by reflection, and every edit
 * is checked both in the XML and in the tree view that shows it.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>Verktyg > Läs in HPR-definitioner, "Hämta produkt" and "Hämta trädslagsgrupp".</summary>
    public class HprDefinitionTests
    {
        /// <summary>
        /// Namespace of the settings document, kept apart from Harness.Ns, which is the namespace
        /// the HPR message is built in.
        /// </summary>
        static readonly XNamespace X = Harness.X;

        /// <summary>
        /// Builds one machine with species keys 1, 2, 1 and 3, so Tall is defined twice with the
        /// same info, and two products, one classified and one unclassified. Both kinds carry
        /// ProductName and ProductInfo, so both must end up in the list.
        /// </summary>
        static string Message(string ns, bool withSpeciesName)
        {
            // The namespace is a parameter, so a message in a wrong namespace can be built from
            // the same content.
            XNamespace n = ns;
            XElement species = new XElement(n + "SpeciesGroupDefinition", new XElement(n + "SpeciesGroupKey", "3"));
            // Without the name, the info follows the key directly. The schema-fault test relies on
            // this, since its message must then mention SpeciesGroupInfo.
            if (withSpeciesName) { species.Add(new XElement(n + "SpeciesGroupName", "Björk")); }
            species.Add(new XElement(n + "SpeciesGroupInfo", "B1"));
            return new XDocument(new XElement(n + "HarvestedProduction",
                new XElement(n + "Machine", new XElement(n + "MachineKey", "M1"),
                    new XElement(n + "SpeciesGroupDefinition", new XElement(n + "SpeciesGroupKey", "1"), new XElement(n + "SpeciesGroupName", "Tall"), new XElement(n + "SpeciesGroupInfo", "T1")),
                    new XElement(n + "SpeciesGroupDefinition", new XElement(n + "SpeciesGroupKey", "2"), new XElement(n + "SpeciesGroupName", "Gran"), new XElement(n + "SpeciesGroupInfo", "G1")),
                    new XElement(n + "SpeciesGroupDefinition", new XElement(n + "SpeciesGroupKey", "1"), new XElement(n + "SpeciesGroupName", "Tall"), new XElement(n + "SpeciesGroupInfo", "T1")),
                    species,
                    new XElement(n + "ProductDefinition", new XElement(n + "ProductKey", "1"),
                        new XElement(n + "ClassifiedProductDefinition", new XElement(n + "ProductName", "Timmer"), new XElement(n + "ProductInfo", "P-TIM"))),
                    new XElement(n + "ProductDefinition", new XElement(n + "ProductKey", "2"),
                        new XElement(n + "UnclassifiedProductDefinition", new XElement(n + "ProductName", "Massa"), new XElement(n + "ProductInfo", "P-MAS")))))).ToString();
        }

        /// <summary>
        /// The returned harness is owned by the caller, which disposes it in a using block.
        /// </summary>
        static Harness Loaded(string message, params System.Action<Form>[] then)
        {
            Harness h = new Harness();
            h.Click("nyttToolStripMenuItem");
            // The file choice is queued first because it is the first dialog the read-in shows.
            h.Then(Harness.ChoosingFile(Harness.TempFile(message, ".hpr")));
            foreach (System.Action<Form> a in then) { h.Then(a); }
            h.Click("läsInHPRdefinitionerToolStripMenuItem");
            return h;
        }

        static string[] Defined(Harness h, string list)
        {
            // The field is private and per instance, so both binding flags are needed. Each
            // InfoAndName becomes Info=Name, so the Timmer product compares as the plain string
            // P-TIM=Timmer.
            return ((IEnumerable)typeof(Form1).GetField(list, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(h.Form))
                .Cast<IncProductsDialog.InfoAndName>().Select(d => d.Info + "=" + d.Name).ToArray();
        }

        /// <summary>Picks the entry with this info in IncProductsDialog and presses OK.</summary>
        static System.Action<Form> Picking(string info, string[] columns)
        {
            return d =>
            {
                ListView list = Harness.Find<ListView>(d, l => true);
                // The headers are copied into the caller's array, so the test can check them after
                // the dialog has closed.
                columns[0] = list.Columns[0].Text;
                columns[1] = list.Columns[1].Text;
                // First throws if no row has that text. The test then fails instead of pressing OK
                // with nothing selected.
                list.Items.Cast<ListViewItem>().First(i => i.Text == info).Selected = true;
                // DoEvents lets the selection change be handled before OK reads it.
                Application.DoEvents();
                Harness.Press(d, "OK");
            };
        }

        [Fact]
        public void Loading_FillsTheListsWithoutRepeats_AndShowsBothButtons()
        {
            // Key 1 appears twice in the message but Tall is listed once, and both lists keep the
            // message's order.
            using (Harness h = Loaded(Message(Harness.Ns, true), Harness.Pressing("OK")))
            {
                Assert.Equal("Nya definitioner inlästa!", h.Seen.Last());
                Assert.Equal(new[] { "P-TIM=Timmer", "P-MAS=Massa" }, Defined(h, "DefinedProducts"));
                // Each species entry is its info and name, in the order T1, G1, B1.
                Assert.Equal(new[] { "T1=Tall", "G1=Gran", "B1=Björk" }, Defined(h, "DefinedSpecies"));
                Assert.True(h.Get<ToolStripButton>("tsbIncProdGet").Visible);
                Assert.True(h.Get<ToolStripButton>("tsbSpeciesGroupGet").Visible);
            }
        }

        [Fact]
        public void OtherNamespace_SchemaFault_And_NotXml_AreRefusedAndAddNothing()
        {
            // Three bad files in turn: a wrong namespace, a schema fault from the missing
            // SpeciesGroupName, and 3,000,001 bytes that are not XML.
            using (Harness h = Loaded(Message("urn:other", true), Harness.Pressing("OK")))
            {
                Assert.Equal("HPR-meddelandet har felaktigt namespace (urn:other)", h.Seen.Last());
                h.Then(Harness.ChoosingFile(Harness.TempFile(Message(Harness.Ns, false), ".hpr"))).Then(Harness.Pressing("OK"));
                h.Click("läsInHPRdefinitionerToolStripMenuItem");
                Assert.Contains("SpeciesGroupInfo", h.Seen.Last());
                // Over 3,000,000 bytes, so the wait window is shown first.
                h.Then(Harness.ChoosingFile(Harness.TempFile(new string('x', 3000001), ".hpr"))).Then(Harness.Pressing("OK"));
                h.Click("läsInHPRdefinitionerToolStripMenuItem");
                // Six texts have been seen across the three refused files. No Wait window may
                // still be visible, even though reading the last file failed.
                Assert.Equal(6, h.Seen.Count);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Wait && f.Visible);
                // Nothing from any refused file reaches the lists, and the fetch button stays
                // hidden.
                Assert.Empty(Defined(h, "DefinedProducts"));
                Assert.Empty(Defined(h, "DefinedSpecies"));
                Assert.False(h.Get<ToolStripButton>("tsbIncProdGet").Visible);
            }
        }

        [Fact]
        public void HamtaProdukt_AddsThePickedProductToTheItem()
        {
            using (Harness h = Loaded(Message(Harness.Ns, true), Harness.Pressing("OK")))
            {
                string[] columns = new string[2];
                // P-MAS is the unclassified Massa product, so products of that kind can be fetched
                // too.
                h.Then(Picking("P-MAS", columns));
                h.Click("tsbIncProdGet");
                Assert.Equal(new[] { "ProductInfo", "ProductName" }, columns);
                // Only the info is written, as ProductInfo under IncludedProducts, and the tree
                // node shows that same info.
                Assert.Equal(new[] { "P-MAS" }, h.El("IncludedProducts").Elements(X + "ProductInfo").Select(e => e.Value));
                Assert.Equal("P-MAS", h.Tree("tvIncProd").Nodes[0].Text);
                // Cancelling the dialog adds nothing, so IncludedProducts still holds the single
                // element.
                h.Then(Harness.Pressing("Avbryt"));
                h.Click("tsbIncProdGet");
                Assert.Single(h.El("IncludedProducts").Elements());
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void HamtaTradslagsgrupp_AddsASpeciesGroupWithThePickedInfo()
        {
            using (Harness h = Loaded(Message(Harness.Ns, true), Harness.Pressing("OK")))
            {
                string[] columns = new string[2];
                h.Then(Picking("G1", columns));
                h.Click("tsbSpeciesGroupGet");
                Assert.Equal(new[] { "SpeciesGroupInfo", "SpeciesGroupName" }, columns);
                XElement item = h.El("HPRCMSettingsItem");
                // The picked group is appended after the three default groups Tall, Gran and
                // Björk, with G1 as its SpeciesGroupInfo, so it becomes the fourth node.
                Assert.Equal(new[] { "Tall", "Gran", "Björk", "G1" }, item.Elements(X + "HPRCMSpeciesGroup").Select(g => g.Element(X + "SpeciesGroupInfo").Value));
                Assert.Equal("G1", h.Tree("tvSpecGroup").Nodes[3].Text);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }
    }
}
