/*
 * Tests the RSA-key signing button, the certificate signing button and the verify button by
 * driving the form through the harness and reading the message that each verification shows. The
 * static constructor runs once before any test in the class. It gives the tests a fresh
 * configuration folder and imports the test certificate there, so signing uses only that folder's
 * key container and store. Every test reads verification the same way: it answers the result box
 * with OK and compares the text shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;
using Xunit;

namespace VeldaRen.Tests
{
    /// <summary>
    /// "Signera (RSA)", "Signera (cert)" and "Verifiera". The key container and the certificate
    /// store are the test's own: XDG_CONFIG_HOME points at a temporary folder, and the test's
    /// certificate (subject CN=VeldaRen Test, O=VeldaRen) is imported there with its private key.
    /// </summary>
    public class SigningTests
    {
        static readonly XNamespace Ds = "http://www.w3.org/2000/09/xmldsig#";

        static SigningTests()
        {
            // The GUID in the folder name keeps repeated or parallel runs from sharing one
            // configuration folder.
            string home = Path.Combine(Path.GetTempPath(), "veldaren-sign-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // The variable is set before certmgr starts, so the child process inherits it and
            // imports into the temporary store.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "signer.pfx");
            using (Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -p veldaren My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is redirected and read to the end before waiting, so a full output pipe
                // cannot stall certmgr while WaitForExit waits for it.
                certmgr.StandardOutput.ReadToEnd();
                certmgr.WaitForExit();
            }
        }

        static string Verify(Harness h)
        {
            h.Then(Harness.Pressing("OK"));
            h.Click("btnCheckSign");
            // Only the newest message is returned; earlier messages from the same test stay in
            // Seen.
            return h.Seen.Last();
        }

        static void AssertValidatesAgainstTheSchema(Harness h)
        {
            string error = null;
            // The ?? keeps only the first validation message, so the assertion reports the
            // earliest schema fault and not the last.
            h.Doc.Validate(h.Get<XmlSchemaSet>("HPRCMSSchemaSet"), (o, e) => error = error ?? e.Message);
            Assert.Null(error);
        }

        [Fact]
        public void Rsa_SignedIsValid_ChangedAfterwardsOrUnsignedIsNot()
        {
            using (Harness h = new Harness())
            {
                h.Click("nyttToolStripMenuItem");
                // A new document has no signature yet, so verification must fail before anything
                // is signed.
                Assert.Equal("Signaturen är inte giltig", Verify(h));
                h.Click("btnSignRSA");
                Assert.NotNull(h.Doc.Root.Element(Ds + "Signature"));
                AssertValidatesAgainstTheSchema(h);
                Assert.Equal("Signaturen är giltig", Verify(h));
                // Changing the title after signing must make verification fail, because the title
                // is part of the signed content.
                h.Get<TextBox>("tbHPRCMSTitle").Text = "Ändrad efter signering";
                Assert.Equal("Signaturen är inte giltig", Verify(h));
                h.Click("btnSignRSA");
                // Signing a second time must replace the old Signature element and never add
                // another one.
                Assert.Single(h.Doc.Root.Elements(Ds + "Signature"));
                Assert.Equal("Signaturen är giltig", Verify(h));
            }
        }

        [Fact]
        public void Certificate_PickedInTheList_SignsAValidSignature()
        {
            using (Harness h = new Harness())
            {
                string[] listed = null;
                h.Then(d =>
                {
                    // The predicate accepts any ListView, so the first list found in the dialog is
                    // taken as the certificate list.
                    ListView list = Harness.Find<ListView>(d, l => true);
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text).ToArray();
                    list.Items[0].Selected = true;
                    Harness.Press(d, "OK");
                });
                h.Click("btnSignCert");
                // Only the one imported certificate may be listed, because the store belongs to
                // the test alone.
                Assert.Equal(new[] { "CN=VeldaRen Test, O=VeldaRen|CN=VeldaRen Test, O=VeldaRen" }, listed);
                // The whole subject is written, and found again in the store when verifying.
                Assert.Equal("CN=VeldaRen Test, O=VeldaRen", h.Doc.Descendants(Ds + "X509SubjectName").Single().Value);
                AssertValidatesAgainstTheSchema(h);
                Assert.Equal("Signaturen är giltig", Verify(h));
                // The next certificate dialog is cancelled, and the document text must then stay
                // exactly as it was when signed.
                h.Then(Harness.Pressing("Avbryt"));
                string signed = h.Doc.ToString();
                h.Click("btnSignCert");
                Assert.Equal(signed, h.Doc.ToString());
            }
        }
    }
}
