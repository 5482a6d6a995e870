// Stand-in for X509Certificate2UI (System.Security), whose SelectFromCollection Mono leaves
// unimplemented (it throws NotImplementedException). src/VeldaRen.csproj compiles this file into
// the program only where the platform lacks the real one (not on Windows); being in the
// program's own namespace, it is found before the framework's class. It has the one member the
// program calls: a modal list of the collection's certificates (subject, issuer, valid to) from
// which the user picks; cancelling gives an empty collection.
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace VeldaRen
{
    public static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            X509Certificate2Collection selected = new X509Certificate2Collection();
            using (Form dialog = new Form())
            {
                dialog.Text = title;
                dialog.ClientSize = new System.Drawing.Size(560, 260);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowInTaskbar = false;

                ListView lvCertificates = new ListView();
                lvCertificates.Name = "lvCertificates";
                lvCertificates.Dock = DockStyle.Fill;
                lvCertificates.View = View.Details;
                lvCertificates.FullRowSelect = true;
                lvCertificates.HideSelection = false;
                lvCertificates.MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection;
                lvCertificates.Columns.Add("Utfärdat till", 200);
                lvCertificates.Columns.Add("Utfärdat av", 200);
                lvCertificates.Columns.Add("Giltigt till", 120);
                foreach (X509Certificate2 certificate in certificates)
                {
                    lvCertificates.Items.Add(new ListViewItem(new string[] {
                        certificate.Subject, certificate.Issuer, certificate.NotAfter.ToShortDateString() }));
                }

                Label lblMessage = new Label();
                lblMessage.Text = message;
                lblMessage.Dock = DockStyle.Top;

                Button btnOK = new Button();
                btnOK.Name = "btnOK";
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                Button btnCancel = new Button();
                btnCancel.Name = "btnCancel";
                btnCancel.Text = "Avbryt";
                btnCancel.DialogResult = DialogResult.Cancel;
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.Dock = DockStyle.Bottom;
                buttons.AutoSize = true;
                buttons.RightToLeft = RightToLeft.Yes;
                buttons.Controls.Add(btnCancel);
                buttons.Controls.Add(btnOK);

                dialog.Controls.Add(lvCertificates);
                dialog.Controls.Add(lblMessage);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = btnOK;
                dialog.CancelButton = btnCancel;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (int index in lvCertificates.SelectedIndices)
                    {
                        selected.Add(certificates[index]);
                    }
                }
            }
            return selected;
        }
    }
}
