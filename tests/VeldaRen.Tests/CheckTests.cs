/*
 * Tests the settings-document check. Each test opens or creates a document through Harness and
 * queues the answer for the message the check may raise. It then clicks the check menu item and
 * inspects the document, the settings tree and the result label.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>Verktyg > Kontrollera inställningsdokument.</summary>
    public class CheckTests
    {
        static readonly XNamespace X = Harness.X;

        /// <summary>
        /// Adds an IncludedProducts list with Timmer twice after the first GeographicalRestriction,
        /// giving the check a repeated product to find.
        /// </summary>
        static void TwoProducts(XDocument doc)
        {
            doc.Descendants(X + "GeographicalRestriction").First().AddAfterSelf(new XElement(X + "IncludedProducts",
                new XElement(X + "ProductInfo", "Timmer"), new XElement(X + "ProductInfo", "Massa & Flis"), new XElement(X + "ProductInfo", "Timmer")));
        }

        [Fact]
        public void RepeatedProduct_OK_RemovesTheRepeat()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoProducts);
                // The answer is queued before the click that shows the message.
                h.Then(Harness.Pressing("OK"));
                h.Click("kontrolleraInställningsdokumentToolStripMenuItem");
                // Seen collects the texts of shown messages; the last one names the repeated
                // product.
                Assert.Contains("Timmer, ", h.Seen.Last());
                // Answering OK keeps the first of each repeated product, so three entries become
                // two in their original order.
                Assert.Equal(new[] { "Timmer", "Massa & Flis" }, h.El("IncludedProducts").Elements().Select(e => e.Value));
                Assert.Equal("Inställningsdokumentet kontrollerat", h.Label("lblCheckResult"));
            }
        }

        [Fact]
        public void RepeatedProduct_Cancel_KeepsItAndMarksTheSettingRed()
        {
            using (Harness h = new Harness())
            {
                h.OpenEdited("Default_Marklund_20130210", TwoProducts);
                h.Then(Harness.Pressing("Cancel"));
                h.Click("kontrolleraInställningsdokumentToolStripMenuItem");
                // Answering Cancel leaves all three entries in place.
                Assert.Equal(3, h.El("IncludedProducts").Elements().Count());
                TreeNode setting = h.Tree("tvItems").Nodes[0];
                Assert.Equal(System.Drawing.Color.Red, setting.ForeColor);
                // The tooltip is the setting's own text followed by one line for each problem
                // found.
                Assert.Equal("Hela landet" + System.Environment.NewLine + " ->IncludedProducts: Timmer,  definierad(e) flera gånger." + System.Environment.NewLine, setting.ToolTipText);
                Assert.StartsWith("Kontroll misslyckades", h.Label("lblCheckResult"));
            }
        }

        [Fact]
        public void RepeatedSpeciesGroup_IsFoundAndMarked()
        {
            using (Harness h = new Harness())
            {
                // Renaming the second species group to Tall makes its name repeat.
                h.OpenEdited("Default_Marklund_20130210", d => d.Descendants(X + "SpeciesGroupInfo").ElementAt(1).Value = "Tall");
                h.Then(Harness.Pressing("OK"));
                h.Click("kontrolleraInställningsdokumentToolStripMenuItem");
                Assert.Contains("Tall, ", h.Seen.Last());
                Assert.Equal(System.Drawing.Color.Red, h.Tree("tvItems").Nodes[0].ForeColor);
                Assert.Contains(" ->SpeciesGroupInfo: Tall, ", h.Tree("tvItems").Nodes[0].ToolTipText);
                // Unlike the product list, the repeated species group is reported and marked, but
                // no group is removed.
                Assert.Equal(3, h.Doc.Descendants(X + "HPRCMSpeciesGroup").Count());
            }
        }

        [Fact]
        public void CleanDocument_IsGreen_AndAnEditClearsTheResult()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                h.Click("kontrolleraInställningsdokumentToolStripMenuItem");
                // A new document has nothing to report, so no message is shown.
                Assert.Empty(h.Seen);
                Assert.Equal("Inställningsdokumentet kontrollerat", h.Label("lblCheckResult"));
                Assert.Equal(System.Drawing.Color.Green, h.Get<Label>("lblCheckResult").ForeColor);
                // Any edit clears the earlier check result.
                h.Click("tsbSettingsItemNew");
                Assert.Equal("", h.Label("lblCheckResult"));
            }
        }
    }
}
