/*
 * Tests the XML text editor under Verktyg and the StemInfo result-request dialog. Each dialog gets
 * a handler that sets its controls and presses a button. Editing and Choosing build those
 * handlers: the first rewrites the dialog's multiline text, and the second clears every value
 * check box and then ticks the named values with their quantities. Results are checked in the
 * document, the trees, the result text box and the validation label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>Verktyg > XMLEdit and the StemInfo result request.</summary>
    public class XmlEditAndStemInfoTests
    {
        static readonly XNamespace X = Harness.X;

        /// <summary>
        /// The edit function receives the dialog's current XML text and returns the replacement.
        /// The button text names what to press afterwards, such as OK or Avbryt.
        /// </summary>
        static Action<Form> Editing(Func<string, string> edit, string button)
        {
            return d =>
            {
                // The multiline predicate picks the XML text box and skips any single-line boxes
                // on the dialog.
                TextBox text = Harness.Find<TextBox>(d, t => t.Multiline);
                text.Text = edit(text.Text);
                Harness.Press(d, button);
            };
        }

        [Fact]
        public void XmlEdit_AChangeReachesTheTree()
        {
            using (Harness h = new Harness())
            {
                h.Then(Editing(t => t.Replace("<HPRCMSettingsTitle>Ny installning<", "<HPRCMSettingsTitle>Från text<"), "OK"));
                h.Click("xMLEditToolStripMenuItem");
                Assert.Equal("Från text", h.Tree("tvItems").Nodes[0].Text);
                Assert.Equal("Från text", h.El("HPRCMSettingsTitle").Value);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
            }
        }

        [Fact]
        public void XmlEdit_ASchemaFaultGivesTheRedLabel_AndTextThatDoesNotParseKeepsTheDialogOpen()
        {
            using (Harness h = new Harness())
            {
                h.Then(d =>
                {
                    TextBox text = Harness.Find<TextBox>(d, t => t.Multiline);
                    string valid = text.Text;
                    // The unfinished start tag cannot be parsed, so pressing OK must show a read
                    // error and keep the dialog open for the second attempt.
                    text.Text = "<HPRCalculationModule";
                    Harness.Press(d, "OK");
                    // Removing the item title gives text that parses but fails the schema. It is
                    // accepted and then validated.
                    text.Text = valid.Replace("<Title>Nytt installningselement</Title>", "");
                    Harness.Press(d, "OK");
                }).Then(Harness.Pressing("OK")).Then(Harness.Pressing("OK"));
                h.Click("xMLEditToolStripMenuItem");
                Assert.StartsWith("XML-texten kunde inte läsas:", h.Seen[1]);
                Assert.Contains("HPRCalculationModule.xsd", h.Seen.Last());
                Assert.Equal("Default inställning validerade inte mot schemat HPRCalculationModule.xsd", h.Label("lblValResult"));
                Assert.False(h.Get<GroupBox>("gbSettingsItem").Enabled);
            }
        }

        [Fact]
        public void XmlEdit_CancelChangesNothing()
        {
            using (Harness h = new Harness())
            {
                XDocument before = h.Doc;
                h.Then(Editing(t => t.Replace("Ny installning", "Ändrad"), "Avbryt"));
                h.Click("xMLEditToolStripMenuItem");
                // Cancelling must keep the very same document instance, not just equal content.
                Assert.Same(before, h.Doc);
                Assert.Equal(XDocument.Parse(Harness.Resource("Empty")).ToString(), h.Doc.ToString());
                Assert.Equal("Ny installning", h.Tree("tvItems").Nodes[0].Text);
            }
        }

        /// <summary>
        /// Arguments come in pairs, a value name followed by its quantity text. With no arguments,
        /// every box is left unticked.
        /// </summary>
        static Action<Form> Choosing(params string[] valueAndQuantity)
        {
            return d =>
            {
                // All boxes are cleared first, so only the named values end up chosen, whatever
                // the dialog showed on opening.
                foreach (CheckBox box in d.Controls.Find("tlpValues", true)[0].Controls.OfType<CheckBox>()) { box.Checked = false; }
                // For example, the pair ("StemVolume", "Solid volume on bark") ticks cbStemVolume
                // and sets cbxStemVolume to that text, and the index then moves on by two.
                for (int i = 0; i < valueAndQuantity.Length; i += 2)
                {
                    ((CheckBox)d.Controls.Find("cb" + valueAndQuantity[i], true)[0]).Checked = true;
                    ((ComboBox)d.Controls.Find("cbx" + valueAndQuantity[i], true)[0]).SelectedItem = valueAndQuantity[i + 1];
                }
                Harness.Press(d, "OK");
            };
        }

        [Fact]
        public void StemInfo_TwoChosenValuesBecomeAResult_ShownChosenAgain_AndNoneRemovesIt()
        {
            using (Harness h = new Harness())
            {
                h.Then(Choosing("StemVolume", "Solid volume on bark", "StumpWeight", "Fresh weight"));
                h.Click("tsbStemInfo");
                TreeView tv = h.Tree("tvResults");
                Assert.Equal(new[] { "StemInfo" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tv.SelectedNode = tv.Nodes[0];
                // The info text has a heading, then one line per chosen value with its quantity in
                // brackets.
                Assert.Equal("StamInfo" + Environment.NewLine + Environment.NewLine + "Efterfrågad information: " + Environment.NewLine
                    + "StemVolume (Solid volume on bark)" + Environment.NewLine + "StumpWeight (Fresh weight)" + Environment.NewLine, h.Get<RichTextBox>("rtxbResultInfo").Text);
                string[] shown = null;
                h.Then(d =>
                {
                    // This reads back the ticked boxes with their combo text. It relies on each
                    // check box's text matching the suffix of its combo box name.
                    shown = d.Controls.Find("tlpValues", true)[0].Controls.OfType<CheckBox>().Where(b => b.Checked)
                        .Select(b => b.Text + "=" + ((ComboBox)d.Controls.Find("cbx" + b.Text, true)[0]).Text).ToArray();
                    Harness.Press(d, "Avbryt");
                });
                h.Click("tsbResultEdit");
                Assert.Equal(new[] { "StemVolume=Solid volume on bark", "StumpWeight=Fresh weight" }, shown);
                Assert.Equal("Inställningsdokumentet validerat", h.Label("lblValResult"));
                // Choosing nothing must remove the ResultRequest element and empty the results
                // tree.
                h.Then(Choosing());
                h.Click("tsbStemInfo");
                Assert.Null(h.Doc.Descendants(X + "ResultRequest").FirstOrDefault());
                Assert.Empty(tv.Nodes);
            }
        }

        [Fact]
        public void StemInfo_Avbryt_LeavesTheDocumentAsItWas()
        {
            using (Harness h = new Harness())
            {
                string blank = h.Doc.ToString();
                // Avbryt on a document without a request must not add one.
                h.Then(Harness.Pressing("Avbryt"));
                h.Click("tsbStemInfo");
                Assert.Equal(blank, h.Doc.ToString());
                h.Then(Choosing("StemVolume", "Solid volume on bark"));
                h.Click("tsbStemInfo");
                string chosen = h.Doc.ToString();
                // Avbryt on an existing request must leave it exactly as it was chosen.
                h.Then(Harness.Pressing("Avbryt"));
                h.Click("tsbStemInfo");
                Assert.Equal(chosen, h.Doc.ToString());
            }
        }
    }
}
