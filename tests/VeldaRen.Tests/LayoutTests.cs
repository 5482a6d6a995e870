/*
 * Checks that controls in the main window, the species group edit dialog and the result edit
 * dialog are tall enough and lie whole inside every enclosing client area. Each dialog is opened
 * by selecting a node and clicking an edit button, with its checks queued before that click.
 */
using System.Windows.Forms;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>The layout of the windows under the platform's own layout engine.</summary>
    public class LayoutTests
    {
        /// <summary>Asserts that a control is at least minHeight high and lies whole inside the client
        /// area of each of its parents, up to its window's.</summary>
        static void AssertShown(Control control, int minHeight)
        {
            Assert.True(control.Height >= minHeight, control.Name + " is " + control.Height + " px high");
            // Bounds are in the parent's coordinates, so they are mapped to screen once. The loop
            // then compares them with each ancestor's client area, also in screen coordinates, and
            // ends at the window, whose Parent is null.
            System.Drawing.Rectangle shown = control.Parent.RectangleToScreen(control.Bounds);
            for (Control c = control.Parent; c != null; c = c.Parent)
            {
                Assert.True(c.RectangleToScreen(c.ClientRectangle).Contains(shown), control.Name + " " + shown + " lies outside " + c.Name + " " + c.RectangleToScreen(c.ClientRectangle));
            }
        }

        [Fact]
        public void Windows_ShowTheirControlsInsideTheWindow()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                AssertShown(h.Get<TextBox>("txbItemDesc"), 20);
                // A group must be selected for the edit button to open its dialog. Here it is the
                // second default group.
                h.Tree("tvSpecGroup").SelectedNode = h.Tree("tvSpecGroup").Nodes[1];
                h.Then(d =>
                {
                    // DoEvents lets the dialog finish its layout before any sizes are read.
                    Application.DoEvents();
                    AssertShown(Harness.Field<DataGridView>(d, "dataGridView1"), 60);
                    AssertShown(Harness.Field<DataGridView>(d, "dataGridView2"), 60);
                    AssertShown(Harness.Field<Button>(d, "btnOK"), 20);
                    AssertShown(Harness.Field<Button>(d, "btnCncl"), 20);
                    Harness.Press(d, "Avbryt");
                });
                h.Click("tsbSpecGroupEdit");
                h.Tree("tvResults").SelectedNode = h.Tree("tvResults").Nodes[0];
                h.Then(d =>
                {
                    Application.DoEvents();
                    foreach (string box in new[] { "cbNeedles", "cbBranches", "cbTopThin", "cbTopThick", "cbStemIncProd" })
                    {
                        CheckBox check = Harness.Field<CheckBox>(d, box);
                        // The minimum is each check box's own preferred height, so its text is not
                        // cut off.
                        AssertShown(check, check.PreferredSize.Height);
                    }
                    Harness.Press(d, "Cancel");
                });
                h.Click("tsbResultEdit");
            }
        }
    }
}
