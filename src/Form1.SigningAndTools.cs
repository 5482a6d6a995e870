/*
 * Signs and verifies the settings document XHPRCMS with enveloped XML signatures, handles form
 * events that edit CurrentHPRCMS, loads the validation schemas from resources, and imports product
 * and species definitions from .hpr files. Signing round-trips XHPRCMS through an XmlDocument: any
 * old signature is removed, a new signature is appended, and the result is stored back before
 * UpdMain refreshes the form. Verification chooses a certificate from the user's store when the
 * signature carries an X509SubjectName, and the RSA key container otherwise. The methods share the
 * state flags UpdUI and SettingsValidated, the two schema sets, and the DefinedProducts and
 * DefinedSpecies lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.IO;

namespace VeldaRen
{
    public partial class Form1 : Form
    {
        #region signering och verifiering

        /// <summary>
        /// Builds an XmlDocument copy of XHPRCMS, signs it with the chosen key and writes it back
        /// to XHPRCMS. The document is only replaced when a key was obtained. A choice other than
        /// "Certificate" or "RSAKey" signs nothing, but still stores the document with its old
        /// signature removed.
        /// </summary>
        private void HPRCMSSign(String signaturechoice)
        {
            try
            {
                XmlDocument Doc = new XmlDocument();
                // Verification loads the document the same way, so both digests are computed over
                // the same node set.
                Doc.PreserveWhitespace = false;
                Doc.LoadXml(XHPRCMS.ToString());

                XmlNamespaceManager ns = new XmlNamespaceManager(Doc.NameTable);
                ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                var Signature = Doc.DocumentElement.SelectSingleNode("//ds:Signature", ns) as XmlElement;
                if (Signature != null)
                {
                    // The old signature must go first. The verifiers throw when they find two
                    // Signature elements, and the enveloped transform only leaves out the
                    // signature being computed, so an old one would be digested.
                    Doc.DocumentElement.RemoveChild(Signature);
                }



                // The flag turns false when the user cancels certificate selection, leaving
                // XHPRCMS untouched.
                Boolean SignSucess = true; // Kontroll för lyckad signering (nästlade funktioner kan ha returvärde, men kan behöva flaggor här för att styra - därför sker kontroll nedan)
                if (signaturechoice == "Certificate")
                {
                    X509Certificate2 cert = SelectCertificate();
                    if (cert != null)
                    {
                        SignXmlwithCertificate(Doc, cert);
                    }
                    else
                    {
                        SignSucess = false;
                    }
                }
                else if (signaturechoice == "RSAKey")
                {
                    RSA RSAKey = SelectRSAKey();
                    if (RSAKey != null)
                    {
                        SignXmlwithRSAKey(Doc, RSAKey);
                    }
                    else
                    {
                        SignSucess = false;
                    }
                }
                if (SignSucess)
                {
                    // The signed text is parsed into a new XDocument, so XHPRCMS becomes a new
                    // object rather than an edited one.
                    XHPRCMS = new XDocument(XDocument.Parse(Doc.OuterXml));
                    UpdMain();
                }
            }
            catch (Exception e)
            {
                // Failures while loading or signing end here with XHPRCMS unchanged.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Appends an enveloped signature over the whole document to the root element, using the
        /// certificate's private key. Only the subject name goes into KeyInfo, so
        /// HPRCMSCheckSigning must find the same certificate in its own store.
        /// </summary>
        private void SignXmlwithCertificate(XmlDocument Doc, X509Certificate2 Cert)
        {
            if (Doc == null)
            {
                throw new ArgumentException("Inget dokument att signera");
            }
            if (Cert == null)
            {
                throw new ArgumentException("Inget certifikat att signera med");
            }

            // Create a SignedXml object.

            SignedXml signedXml = new SignedXml(Doc);
            // Add the key to the SignedXml document.
            signedXml.SigningKey = Cert.PrivateKey;

            //Skapa keyinfo med certifikatets namn, annars krävs den publika nyckeln när man verifierar signaturen
            KeyInfo keyinfo = new KeyInfo();
            KeyInfoX509Data keyinfodata = new KeyInfoX509Data();
            // The full Subject string is written as X509SubjectName, and verification compares
            // against it exactly.
            keyinfodata.AddSubjectName(Cert.Subject);
            keyinfo.AddClause(keyinfodata);
            signedXml.KeyInfo = keyinfo;

            // Kanoniseringen sker automatiskt
            // Create a reference to be signed.
            Reference reference = new Reference();
            // An empty URI references the entire document that contains the signature.
            reference.Uri = "";

            // Add an enveloped transformation to the reference.
            XmlDsigEnvelopedSignatureTransform xmldsigenvsignaturetransform
              = new XmlDsigEnvelopedSignatureTransform();
            // Without the enveloped transform the Signature element, which sits inside the signed
            // root, would become part of its own digest and never verify.
            reference.AddTransform(xmldsigenvsignaturetransform);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature.
            XmlElement xmldsig = signedXml.GetXml();

            // Append the element to the XML document.
            Doc.DocumentElement.AppendChild(Doc.ImportNode(xmldsig, true));

        }

        /// <summary>
        /// Lets the user pick one certificate from the current user's personal store. Only
        /// certificates valid at the current time are offered. Returns null on cancel or on a
        /// cryptographic error.
        /// </summary>
        private X509Certificate2 SelectCertificate()
        {

            try
            {
                // Get the certificate store for the current user.
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                // OpenExistingOnly does not create the store; if it is missing a
                // CryptographicException is thrown and handled below.
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Collection coll = store.Certificates;
                X509Certificate2Collection fcollection =
                    coll.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                X509Certificate2Collection scollection =
                    X509Certificate2UI.SelectFromCollection(
                        fcollection, "Tillgängliga certifikat",
                    "Välj ett certifikat att signera inställningsdokumentet med",
                    X509SelectionFlag.SingleSelection);

                store.Close();
                if (scollection.Count > 0)
                {
                    // SingleSelection means at most one certificate comes back.
                    return scollection[0];
                }
                else
                {
                    return null;
                }

            }
            // Hantering om funktionen ovan misslyckas med att hitta en lämplig signeringsnyckel
            catch (System.Security.Cryptography.CryptographicException)
            {
                // Only the console is told; the null return makes HPRCMSSign leave the document
                // unchanged.
                Console.WriteLine("Kunde inte använda detta certifikat");
                return null;
            }


        }

        /// <summary>
        /// Opens the RSA key in the named CSP container, creating and persisting a new key pair
        /// there if the container is empty. The same container name is used for verification, so
        /// signing and checking under the same user share the pair. It never returns null.
        /// </summary>
        private RSA SelectRSAKey()
        {

            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(
                new CspParameters { KeyContainerName = "HPRCMS_DSIG_RSA_KEY"});

            return rsaKey;
        }

        /// <summary>
        /// Works like SignXmlwithCertificate, but with the given RSA key and an empty KeyInfo.
        /// </summary>
        private void SignXmlwithRSAKey(XmlDocument Doc, RSA Key)
        {

            if (Doc == null)
            {
                throw new ArgumentException("Inget dokument att signera");
            }
            if (Key == null)
            {
                throw new ArgumentException("Ingen nyckel att signera med");
            }
            // Create a SignedXml object.

            SignedXml signedXml = new SignedXml(Doc);

            // Add the key to the SignedXml document.
            signedXml.SigningKey = Key;

            // Add KeyInfo
            KeyInfo keyinfo = new KeyInfo();
            // The empty KeyInfo writes no X509SubjectName, which makes HPRCMSCheckSigning verify
            // such a document with the container key.
            signedXml.KeyInfo = keyinfo;

            // Create a reference to be signed.
            Reference reference = new Reference();
            reference.Uri = "";

            // Add an enveloped transformation to the reference.
            XmlDsigEnvelopedSignatureTransform xmldsigenvsignaturetransform
              = new XmlDsigEnvelopedSignatureTransform();

            reference.AddTransform(xmldsigenvsignaturetransform);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature.
            XmlElement xmldsig = signedXml.GetXml();

            // Append the element to the XML document.
            Doc.DocumentElement.AppendChild(Doc.ImportNode(xmldsig, true));

        }


        /// <summary>
        /// Returns true only when the Signature element directly under the root verifies. A
        /// document without such an element gives false. Any exception is shown and also gives
        /// false.
        /// </summary>
        private Boolean HPRCMSCheckSigning()
        {
            try
            {
                XmlDocument Doc = new XmlDocument();
                // Same load settings as HPRCMSSign, so the canonical form matches the one that was
                // signed.
                Doc.PreserveWhitespace = false;
                Doc.LoadXml(XHPRCMS.ToString());

                XNamespace dsig = "http://www.w3.org/2000/09/xmldsig#";



                //V1.1.2: Om signaturen är detaljrik (med emot X509SubjectName) ska signaturens subjektnamn finnas som nyckel till publikt certifikat i certifikatlistan.
                //I annat fall ska undertecknarens RSA-publikt nyckel i nyckelcontainern användas.
                if (XHPRCMS.Root.Element(dsig + "Signature") != null && (XHPRCMS.Root.Descendants(dsig + "X509SubjectName").Count() > 0))
                {
                    // Only the first X509SubjectName anywhere below the root is used; the Count
                    // check above guarantees one exists.
                    XElement XSubjectNameInDoc = XHPRCMS.Root.Descendants(dsig + "X509SubjectName").First();
                    if (XSubjectNameInDoc != null)
                    {
                        String SubjNameInSign = XHPRCMS.Root.Descendants(dsig + "X509SubjectName").First().Value;

                        // Searched by hand because the stored name may be the whole Subject or
                        // only its first part.
                        X509Store MyCertStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                        MyCertStore.Open(OpenFlags.OpenExistingOnly);

                        X509Certificate2 MySignCertificate = null;

                        // The loop stops at the first match, so when several certificates share a
                        // name, store enumeration order decides which one is used.
                        foreach (var certificate in MyCertStore.Certificates)
                        {
                            String SubjectDN = certificate.Subject;
                            // The name in the signature is the whole Subject, as signing writes it,
                            // or only its first part: the Subject cut at the first comma, e.g.
                            // "CN=Signer, O=Org" becomes "CN=Signer". Both comparisons are exact and
                            // case sensitive.
                            SubjectDN = SubjectDN.Split(',')[0];  //Plockar ut första - CN-delen
                            if (String.Equals(SubjNameInSign, certificate.Subject) || String.Equals(SubjNameInSign, SubjectDN))
                            {
                                MySignCertificate = certificate;
                                break;
                            }
                        }
                        MyCertStore.Close();

                        // When no certificate matches, control falls through to the RSA container
                        // check below instead of returning.
                        if (MySignCertificate != null)
                        {
                            return VerifyXmlWithCertificate(Doc, MySignCertificate);
                        }
                    }
                }
                // Reached for RSA-signed documents and for certificate-signed ones whose
                // certificate was not found; the latter are checked against the container key.
                if (XHPRCMS.Root.Element(dsig + "Signature") != null)
                {
                    //Skapa keycontainer för att läsa in vald nyckel
                    CspParameters cp = new CspParameters();
                    cp.KeyContainerName = "HPRCMS_DSIG_RSA_KEY";
                    // If the container is empty this creates a fresh key pair, and the check
                    // against it then returns false.
                    RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider(cp);
                    return VerifyXmlWithRSAKey(Doc, rsaKey);

                }
                return false; // Meddelandet innehåller ingen signatur
            }
            catch (Exception e)
            {
                // Errors such as two signatures or a malformed Signature element end here. The
                // caller then also shows its own "not valid" warning.
                MessageBox.Show("Signeringsfel: " + Environment.NewLine + e.Message);
                return false;
            }



        }

        /// <summary>
        /// Verifies the single Signature element against the given key and ignores any KeyInfo in
        /// the document. GetElementsByTagName matches the unprefixed name "Signature" at any depth,
        /// which is how SignedXml writes it.
        /// </summary>
        private bool VerifyXmlWithRSAKey(XmlDocument Doc, RSA Key)
        {

            // Create a new SignedXml object.
            SignedXml signedXml = new SignedXml(Doc);

            // Retrieve the value of the "Signature" element in the XML document.
            XmlNodeList nodeList = Doc.GetElementsByTagName("Signature");
            // Throw an exception if no signature was found.
            if (nodeList.Count <= 0)
            {
                // Thrown exceptions are caught in HPRCMSCheckSigning and reported there.
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            // Throw an exception if more than one signature was found.
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            // Load the first <signature> node.  
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature(Key);
        }


        /// <summary>
        /// Same as VerifyXmlWithRSAKey, but checks against the certificate's public key.
        /// </summary>
        private bool VerifyXmlWithCertificate(XmlDocument Doc, X509Certificate2 cert)
        {

            // Create a new SignedXml object.
            SignedXml signedXml = new SignedXml(Doc);

            // Retrieve the value of the "Signature" element in the XML document.
            XmlNodeList nodeList = Doc.GetElementsByTagName("Signature");
            // Throw an exception if no signature was found.
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            // Throw an exception if more than one signature was found.
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            // Load the first <signature> node.  
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature(cert, true);
        }

        #endregion

        #region (Form)Events
        private void btnCheckSign_Click(object sender, EventArgs e)
        {
            // A false result can come from a missing signature, a failed check or an error, and
            // each case gets the same warning.
            Boolean CheckSucess = HPRCMSCheckSigning();


            if (CheckSucess) { MessageBox.Show("Signaturen är giltig"); }
            else { MessageBox.Show("Signaturen är inte giltig", "Verifiering misslyckades", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
        
        private void btnSignCert_Click(object sender, EventArgs e)
        {
            HPRCMSSign("Certificate");
        }

        private void btnSignRSA_Click(object sender, EventArgs e)
        {
            HPRCMSSign("RSAKey");

        }        

        /// <summary>
        /// Mirrors the combo box into CopySettings. Nothing happens while UpdUI is set, so
        /// programmatic selection changes do not write to the document. Nothing happens either
        /// before a validated document is loaded.
        /// </summary>
        private void cbxCopySettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!this.UpdUI && this.CurrentHPRCMS != null &&  this.SettingsValidated)
            {
                // "Default" is represented by the absence of CopySettings, so the element is
                // removed rather than given that value.
                if (cbxCopySettings.SelectedItem.ToString() == "Default" ) 
                {
                    if (CurrentHPRCMS.Element(ns + "CopySettings") != null)
                    {
                        CurrentHPRCMS.Element(ns + "CopySettings").Remove();
                    }
                }
                else
                {
                    if (CurrentHPRCMS.Element(ns + "CopySettings") == null)
                    {
                        // A new element goes directly before the first HPRCMSettingsItem; an
                        // existing one keeps its place and only gets a new value.
                        CurrentHPRCMS.Element(ns + "HPRCMSettingsItem").AddBeforeSelf(new XElement(ns + "CopySettings", cbxCopySettings.SelectedItem.ToString()));
                    }
                    else
                    {
                        CurrentHPRCMS.Element(ns + "CopySettings").Value = cbxCopySettings.SelectedItem.ToString();
                    }

                }

            }
            
        }

        /// <summary>
        /// Copies the title text into the Title of the settings item at CurrentHPRCMSItemIndex and
        /// into its tree node. An index beyond the number of items is ignored.
        /// </summary>
        private void tbElementTitle_TextChanged(object sender, EventArgs e)
        {
            if (!this.UpdUI && this.CurrentHPRCMS != null && (CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Count() > 0) & tvItems.SelectedNode != null)
            {
                int HPRCMSItemIndex = CurrentHPRCMSItemIndex;

                var SettingsItems = CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem");
                if (HPRCMSItemIndex < SettingsItems.Count()) 
                {
                    SettingsItems.ElementAt(HPRCMSItemIndex).Element(ns + "Title").Value = tbElementTitle.Text;
                    // At level 1 the selected node is the item itself; otherwise the item's node
                    // is found among the selected node's children by the same index.
                    if (tvItems.SelectedNode.Level == 1)
                    {
                        tvItems.SelectedNode.Text = tbElementTitle.Text;
                    }
                    else
                    {
                        tvItems.SelectedNode.Nodes[HPRCMSItemIndex].Text = tbElementTitle.Text;
                    }
                }
            }

        }

        /// <summary>
        /// Lets tlp1 fill the panel only when the panel exceeds its minimum size in both
        /// directions. Otherwise it undocks tlp1 and sizes each direction separately: it leaves a
        /// 10-pixel margin where there is room and falls back to the minimum where there is not.
        /// For example, with a minimum of 600x400 and a panel of 800x300, the width becomes 790 and
        /// the height becomes 400.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            if (panel1.ClientSize.Width > tlp1.MinimumSize.Width & panel1.ClientSize.Height > tlp1.MinimumSize.Height )
            {
                tlp1.Dock = DockStyle.Fill;
            }
            else
            {
                if (tlp1.Dock == DockStyle.Fill)
                {
                    tlp1.Dock = DockStyle.None;
                }
                if (panel1.ClientSize.Width > tlp1.MinimumSize.Width)
                {
                    tlp1.Width = panel1.ClientSize.Width - 10;
                }
                else if (tlp1.Width > tlp1.MinimumSize.Width)
                {
                    tlp1.Width = tlp1.MinimumSize.Width;
                }
                if (panel1.ClientSize.Height > tlp1.MinimumSize.Height)
                {
                    tlp1.Height = panel1.ClientSize.Height - 10;
                }
                else if (tlp1.Height > tlp1.MinimumSize.Height)
                {
                    tlp1.Height = tlp1.MinimumSize.Height;
                }
            }

        }

        /// <summary>
        /// Hands XHPRCMS to the modal XML editor and, afterwards, takes its version back. It then
        /// revalidates, clears the last check result and refreshes. If the editor has disposed
        /// itself, XHPRCMS stays as it was.
        /// </summary>
        private void xMLEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Kör i ny dialog och hantera hela processen där

            XMLEdit XMLEditForm = new XMLEdit(this.XHPRCMS);

            XMLEditForm.ShowDialog();

            if (!XMLEditForm.IsDisposed)
            {
                this.XHPRCMS = XMLEditForm.XHPRCMS;
                XMLEditForm.Close();
                // SettingsValidated is set before UpdMain so the refresh uses the new validation
                // state.
                this.SettingsValidated = ValidateSettings();
                this.InvalidateCheckResult();
                this.UpdMain();
            }


        }

        private void tsbStemInfo_Click(object sender, EventArgs e)
        {
            if (this.CurrentHPRCMS != null & this.SettingsValidated)
            {
                // ResultRequest and StemInfo are created when missing so the dialog always
                // receives an element to edit; Avbryt removes what was created here.
                bool NewResultRequest = this.CurrentHPRCMS.Element(ns + "ResultRequest") == null;
                // When ResultRequest is new, StemInfo is new too; the short-circuit also avoids
                // reading a child of a missing element.
                bool NewStemInfo = NewResultRequest || this.CurrentHPRCMS.Element(ns + "ResultRequest").Element(ns + "StemInfo") == null;
                if (this.CurrentHPRCMS.Element(ns + "ResultRequest") == null) { this.CurrentHPRCMS.Add(new XElement(ns + "ResultRequest")); }
                if (this.CurrentHPRCMS.Element(ns + "ResultRequest").Element(ns + "StemInfo") == null) { this.CurrentHPRCMS.Element(ns + "ResultRequest").Add(new XElement(ns + "StemInfo")); }
                XElement XStemInfo = this.CurrentHPRCMS.Element(ns + "ResultRequest").Element(ns + "StemInfo");

                StemInfoDialog StemInfoDialog = new StemInfoDialog(XStemInfo);

                if (StemInfoDialog.ShowDialog() == DialogResult.OK)
                {
                    //StemInfo-objektet kan vara nytt eller förändrat
                    if (StemInfoDialog.XStemInfo != null)
                    {
                        // The dialog's element replaces the placeholder or old StemInfo in the
                        // same position.
                        this.CurrentHPRCMS.Element(ns + "ResultRequest").Element(ns + "StemInfo").ReplaceWith(StemInfoDialog.XStemInfo);
                    }
                    //StemInfo har ej heller funnits tidigare och uppdateringsrutinen kan fortsätta med nuläget
                    else
                    {
                        // A null StemInfo from the dialog means none is wanted. ResultRequest is
                        // also removed if this leaves it empty, so no empty parent remains.
                        this.CurrentHPRCMS.Element(ns + "ResultRequest").Element(ns + "StemInfo").Remove();
                        if (this.CurrentHPRCMS.Element(ns + "ResultRequest").Elements().Count() == 0)
                        {
                            this.CurrentHPRCMS.Element(ns + "ResultRequest").Remove();
                        }

                    }
                    // The settings view is refreshed only after an OK.
                    this.UpdSettingsInfo();
                }
                else
                {
                    // On cancel only the elements created above are removed; elements that existed
                    // before stay in the document.
                    if (NewStemInfo) { XStemInfo.Remove(); }
                    if (NewResultRequest) { this.CurrentHPRCMS.Element(ns + "ResultRequest").Remove(); }
                }



            }
        }

        private void txb_KeyDown_SupressEnter(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Loads an .hpr file and validates it against HPRSchemaSet. It then adds
        /// ProductInfo/ProductName pairs to DefinedProducts and SpeciesGroupInfo/SpeciesGroupName
        /// pairs to DefinedSpecies. Pairs are skipped when an equal InfoAndName is already present.
        /// The lists keep entries from earlier loads.
        /// </summary>
        private void läsInHPRDefinitionerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Wait Wait = new Wait();
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "Öppna hpr-meddelande";
            fd.Filter = ".hpr|*.hpr";
            if (System.Windows.Forms.DialogResult.OK == fd.ShowDialog())
            {
                FileInfo HPRFileInfo = new FileInfo(fd.FileName);
                // Files over 3,000,000 bytes show the wait window while loading; Refresh paints it
                // before the blocking load starts.
                if (HPRFileInfo.Length > 3000000)
                {
                    Wait.Show();
                    Wait.Refresh();
                }
                XDocument XHPRDoc = null;
                // A file that is not XML is reported, and the wait window is closed below.
                try
                {
                    XHPRDoc = XDocument.Load(fd.FileName);
                }
                catch (XmlException ex)
                {
                    MessageBox.Show(ex.Message, "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Validera inlästa hpr-dokumentet
                if (XHPRDoc != null && ValidateHPRMessage(XHPRDoc))
                {
                    foreach (XElement Prod in XHPRDoc.Descendants(ns + "ProductDefinition"))
                    {
                        if (Prod.Descendants(ns + "ProductInfo").Count() > 0)
                        {
                            String ProdName = "";
                            // The name is read from the parent of the first ProductInfo found, so
                            // ProductInfo may sit deeper than directly under ProductDefinition. A
                            // missing ProductName gives an empty name.
                            XElement ParentProd = Prod.Descendants(ns + "ProductInfo").First().Parent;
                            if (ParentProd.Element(ns + "ProductName") != null)
                            {
                                ProdName = ParentProd.Element(ns + "ProductName").Value;
                            }
                            IncProductsDialog.InfoAndName InfoAndName = new IncProductsDialog.InfoAndName(ParentProd.Element(ns + "ProductInfo").Value, ProdName);
                            if (!DefinedProducts.Contains(InfoAndName)){DefinedProducts.Add(InfoAndName);}
                        }
                    }
                    foreach (XElement Spec in XHPRDoc.Descendants(ns + "SpeciesGroupDefinition"))
                    {
                        if (Spec.Descendants(ns + "SpeciesGroupInfo").Count() > 0)
                        {
                            IncProductsDialog.InfoAndName InfoAndName = new IncProductsDialog.InfoAndName(Spec.Descendants(ns + "SpeciesGroupInfo").First().Value, Spec.Descendants(ns + "SpeciesGroupName").First().Value);
                            if (!DefinedSpecies.Contains(InfoAndName)) { DefinedSpecies.Add(InfoAndName); }
                        }
                    }

                    Wait.Close();

                    String MsgProductTxt = "";
                    String MsgSpeciesTxt = "";
                    String MsgTitle = "Felmeddelande";

                    // The buttons and messages depend on the whole accumulated lists. A file
                    // without products therefore reports none only if no earlier load added any.
                    if (DefinedProducts.Count > 0) {tsbIncProdGet.Visible = true;}
                    else {tsbIncProdGet.Visible = false; MsgProductTxt = "HPR-meddelandet innehöll inga ProductInfo-element";}

                    if (DefinedSpecies.Count > 0) { tsbSpeciesGroupGet.Visible = true; }
                    else { tsbSpeciesGroupGet.Visible = false; MsgSpeciesTxt = "HPR-meddelandet innehöll inga SpeciesGroupInfo-element"; }

                    if (MsgProductTxt == "" & MsgSpeciesTxt == "")
                    {
                        MsgProductTxt = "Nya definitioner inlästa!";
                        MsgTitle = "Inläsning av definitioner"; 
                    }
                    else
                    {
                        // If only species are missing, the text starts with an empty line followed
                        // by the species message.
                        MsgProductTxt = MsgProductTxt + Environment.NewLine + MsgSpeciesTxt;
                    }
                    
                    MessageBox.Show(MsgProductTxt, MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The validator has already shown its message; only the wait window needs
                    // closing here.
                    Wait.Close();
                }
            }
        }

        #endregion

        #region validering xml
        /// <summary>
        /// Fills HPRCMSSchemaSet, which must already exist, with the calculation-module,
        /// common-definition and xmldsig schemas. It then creates HPRSchemaSet from the
        /// harvested-production and common-definition schemas. Read errors are shown, and reading
        /// continues.
        /// </summary>
        private void SetupValidationSchemas()
        {

            TextReader tmp = new StringReader(VeldaRen.Properties.Resources.HPRCalculationModule);
            XmlSchema HPRCalcSchema = XmlSchema.Read(tmp,
                delegate(object o, ValidationEventArgs v)
                {
                    MessageBox.Show("Fel vid inläsning av HPRCMS-schema (internt applikationsfel)." + Environment.NewLine + v.Message, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                });

            // With no resolver, imported schemas are not fetched from outside, so the common
            // definitions are added to each set explicitly.
            this.HPRCMSSchemaSet.XmlResolver = null;
            this.HPRCMSSchemaSet.Add(HPRCalcSchema);

            tmp = new StringReader(VeldaRen.Properties.Resources.StanForD2010CommonDefinitions_V2p0);
            XmlSchema Stan4Sch = XmlSchema.Read(tmp,
                delegate(object o, ValidationEventArgs v)
                {
                    MessageBox.Show("Fel vid inläsning av HPRCMS-schema (internt applikationsfel)." + Environment.NewLine + v.Message, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                });

            this.HPRCMSSchemaSet.Add(Stan4Sch);

            tmp = new StringReader(VeldaRen.Properties.Resources.xmldsig_core_schema);

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.XmlResolver = null;
            // Only the xmldsig schema is read through an XmlReader that allows a DTD; the other
            // schemas are read directly from their strings.
            readerSettings.ProhibitDtd = false;

            XmlReader SigSchReader = XmlReader.Create(tmp, readerSettings);

            XmlSchema SigSch = XmlSchema.Read(SigSchReader,
                delegate(object o, ValidationEventArgs v)
                {
                    MessageBox.Show("Fel vid inläsning av xmldsig-core-schema (internt applikationsfel)." + Environment.NewLine + v.Message, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                });

            this.HPRCMSSchemaSet.Add(SigSch);

            // HPR-nödvändiga subset av standarderna
            this.HPRSchemaSet = new XmlSchemaSet();

            tmp = new StringReader(VeldaRen.Properties.Resources.HarvestedProduction_V2p0);
            XmlSchema HarvProdSch = XmlSchema.Read(tmp,
                delegate ( object  o, ValidationEventArgs v)
                {
                    MessageBox.Show("Fel vid inläsning av HarvestedProduction_V1p0 (internt applikationsfel)." + Environment.NewLine + v.Message, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                });

            this.HPRSchemaSet.Add(HarvProdSch);

            tmp = new StringReader(VeldaRen.Properties.Resources.StanForD2010CommonDefinitions_V2p0);
            XmlSchema CommonDefSch = XmlSchema.Read(tmp,
                delegate(object o, ValidationEventArgs v)
                {
                    MessageBox.Show("Fel vid inläsning av StanForD2010CommonDefinitions_V1p0 (internt applikationsfel)." + Environment.NewLine + v.Message, "Felmeddelande", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                });

            // The common definitions are parsed a second time because each set holds its own
            // schema objects.
            this.HPRSchemaSet.Add(CommonDefSch);
        }

        /// <summary>
        /// Returns false for a null document, for a root namespace that no schema in HPRSchemaSet
        /// targets, or for any validation error. Only the first error is shown: with three errors,
        /// one message appears and the result is false.
        /// </summary>
        private Boolean ValidateHPRMessage(XDocument XHPRDoc)
        {
            Boolean result = true;

            if (XHPRDoc != null)
            {

                if (HPRSchemaSet.Contains(XHPRDoc.Root.Name.Namespace.ToString()))
                {
                    XHPRDoc.Validate(HPRSchemaSet, (o, v) =>
                    {
                        if (result)
                        {
                            MessageBox.Show(v.Message, "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        result = false;
                    });
                }else{
                    MessageBox.Show("HPR-meddelandet har felaktigt namespace (" + XHPRDoc.Root.Name.Namespace.ToString() + ")", "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        #endregion 

        /// <summary>
        /// Gives the dialog every StemDefaultValues element. On OK it replaces them with the
        /// dialog's elements, placed directly after the last HPRCMSettingsItem. On cancel the
        /// document is not touched.
        /// </summary>
        private void btnStemValues_Click(object sender, EventArgs e)
        {
            if (CurrentHPRCMS != null)
            {
                StemDefaultValues StemDefaultValuesInst = new StemDefaultValues();
                StemDefaultValuesInst.XStemDefaultValues = CurrentHPRCMS.Elements(ns + "StemDefaultValues");

                if (StemDefaultValuesInst.ShowDialog() == DialogResult.OK)
                {
                    CurrentHPRCMS.Elements(ns + "StemDefaultValues").Remove();
                    CurrentHPRCMS.Elements(ns + "HPRCMSettingsItem").Last().AddAfterSelf(StemDefaultValuesInst.XStemDefaultValues);
                }

            }

        }

        #region Form dispose
        protected override void Dispose(bool disposing)
        {
            // Under Mono the grids raise RowsRemoved while they are disposed; the handlers leave
            // the document alone while UpdUI is set.
            UpdUI = true;
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        
    }//End of Form
}
