using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace VeldaRen
{
    /// <summary>
    /// Edits the whole settings document as XML text. XHPRCMS is the caller's document until OK
    /// parses the text into a new one; a text that does not parse is reported and the dialog
    /// stays open.
    /// </summary>
    public partial class XMLEdit : Form
    {
        public XDocument XHPRCMS;

        public XMLEdit(XDocument XHPRCMS)
        {
            InitializeComponent();
            this.XHPRCMS = XHPRCMS;
            if (XHPRCMS != null)
            {
                txbXML.Text = XHPRCMS.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                XHPRCMS = XDocument.Parse(txbXML.Text);
                DialogResult = DialogResult.OK;
            }
            catch (XmlException ex)
            {
                MessageBox.Show("XML-texten kunde inte läsas:" + Environment.NewLine + ex.Message, "Felmeddelande", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
