namespace VeldaRen
{
    partial class ResultRequestDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbTitle = new System.Windows.Forms.GroupBox();
            this.txbTitle = new System.Windows.Forms.TextBox();
            this.gbResultType = new System.Windows.Forms.GroupBox();
            this.cbxResultType = new System.Windows.Forms.ComboBox();
            this.gbSubset = new System.Windows.Forms.GroupBox();
            this.cbxSubset = new System.Windows.Forms.ComboBox();
            this.gbStemComponents = new System.Windows.Forms.GroupBox();
            this.cbStemIncProd = new System.Windows.Forms.CheckBox();
            this.cbTopThick = new System.Windows.Forms.CheckBox();
            this.cbTopThin = new System.Windows.Forms.CheckBox();
            this.cbBranches = new System.Windows.Forms.CheckBox();
            this.cbNeedles = new System.Windows.Forms.CheckBox();
            this.gbStumpComponent = new System.Windows.Forms.GroupBox();
            this.cbRoots = new System.Windows.Forms.CheckBox();
            this.cbStumpCore = new System.Windows.Forms.CheckBox();
            this.gbQuantity = new System.Windows.Forms.GroupBox();
            this.cbxQuantity = new System.Windows.Forms.ComboBox();
            this.gbUnit = new System.Windows.Forms.GroupBox();
            this.txbUnit = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbTitle.SuspendLayout();
            this.gbResultType.SuspendLayout();
            this.gbSubset.SuspendLayout();
            this.gbStemComponents.SuspendLayout();
            this.gbStumpComponent.SuspendLayout();
            this.gbQuantity.SuspendLayout();
            this.gbUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(908, 280);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(743, 248);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(162, 29);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(84, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.gbTitle);
            this.flowLayoutPanel2.Controls.Add(this.gbResultType);
            this.flowLayoutPanel2.Controls.Add(this.gbSubset);
            this.flowLayoutPanel2.Controls.Add(this.gbStemComponents);
            this.flowLayoutPanel2.Controls.Add(this.gbStumpComponent);
            this.flowLayoutPanel2.Controls.Add(this.gbQuantity);
            this.flowLayoutPanel2.Controls.Add(this.gbUnit);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(902, 221);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // gbTitle
            // 
            this.gbTitle.AutoSize = true;
            this.gbTitle.Controls.Add(this.txbTitle);
            this.gbTitle.Location = new System.Drawing.Point(3, 3);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new System.Drawing.Size(112, 58);
            this.gbTitle.TabIndex = 2;
            this.gbTitle.TabStop = false;
            this.gbTitle.Text = "Titel";
            // 
            // txbTitle
            // 
            this.txbTitle.Location = new System.Drawing.Point(6, 19);
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(100, 20);
            this.txbTitle.TabIndex = 1;
            this.txbTitle.TextChanged += new System.EventHandler(this.txbTitle_TextChanged);
            // 
            // gbResultType
            // 
            this.gbResultType.AutoSize = true;
            this.gbResultType.Controls.Add(this.cbxResultType);
            this.gbResultType.Location = new System.Drawing.Point(121, 3);
            this.gbResultType.Name = "gbResultType";
            this.gbResultType.Size = new System.Drawing.Size(133, 59);
            this.gbResultType.TabIndex = 7;
            this.gbResultType.TabStop = false;
            this.gbResultType.Text = "Resultattyp";
            // 
            // cbxResultType
            // 
            this.cbxResultType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResultType.FormattingEnabled = true;
            this.cbxResultType.Items.AddRange(new object[] {
            "Grot",
            "Stubbe"});
            this.cbxResultType.Location = new System.Drawing.Point(6, 19);
            this.cbxResultType.Name = "cbxResultType";
            this.cbxResultType.Size = new System.Drawing.Size(121, 21);
            this.cbxResultType.TabIndex = 1;
            this.cbxResultType.SelectedIndexChanged += new System.EventHandler(this.cbxResultType_SelectedIndexChanged);
            // 
            // gbSubset
            // 
            this.gbSubset.AutoSize = true;
            this.gbSubset.Controls.Add(this.cbxSubset);
            this.gbSubset.Location = new System.Drawing.Point(260, 3);
            this.gbSubset.Name = "gbSubset";
            this.gbSubset.Size = new System.Drawing.Size(182, 59);
            this.gbSubset.TabIndex = 8;
            this.gbSubset.TabStop = false;
            this.gbSubset.Text = "Delmängd";
            // 
            // cbxSubset
            // 
            this.cbxSubset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSubset.FormattingEnabled = true;
            this.cbxSubset.Location = new System.Drawing.Point(6, 19);
            this.cbxSubset.Name = "cbxSubset";
            this.cbxSubset.Size = new System.Drawing.Size(170, 21);
            this.cbxSubset.TabIndex = 1;
            this.cbxSubset.SelectedIndexChanged += new System.EventHandler(this.cbxSubset_SelectedIndexChanged);
            // 
            // gbStemComponents
            // 
            this.gbStemComponents.AutoSize = true;
            this.gbStemComponents.Controls.Add(this.cbStemIncProd);
            this.gbStemComponents.Controls.Add(this.cbTopThick);
            this.gbStemComponents.Controls.Add(this.cbTopThin);
            this.gbStemComponents.Controls.Add(this.cbBranches);
            this.gbStemComponents.Controls.Add(this.cbNeedles);
            this.gbStemComponents.Location = new System.Drawing.Point(448, 3);
            this.gbStemComponents.MinimumSize = new System.Drawing.Size(110, 0);
            this.gbStemComponents.Name = "gbStemComponents";
            this.gbStemComponents.Size = new System.Drawing.Size(142, 151);
            this.gbStemComponents.TabIndex = 1;
            this.gbStemComponents.TabStop = false;
            this.gbStemComponents.Text = "Grotkomponenter";
            this.gbStemComponents.Visible = false;
            // 
            // cbStemIncProd
            // 
            this.cbStemIncProd.AutoSize = true;
            this.cbStemIncProd.Checked = true;
            this.cbStemIncProd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStemIncProd.Location = new System.Drawing.Point(6, 115);
            this.cbStemIncProd.Name = "cbStemIncProd";
            this.cbStemIncProd.Size = new System.Drawing.Size(130, 17);
            this.cbStemIncProd.TabIndex = 8;
            this.cbStemIncProd.Text = "Inkluderade produkter";
            this.cbStemIncProd.UseVisualStyleBackColor = true;
            this.cbStemIncProd.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // cbTopThick
            // 
            this.cbTopThick.AutoSize = true;
            this.cbTopThick.Checked = true;
            this.cbTopThick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTopThick.Location = new System.Drawing.Point(6, 92);
            this.cbTopThick.Name = "cbTopThick";
            this.cbTopThick.Size = new System.Drawing.Size(91, 17);
            this.cbTopThick.TabIndex = 7;
            this.cbTopThick.Text = "Topp >50 mm";
            this.cbTopThick.UseVisualStyleBackColor = true;
            this.cbTopThick.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // cbTopThin
            // 
            this.cbTopThin.AutoSize = true;
            this.cbTopThin.Checked = true;
            this.cbTopThin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTopThin.Location = new System.Drawing.Point(6, 69);
            this.cbTopThin.Name = "cbTopThin";
            this.cbTopThin.Size = new System.Drawing.Size(91, 17);
            this.cbTopThin.TabIndex = 6;
            this.cbTopThin.Text = "Topp <50 mm";
            this.cbTopThin.UseVisualStyleBackColor = true;
            this.cbTopThin.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // cbBranches
            // 
            this.cbBranches.AutoSize = true;
            this.cbBranches.Checked = true;
            this.cbBranches.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBranches.Location = new System.Drawing.Point(6, 46);
            this.cbBranches.Name = "cbBranches";
            this.cbBranches.Size = new System.Drawing.Size(58, 17);
            this.cbBranches.TabIndex = 5;
            this.cbBranches.Text = "Grenar";
            this.cbBranches.UseVisualStyleBackColor = true;
            this.cbBranches.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // cbNeedles
            // 
            this.cbNeedles.AutoSize = true;
            this.cbNeedles.Checked = true;
            this.cbNeedles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNeedles.Location = new System.Drawing.Point(6, 23);
            this.cbNeedles.Name = "cbNeedles";
            this.cbNeedles.Size = new System.Drawing.Size(45, 17);
            this.cbNeedles.TabIndex = 4;
            this.cbNeedles.Text = "Barr";
            this.cbNeedles.UseVisualStyleBackColor = true;
            this.cbNeedles.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // gbStumpComponent
            // 
            this.gbStumpComponent.AutoSize = true;
            this.gbStumpComponent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbStumpComponent.Controls.Add(this.cbRoots);
            this.gbStumpComponent.Controls.Add(this.cbStumpCore);
            this.gbStumpComponent.Location = new System.Drawing.Point(596, 3);
            this.gbStumpComponent.MinimumSize = new System.Drawing.Size(120, 0);
            this.gbStumpComponent.Name = "gbStumpComponent";
            this.gbStumpComponent.Size = new System.Drawing.Size(120, 82);
            this.gbStumpComponent.TabIndex = 12;
            this.gbStumpComponent.TabStop = false;
            this.gbStumpComponent.Text = "Stubbkomponenter";
            this.gbStumpComponent.Visible = false;
            // 
            // cbRoots
            // 
            this.cbRoots.AutoSize = true;
            this.cbRoots.Checked = true;
            this.cbRoots.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRoots.Location = new System.Drawing.Point(6, 46);
            this.cbRoots.Name = "cbRoots";
            this.cbRoots.Size = new System.Drawing.Size(55, 17);
            this.cbRoots.TabIndex = 1;
            this.cbRoots.Text = "Rötter";
            this.cbRoots.UseVisualStyleBackColor = true;
            this.cbRoots.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // cbStumpCore
            // 
            this.cbStumpCore.AutoSize = true;
            this.cbStumpCore.Checked = true;
            this.cbStumpCore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStumpCore.Location = new System.Drawing.Point(6, 22);
            this.cbStumpCore.Name = "cbStumpCore";
            this.cbStumpCore.Size = new System.Drawing.Size(81, 17);
            this.cbStumpCore.TabIndex = 0;
            this.cbStumpCore.Text = "Stubbkärna";
            this.cbStumpCore.UseVisualStyleBackColor = true;
            this.cbStumpCore.CheckedChanged += new System.EventHandler(this.cbNeedles_CheckedChanged);
            // 
            // gbQuantity
            // 
            this.gbQuantity.AutoSize = true;
            this.gbQuantity.Controls.Add(this.cbxQuantity);
            this.gbQuantity.Location = new System.Drawing.Point(722, 3);
            this.gbQuantity.Name = "gbQuantity";
            this.gbQuantity.Size = new System.Drawing.Size(133, 59);
            this.gbQuantity.TabIndex = 9;
            this.gbQuantity.TabStop = false;
            this.gbQuantity.Text = "Kvantitet";
            // 
            // cbxQuantity
            // 
            this.cbxQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxQuantity.FormattingEnabled = true;
            this.cbxQuantity.Location = new System.Drawing.Point(6, 19);
            this.cbxQuantity.Name = "cbxQuantity";
            this.cbxQuantity.Size = new System.Drawing.Size(121, 21);
            this.cbxQuantity.TabIndex = 1;
            this.cbxQuantity.SelectedIndexChanged += new System.EventHandler(this.cbxQuantity_SelectedIndexChanged);
            // 
            // gbUnit
            // 
            this.gbUnit.AutoSize = true;
            this.gbUnit.Controls.Add(this.txbUnit);
            this.gbUnit.Location = new System.Drawing.Point(3, 160);
            this.gbUnit.Name = "gbUnit";
            this.gbUnit.Size = new System.Drawing.Size(112, 58);
            this.gbUnit.TabIndex = 14;
            this.gbUnit.TabStop = false;
            this.gbUnit.Text = "Enhet";
            // 
            // txbUnit
            // 
            this.txbUnit.Location = new System.Drawing.Point(6, 19);
            this.txbUnit.Name = "txbUnit";
            this.txbUnit.ReadOnly = true;
            this.txbUnit.Size = new System.Drawing.Size(100, 20);
            this.txbUnit.TabIndex = 1;
            // 
            // ResultRequestDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(908, 280);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ResultRequestDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ResultRequest";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.gbResultType.ResumeLayout(false);
            this.gbSubset.ResumeLayout(false);
            this.gbStemComponents.ResumeLayout(false);
            this.gbStemComponents.PerformLayout();
            this.gbStumpComponent.ResumeLayout(false);
            this.gbStumpComponent.PerformLayout();
            this.gbQuantity.ResumeLayout(false);
            this.gbUnit.ResumeLayout(false);
            this.gbUnit.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txbTitle;
        private System.Windows.Forms.GroupBox gbStemComponents;
        private System.Windows.Forms.GroupBox gbTitle;
        private System.Windows.Forms.ComboBox cbxResultType;
        private System.Windows.Forms.ComboBox cbxSubset;
        private System.Windows.Forms.ComboBox cbxQuantity;
        private System.Windows.Forms.GroupBox gbResultType;
        private System.Windows.Forms.GroupBox gbSubset;
        private System.Windows.Forms.GroupBox gbQuantity;
        private System.Windows.Forms.GroupBox gbStumpComponent;
        private System.Windows.Forms.CheckBox cbTopThick;
        private System.Windows.Forms.CheckBox cbTopThin;
        private System.Windows.Forms.CheckBox cbBranches;
        private System.Windows.Forms.CheckBox cbNeedles;
        private System.Windows.Forms.CheckBox cbRoots;
        private System.Windows.Forms.CheckBox cbStumpCore;
        private System.Windows.Forms.CheckBox cbStemIncProd;
        private System.Windows.Forms.GroupBox gbUnit;
        private System.Windows.Forms.TextBox txbUnit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
