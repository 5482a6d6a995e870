namespace VeldaRen
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.HPRCMMenuStrip = new System.Windows.Forms.MenuStrip();
            this.arkivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nyttToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nyttToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nyttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öppnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sparaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stängToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redigeraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrolleraInställningsdokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.läsInHPRdefinitionerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.tsSettingsItems = new System.Windows.Forms.ToolStrip();
            this.tsbSettingNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSettingRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSettingsItemNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSettingsItemRemove = new System.Windows.Forms.ToolStripButton();
            this.tvItems = new System.Windows.Forms.TreeView();
            this.gbHPRCMSetting = new System.Windows.Forms.GroupBox();
            this.tlp2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbSettingsItem = new System.Windows.Forms.GroupBox();
            this.tlp3 = new System.Windows.Forms.TableLayoutPanel();
            this.tlp4 = new System.Windows.Forms.TableLayoutPanel();
            this.gbSIDescription = new System.Windows.Forms.GroupBox();
            this.txbItemDesc = new System.Windows.Forms.TextBox();
            this.lblTSChip = new System.Windows.Forms.Label();
            this.tbElementTitle = new System.Windows.Forms.TextBox();
            this.tbDefSI = new System.Windows.Forms.TextBox();
            this.lblElementTitle = new System.Windows.Forms.Label();
            this.lblDefSI = new System.Windows.Forms.Label();
            this.lblTSUnit = new System.Windows.Forms.Label();
            this.nudChipSolVolCont = new System.Windows.Forms.NumericUpDown();
            this.cbxSIType = new System.Windows.Forms.ComboBox();
            this.gbGeogrRestr = new System.Windows.Forms.GroupBox();
            this.tlp6 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvGeogrRestr = new System.Windows.Forms.DataGridView();
            this.lng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGeogRestrDefault = new System.Windows.Forms.Label();
            this.gbSpecGroup = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvSpecGroup = new System.Windows.Forms.TreeView();
            this.tsSpecGroup = new System.Windows.Forms.ToolStrip();
            this.tsbSpecGroupNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSpecGroupRemove = new System.Windows.Forms.ToolStripButton();
            this.tsbSpecGroupEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSpeciesGroupGet = new System.Windows.Forms.ToolStripButton();
            this.rtxbSGInfo = new System.Windows.Forms.RichTextBox();
            this.tlp5 = new System.Windows.Forms.TableLayoutPanel();
            this.gbIncProd = new System.Windows.Forms.GroupBox();
            this.tlp9 = new System.Windows.Forms.TableLayoutPanel();
            this.tvIncProd = new System.Windows.Forms.TreeView();
            this.tsIncProd = new System.Windows.Forms.ToolStrip();
            this.tsbIncProdNew = new System.Windows.Forms.ToolStripButton();
            this.tsbIncProdRemove = new System.Windows.Forms.ToolStripButton();
            this.tsbIncProdGet = new System.Windows.Forms.ToolStripButton();
            this.gbResult = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tvResults = new System.Windows.Forms.TreeView();
            this.tsResult = new System.Windows.Forms.ToolStrip();
            this.tsbResultNew = new System.Windows.Forms.ToolStripButton();
            this.tsbResultRemove = new System.Windows.Forms.ToolStripButton();
            this.tsbResultEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStemInfo = new System.Windows.Forms.ToolStripButton();
            this.rtxbResultInfo = new System.Windows.Forms.RichTextBox();
            this.gbDescription = new System.Windows.Forms.GroupBox();
            this.txbHPRCMSDesc = new System.Windows.Forms.TextBox();
            this.gbDefCoord = new System.Windows.Forms.GroupBox();
            this.dgvDefCoord = new System.Windows.Forms.DataGridView();
            this.dgvtxbCol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxbCol2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Altitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbTitle = new System.Windows.Forms.GroupBox();
            this.tbHPRCMSTitle = new System.Windows.Forms.TextBox();
            this.gbHPRCSID = new System.Windows.Forms.GroupBox();
            this.tbHPRCMSID = new System.Windows.Forms.TextBox();
            this.gbCopySettings = new System.Windows.Forms.GroupBox();
            this.cbxCopySettings = new System.Windows.Forms.ComboBox();
            this.gbStemValues = new System.Windows.Forms.GroupBox();
            this.btnStemValues = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSignCert = new System.Windows.Forms.Button();
            this.btnSignRSA = new System.Windows.Forms.Button();
            this.btnCheckSign = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblValResultLabel = new System.Windows.Forms.Label();
            this.lblValResult = new System.Windows.Forms.Label();
            this.lblCheckResult = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.HPRCMMenuStrip.SuspendLayout();
            this.tlp1.SuspendLayout();
            this.tsSettingsItems.SuspendLayout();
            this.gbHPRCMSetting.SuspendLayout();
            this.tlp2.SuspendLayout();
            this.gbSettingsItem.SuspendLayout();
            this.tlp3.SuspendLayout();
            this.tlp4.SuspendLayout();
            this.gbSIDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChipSolVolCont)).BeginInit();
            this.gbGeogrRestr.SuspendLayout();
            this.tlp6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeogrRestr)).BeginInit();
            this.gbSpecGroup.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tsSpecGroup.SuspendLayout();
            this.tlp5.SuspendLayout();
            this.gbIncProd.SuspendLayout();
            this.tlp9.SuspendLayout();
            this.tsIncProd.SuspendLayout();
            this.gbResult.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tsResult.SuspendLayout();
            this.gbDescription.SuspendLayout();
            this.gbDefCoord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefCoord)).BeginInit();
            this.gbTitle.SuspendLayout();
            this.gbHPRCSID.SuspendLayout();
            this.gbCopySettings.SuspendLayout();
            this.gbStemValues.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // HPRCMMenuStrip
            // 
            this.HPRCMMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arkivToolStripMenuItem,
            this.redigeraToolStripMenuItem});
            this.HPRCMMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.HPRCMMenuStrip.Name = "HPRCMMenuStrip";
            this.HPRCMMenuStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.HPRCMMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.HPRCMMenuStrip.Size = new System.Drawing.Size(884, 24);
            this.HPRCMMenuStrip.TabIndex = 0;
            this.HPRCMMenuStrip.Text = "menuStrip1";
            // 
            // arkivToolStripMenuItem
            // 
            this.arkivToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.arkivToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nyttToolStripMenuItem1,
            this.nyttToolStripMenuItem2,
            this.nyttToolStripMenuItem,
            this.öppnaToolStripMenuItem,
            this.sparaToolStripMenuItem,
            this.stängToolStripMenuItem});
            this.arkivToolStripMenuItem.Name = "arkivToolStripMenuItem";
            this.arkivToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.arkivToolStripMenuItem.Text = "Arkiv";
            // 
            // nyttToolStripMenuItem1
            // 
            this.nyttToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nyttToolStripMenuItem1.Name = "nyttToolStripMenuItem1";
            this.nyttToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.nyttToolStripMenuItem1.Text = "Nytt";
            this.nyttToolStripMenuItem1.Click += new System.EventHandler(this.nyttToolStripMenuItem1_Click);
            // 
            // nyttToolStripMenuItem2
            // 
            this.nyttToolStripMenuItem2.Name = "nyttToolStripMenuItem2";
            this.nyttToolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.nyttToolStripMenuItem2.Text = "Pritanex default Repola";
            this.nyttToolStripMenuItem2.Click += new System.EventHandler(this.nyttToolStripMenuItem2_Click);
            // 
            // nyttToolStripMenuItem
            // 
            this.nyttToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nyttToolStripMenuItem.Name = "nyttToolStripMenuItem";
            this.nyttToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.nyttToolStripMenuItem.Text = "Pritanex default Marklund";
            this.nyttToolStripMenuItem.Click += new System.EventHandler(this.nyttToolStripMenuItem_Click);
            // 
            // öppnaToolStripMenuItem
            // 
            this.öppnaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.öppnaToolStripMenuItem.Name = "öppnaToolStripMenuItem";
            this.öppnaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.öppnaToolStripMenuItem.Text = "Öppna";
            this.öppnaToolStripMenuItem.Click += new System.EventHandler(this.öppnaToolStripMenuItem_Click);
            // 
            // sparaToolStripMenuItem
            // 
            this.sparaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sparaToolStripMenuItem.Name = "sparaToolStripMenuItem";
            this.sparaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.sparaToolStripMenuItem.Text = "Spara";
            this.sparaToolStripMenuItem.Click += new System.EventHandler(this.sparaToolStripMenuItem_Click);
            // 
            // stängToolStripMenuItem
            // 
            this.stängToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stängToolStripMenuItem.Name = "stängToolStripMenuItem";
            this.stängToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.stängToolStripMenuItem.Text = "Avsluta";
            this.stängToolStripMenuItem.Click += new System.EventHandler(this.stängToolStripMenuItem_Click);
            // 
            // redigeraToolStripMenuItem
            // 
            this.redigeraToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.redigeraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xMLEditToolStripMenuItem,
            this.kontrolleraInställningsdokumentToolStripMenuItem,
            this.läsInHPRdefinitionerToolStripMenuItem});
            this.redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
            this.redigeraToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.redigeraToolStripMenuItem.Text = "Verktyg";
            // 
            // xMLEditToolStripMenuItem
            // 
            this.xMLEditToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.xMLEditToolStripMenuItem.Name = "xMLEditToolStripMenuItem";
            this.xMLEditToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.xMLEditToolStripMenuItem.Text = "XMLEdit";
            this.xMLEditToolStripMenuItem.Click += new System.EventHandler(this.xMLEditToolStripMenuItem_Click);
            // 
            // kontrolleraInställningsdokumentToolStripMenuItem
            // 
            this.kontrolleraInställningsdokumentToolStripMenuItem.Name = "kontrolleraInställningsdokumentToolStripMenuItem";
            this.kontrolleraInställningsdokumentToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.kontrolleraInställningsdokumentToolStripMenuItem.Text = "Kontrollera inställningsdokument";
            this.kontrolleraInställningsdokumentToolStripMenuItem.Click += new System.EventHandler(this.kontrolleraToolStripMenuItem_Click);
            // 
            // läsInHPRdefinitionerToolStripMenuItem
            // 
            this.läsInHPRdefinitionerToolStripMenuItem.Name = "läsInHPRdefinitionerToolStripMenuItem";
            this.läsInHPRdefinitionerToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.läsInHPRdefinitionerToolStripMenuItem.Text = "Läs in HPR-definitioner";
            this.läsInHPRdefinitionerToolStripMenuItem.Click += new System.EventHandler(this.läsInHPRDefinitionerToolStripMenuItem_Click);
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 3;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlp1.Controls.Add(this.tsSettingsItems, 0, 0);
            this.tlp1.Controls.Add(this.tvItems, 0, 1);
            this.tlp1.Controls.Add(this.gbHPRCMSetting, 1, 1);
            this.tlp1.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tlp1.Controls.Add(this.flowLayoutPanel3, 2, 0);
            this.tlp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp1.Location = new System.Drawing.Point(0, 0);
            this.tlp1.MinimumSize = new System.Drawing.Size(882, 538);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 2;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp1.Size = new System.Drawing.Size(884, 538);
            this.tlp1.TabIndex = 4;
            // 
            // tsSettingsItems
            // 
            this.tsSettingsItems.BackColor = System.Drawing.Color.Transparent;
            this.tsSettingsItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsSettingsItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSettingsItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSettingNew,
            this.tsbSettingRemove,
            this.toolStripSeparator1,
            this.tsbSettingsItemNew,
            this.tsbSettingsItemRemove});
            this.tsSettingsItems.Location = new System.Drawing.Point(3, 3);
            this.tsSettingsItems.Margin = new System.Windows.Forms.Padding(3);
            this.tsSettingsItems.Name = "tsSettingsItems";
            this.tsSettingsItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsSettingsItems.Size = new System.Drawing.Size(144, 39);
            this.tsSettingsItems.TabIndex = 16;
            this.tsSettingsItems.Text = "toolStrip7";
            // 
            // tsbSettingNew
            // 
            this.tsbSettingNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSettingNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettingNew.Image")));
            this.tsbSettingNew.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSettingNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettingNew.Name = "tsbSettingNew";
            this.tsbSettingNew.Size = new System.Drawing.Size(23, 36);
            this.tsbSettingNew.Text = "toolStripButton1";
            this.tsbSettingNew.ToolTipText = "Ny Inställning";
            this.tsbSettingNew.Click += new System.EventHandler(this.tsbSettingNew_Click);
            // 
            // tsbSettingRemove
            // 
            this.tsbSettingRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSettingRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettingRemove.Image")));
            this.tsbSettingRemove.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSettingRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettingRemove.Name = "tsbSettingRemove";
            this.tsbSettingRemove.Size = new System.Drawing.Size(23, 36);
            this.tsbSettingRemove.Text = "toolStripButton2";
            this.tsbSettingRemove.ToolTipText = "Ta bort inställning";
            this.tsbSettingRemove.Click += new System.EventHandler(this.tsbSettingRemove_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbSettingsItemNew
            // 
            this.tsbSettingsItemNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSettingsItemNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettingsItemNew.Image")));
            this.tsbSettingsItemNew.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSettingsItemNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettingsItemNew.Name = "tsbSettingsItemNew";
            this.tsbSettingsItemNew.Size = new System.Drawing.Size(23, 36);
            this.tsbSettingsItemNew.Text = "toolStripButton1";
            this.tsbSettingsItemNew.ToolTipText = "Lägg till inställningselement";
            this.tsbSettingsItemNew.Click += new System.EventHandler(this.tsbSettingsItemNew_Click);
            // 
            // tsbSettingsItemRemove
            // 
            this.tsbSettingsItemRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSettingsItemRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbSettingsItemRemove.Image")));
            this.tsbSettingsItemRemove.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbSettingsItemRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettingsItemRemove.Name = "tsbSettingsItemRemove";
            this.tsbSettingsItemRemove.Size = new System.Drawing.Size(23, 36);
            this.tsbSettingsItemRemove.Text = "toolStripButton2";
            this.tsbSettingsItemRemove.ToolTipText = "Ta bort inställningselement";
            this.tsbSettingsItemRemove.Click += new System.EventHandler(this.tsbSettingsItemRemove_Click);
            // 
            // tvItems
            // 
            this.tvItems.AllowDrop = true;
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.LabelEdit = true;
            this.tvItems.Location = new System.Drawing.Point(3, 48);
            this.tvItems.MinimumSize = new System.Drawing.Size(144, 487);
            this.tvItems.Name = "tvItems";
            this.tvItems.ShowNodeToolTips = true;
            this.tvItems.Size = new System.Drawing.Size(144, 487);
            this.tvItems.TabIndex = 17;
            this.tvItems.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvItems_AfterLabelEdit);
            this.tvItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvItems_ItemDrag);
            this.tvItems.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvItems_AfterSelect);
            this.tvItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvItems_DragDrop);
            this.tvItems.DragOver += new System.Windows.Forms.DragEventHandler(this.tvItems_DragOver);
            // 
            // gbHPRCMSetting
            // 
            this.gbHPRCMSetting.BackColor = System.Drawing.SystemColors.Control;
            this.tlp1.SetColumnSpan(this.gbHPRCMSetting, 2);
            this.gbHPRCMSetting.Controls.Add(this.tlp2);
            this.gbHPRCMSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHPRCMSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbHPRCMSetting.Location = new System.Drawing.Point(153, 48);
            this.gbHPRCMSetting.MinimumSize = new System.Drawing.Size(728, 487);
            this.gbHPRCMSetting.Name = "gbHPRCMSetting";
            this.gbHPRCMSetting.Padding = new System.Windows.Forms.Padding(5);
            this.gbHPRCMSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbHPRCMSetting.Size = new System.Drawing.Size(728, 487);
            this.gbHPRCMSetting.TabIndex = 4;
            this.gbHPRCMSetting.TabStop = false;
            this.gbHPRCMSetting.Text = "Inställning";
            this.gbHPRCMSetting.Resize += new System.EventHandler(this.gbHPRCMSetting_Resize);
            // 
            // tlp2
            // 
            this.tlp2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tlp2.ColumnCount = 3;
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp2.Controls.Add(this.gbSettingsItem, 1, 2);
            this.tlp2.Controls.Add(this.gbResult, 0, 4);
            this.tlp2.Controls.Add(this.gbDescription, 2, 0);
            this.tlp2.Controls.Add(this.gbDefCoord, 1, 0);
            this.tlp2.Controls.Add(this.gbTitle, 0, 0);
            this.tlp2.Controls.Add(this.gbHPRCSID, 0, 1);
            this.tlp2.Controls.Add(this.gbCopySettings, 0, 2);
            this.tlp2.Controls.Add(this.gbStemValues, 0, 3);
            this.tlp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp2.Location = new System.Drawing.Point(5, 18);
            this.tlp2.Name = "tlp2";
            this.tlp2.Padding = new System.Windows.Forms.Padding(3);
            this.tlp2.RowCount = 6;
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp2.Size = new System.Drawing.Size(718, 464);
            this.tlp2.TabIndex = 1;
            // 
            // gbSettingsItem
            // 
            this.gbSettingsItem.BackColor = System.Drawing.Color.Transparent;
            this.tlp2.SetColumnSpan(this.gbSettingsItem, 2);
            this.gbSettingsItem.Controls.Add(this.tlp3);
            this.gbSettingsItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettingsItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbSettingsItem.Location = new System.Drawing.Point(235, 98);
            this.gbSettingsItem.Name = "gbSettingsItem";
            this.gbSettingsItem.Padding = new System.Windows.Forms.Padding(5);
            this.tlp2.SetRowSpan(this.gbSettingsItem, 4);
            this.gbSettingsItem.Size = new System.Drawing.Size(479, 360);
            this.gbSettingsItem.TabIndex = 5;
            this.gbSettingsItem.TabStop = false;
            this.gbSettingsItem.Text = "Inställningselement";
            // 
            // tlp3
            // 
            this.tlp3.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tlp3.ColumnCount = 3;
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlp3.Controls.Add(this.tlp4, 0, 0);
            this.tlp3.Controls.Add(this.gbGeogrRestr, 1, 0);
            this.tlp3.Controls.Add(this.gbSpecGroup, 0, 1);
            this.tlp3.Controls.Add(this.tlp5, 2, 0);
            this.tlp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp3.Location = new System.Drawing.Point(5, 18);
            this.tlp3.Name = "tlp3";
            this.tlp3.RowCount = 2;
            this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp3.Size = new System.Drawing.Size(469, 337);
            this.tlp3.TabIndex = 0;
            // 
            // tlp4
            // 
            this.tlp4.AutoSize = true;
            this.tlp4.ColumnCount = 3;
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.42623F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.57377F));
            this.tlp4.Controls.Add(this.gbSIDescription, 0, 5);
            this.tlp4.Controls.Add(this.lblTSChip, 0, 2);
            this.tlp4.Controls.Add(this.tbElementTitle, 1, 0);
            this.tlp4.Controls.Add(this.tbDefSI, 1, 1);
            this.tlp4.Controls.Add(this.lblElementTitle, 0, 0);
            this.tlp4.Controls.Add(this.lblDefSI, 0, 1);
            this.tlp4.Controls.Add(this.lblTSUnit, 2, 2);
            this.tlp4.Controls.Add(this.nudChipSolVolCont, 1, 2);
            this.tlp4.Controls.Add(this.cbxSIType, 2, 1);
            this.tlp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp4.Location = new System.Drawing.Point(0, 0);
            this.tlp4.Margin = new System.Windows.Forms.Padding(0);
            this.tlp4.Name = "tlp4";
            this.tlp4.RowCount = 6;
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp4.Size = new System.Drawing.Size(187, 168);
            this.tlp4.TabIndex = 13;
            // 
            // gbSIDescription
            // 
            this.tlp4.SetColumnSpan(this.gbSIDescription, 3);
            this.gbSIDescription.Controls.Add(this.txbItemDesc);
            this.gbSIDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSIDescription.Location = new System.Drawing.Point(3, 82);
            this.gbSIDescription.Name = "gbSIDescription";
            this.gbSIDescription.Size = new System.Drawing.Size(181, 83);
            this.gbSIDescription.TabIndex = 9;
            this.gbSIDescription.TabStop = false;
            this.gbSIDescription.Text = "Beskrivning av element";
            // 
            // txbItemDesc
            // 
            this.txbItemDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbItemDesc.Location = new System.Drawing.Point(3, 16);
            this.txbItemDesc.Multiline = true;
            this.txbItemDesc.Name = "txbItemDesc";
            this.txbItemDesc.Size = new System.Drawing.Size(175, 64);
            this.txbItemDesc.TabIndex = 0;
            this.txbItemDesc.TextChanged += new System.EventHandler(this.txbItemDesc_TextChanged);
            this.txbItemDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown_SupressEnter);
            // 
            // lblTSChip
            // 
            this.lblTSChip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTSChip.AutoSize = true;
            this.lblTSChip.Location = new System.Drawing.Point(3, 53);
            this.lblTSChip.Name = "lblTSChip";
            this.lblTSChip.Size = new System.Drawing.Size(41, 26);
            this.lblTSChip.TabIndex = 5;
            this.lblTSChip.Text = "Fastvolym flis";
            // 
            // tbElementTitle
            // 
            this.tbElementTitle.BackColor = System.Drawing.SystemColors.Window;
            this.tlp4.SetColumnSpan(this.tbElementTitle, 2);
            this.tbElementTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbElementTitle.Location = new System.Drawing.Point(51, 3);
            this.tbElementTitle.Name = "tbElementTitle";
            this.tbElementTitle.Size = new System.Drawing.Size(133, 20);
            this.tbElementTitle.TabIndex = 0;
            this.tbElementTitle.TextChanged += new System.EventHandler(this.tbElementTitle_TextChanged);
            // 
            // tbDefSI
            // 
            this.tbDefSI.Location = new System.Drawing.Point(51, 29);
            this.tbDefSI.Name = "tbDefSI";
            this.tbDefSI.Size = new System.Drawing.Size(41, 20);
            this.tbDefSI.TabIndex = 1;
            this.tbDefSI.TextChanged += new System.EventHandler(this.tbDefSI_TextChanged);
            // 
            // lblElementTitle
            // 
            this.lblElementTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblElementTitle.AutoSize = true;
            this.lblElementTitle.Location = new System.Drawing.Point(3, 6);
            this.lblElementTitle.Name = "lblElementTitle";
            this.lblElementTitle.Size = new System.Drawing.Size(27, 13);
            this.lblElementTitle.TabIndex = 2;
            this.lblElementTitle.Text = "Titel";
            // 
            // lblDefSI
            // 
            this.lblDefSI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefSI.AutoSize = true;
            this.lblDefSI.Location = new System.Drawing.Point(3, 26);
            this.lblDefSI.Name = "lblDefSI";
            this.lblDefSI.Size = new System.Drawing.Size(41, 26);
            this.lblDefSI.TabIndex = 3;
            this.lblDefSI.Text = "Default SI";
            // 
            // lblTSUnit
            // 
            this.lblTSUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTSUnit.AutoSize = true;
            this.lblTSUnit.Location = new System.Drawing.Point(98, 59);
            this.lblTSUnit.Name = "lblTSUnit";
            this.lblTSUnit.Size = new System.Drawing.Size(60, 13);
            this.lblTSUnit.TabIndex = 6;
            this.lblTSUnit.Text = "m3fob/m3s";
            // 
            // nudChipSolVolCont
            // 
            this.nudChipSolVolCont.DecimalPlaces = 2;
            this.nudChipSolVolCont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudChipSolVolCont.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudChipSolVolCont.Location = new System.Drawing.Point(51, 56);
            this.nudChipSolVolCont.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChipSolVolCont.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudChipSolVolCont.Name = "nudChipSolVolCont";
            this.nudChipSolVolCont.Size = new System.Drawing.Size(41, 20);
            this.nudChipSolVolCont.TabIndex = 10;
            this.nudChipSolVolCont.Value = new decimal(new int[] {
            40,
            0,
            0,
            131072});
            this.nudChipSolVolCont.ValueChanged += new System.EventHandler(this.nudChipSolVolCont_ValueChanged);
            this.nudChipSolVolCont.Validated += new System.EventHandler(this.nudChipSolVolCont_Validated);
            // 
            // cbxSIType
            // 
            this.cbxSIType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxSIType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSIType.FormattingEnabled = true;
            this.cbxSIType.Items.AddRange(new object[] {
            "Använd alltid",
            "Om skattning misslyckas"});
            this.cbxSIType.Location = new System.Drawing.Point(98, 29);
            this.cbxSIType.Name = "cbxSIType";
            this.cbxSIType.Size = new System.Drawing.Size(86, 21);
            this.cbxSIType.TabIndex = 11;
            this.cbxSIType.Visible = false;
            this.cbxSIType.SelectedIndexChanged += new System.EventHandler(this.cbxSIType_SelectedIndexChanged);
            // 
            // gbGeogrRestr
            // 
            this.gbGeogrRestr.Controls.Add(this.tlp6);
            this.gbGeogrRestr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGeogrRestr.Location = new System.Drawing.Point(190, 3);
            this.gbGeogrRestr.Name = "gbGeogrRestr";
            this.gbGeogrRestr.Size = new System.Drawing.Size(134, 162);
            this.gbGeogrRestr.TabIndex = 12;
            this.gbGeogrRestr.TabStop = false;
            this.gbGeogrRestr.Text = "Giltighetsområde";
            // 
            // tlp6
            // 
            this.tlp6.ColumnCount = 1;
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.Controls.Add(this.dgvGeogrRestr, 0, 1);
            this.tlp6.Controls.Add(this.lblGeogRestrDefault, 0, 0);
            this.tlp6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp6.Location = new System.Drawing.Point(3, 16);
            this.tlp6.Name = "tlp6";
            this.tlp6.RowCount = 2;
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp6.Size = new System.Drawing.Size(128, 143);
            this.tlp6.TabIndex = 0;
            // 
            // dgvGeogrRestr
            // 
            this.dgvGeogrRestr.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGeogrRestr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGeogrRestr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvGeogrRestr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGeogrRestr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lng,
            this.lat});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGeogrRestr.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvGeogrRestr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGeogrRestr.Location = new System.Drawing.Point(3, 81);
            this.dgvGeogrRestr.Name = "dgvGeogrRestr";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGeogrRestr.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvGeogrRestr.RowHeadersWidth = 15;
            this.dgvGeogrRestr.Size = new System.Drawing.Size(122, 59);
            this.dgvGeogrRestr.TabIndex = 0;
            this.dgvGeogrRestr.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvGeogrRestr_CellValidating);
            this.dgvGeogrRestr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGeogrRestr_CellValueChanged);
            this.dgvGeogrRestr.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvGeogrRestr_RowsRemoved);
            this.dgvGeogrRestr.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvGeogrRestr_UserAddedRow);
            this.dgvGeogrRestr.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvGeogrRestr_UserDeletedRow);
            // 
            // lng
            // 
            this.lng.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lng.HeaderText = "Latitud";
            this.lng.Name = "lng";
            this.lng.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lat
            // 
            this.lat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lat.HeaderText = "Longitud";
            this.lat.Name = "lat";
            this.lat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblGeogRestrDefault
            // 
            this.lblGeogRestrDefault.AutoSize = true;
            this.lblGeogRestrDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeogRestrDefault.ForeColor = System.Drawing.Color.Red;
            this.lblGeogRestrDefault.Location = new System.Drawing.Point(3, 0);
            this.lblGeogRestrDefault.Name = "lblGeogRestrDefault";
            this.lblGeogRestrDefault.Size = new System.Drawing.Size(122, 78);
            this.lblGeogRestrDefault.TabIndex = 2;
            this.lblGeogRestrDefault.Text = "OBS! Dessa inställningar ignoreras för första inställningselementet eftersom det " +
                "är default för hela landet.";
            this.lblGeogRestrDefault.Visible = false;
            // 
            // gbSpecGroup
            // 
            this.tlp3.SetColumnSpan(this.gbSpecGroup, 3);
            this.gbSpecGroup.Controls.Add(this.splitContainer1);
            this.gbSpecGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSpecGroup.Location = new System.Drawing.Point(3, 171);
            this.gbSpecGroup.Name = "gbSpecGroup";
            this.gbSpecGroup.Size = new System.Drawing.Size(463, 163);
            this.gbSpecGroup.TabIndex = 7;
            this.gbSpecGroup.TabStop = false;
            this.gbSpecGroup.Text = "Trädslag och biomassafunktioner";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rtxbSGInfo);
            this.splitContainer1.Size = new System.Drawing.Size(457, 144);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 20;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tvSpecGroup, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tsSpecGroup, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(110, 144);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tvSpecGroup
            // 
            this.tvSpecGroup.AllowDrop = true;
            this.tvSpecGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSpecGroup.LabelEdit = true;
            this.tvSpecGroup.Location = new System.Drawing.Point(3, 28);
            this.tvSpecGroup.Name = "tvSpecGroup";
            this.tvSpecGroup.Size = new System.Drawing.Size(104, 113);
            this.tvSpecGroup.TabIndex = 22;
            this.tvSpecGroup.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvSpecGroup_AfterLabelEdit);
            this.tvSpecGroup.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
            this.tvSpecGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSpecGroup_AfterSelect);
            this.tvSpecGroup.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSpecGroup_DragDrop);
            this.tvSpecGroup.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
            // 
            // tsSpecGroup
            // 
            this.tsSpecGroup.BackColor = System.Drawing.Color.Transparent;
            this.tsSpecGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsSpecGroup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSpecGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSpecGroupNew,
            this.tsbSpecGroupRemove,
            this.tsbSpecGroupEdit,
            this.tsbSpeciesGroupGet});
            this.tsSpecGroup.Location = new System.Drawing.Point(0, 0);
            this.tsSpecGroup.Name = "tsSpecGroup";
            this.tsSpecGroup.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsSpecGroup.Size = new System.Drawing.Size(110, 25);
            this.tsSpecGroup.TabIndex = 21;
            this.tsSpecGroup.Text = "toolStrip1";
            // 
            // tsbSpecGroupNew
            // 
            this.tsbSpecGroupNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpecGroupNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpecGroupNew.Image")));
            this.tsbSpecGroupNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpecGroupNew.Name = "tsbSpecGroupNew";
            this.tsbSpecGroupNew.Size = new System.Drawing.Size(23, 22);
            this.tsbSpecGroupNew.Text = "toolStripButton1";
            this.tsbSpecGroupNew.ToolTipText = "Lägg till";
            this.tsbSpecGroupNew.Click += new System.EventHandler(this.tsbSpecGroupNew_Click);
            // 
            // tsbSpecGroupRemove
            // 
            this.tsbSpecGroupRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpecGroupRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpecGroupRemove.Image")));
            this.tsbSpecGroupRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpecGroupRemove.Name = "tsbSpecGroupRemove";
            this.tsbSpecGroupRemove.Size = new System.Drawing.Size(23, 22);
            this.tsbSpecGroupRemove.Text = "toolStripButton2";
            this.tsbSpecGroupRemove.ToolTipText = "Ta bort";
            this.tsbSpecGroupRemove.Click += new System.EventHandler(this.tsbSpecGroupRemove_Click);
            // 
            // tsbSpecGroupEdit
            // 
            this.tsbSpecGroupEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpecGroupEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpecGroupEdit.Image")));
            this.tsbSpecGroupEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpecGroupEdit.Name = "tsbSpecGroupEdit";
            this.tsbSpecGroupEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbSpecGroupEdit.Text = "toolStripButton3";
            this.tsbSpecGroupEdit.ToolTipText = "Redigera";
            this.tsbSpecGroupEdit.Click += new System.EventHandler(this.tsbSpecGroupEdit_Click);
            // 
            // tsbSpeciesGroupGet
            // 
            this.tsbSpeciesGroupGet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpeciesGroupGet.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpeciesGroupGet.Image")));
            this.tsbSpeciesGroupGet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpeciesGroupGet.Name = "tsbSpeciesGroupGet";
            this.tsbSpeciesGroupGet.Size = new System.Drawing.Size(23, 22);
            this.tsbSpeciesGroupGet.Text = "Hämta trädslagsgrupp";
            this.tsbSpeciesGroupGet.Visible = false;
            this.tsbSpeciesGroupGet.Click += new System.EventHandler(this.tsbSpeciesGroupGet_Click);
            // 
            // rtxbSGInfo
            // 
            this.rtxbSGInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxbSGInfo.Location = new System.Drawing.Point(0, 0);
            this.rtxbSGInfo.Name = "rtxbSGInfo";
            this.rtxbSGInfo.Size = new System.Drawing.Size(343, 144);
            this.rtxbSGInfo.TabIndex = 3;
            this.rtxbSGInfo.Text = "";
            // 
            // tlp5
            // 
            this.tlp5.ColumnCount = 1;
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlp5.Controls.Add(this.gbIncProd, 0, 0);
            this.tlp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp5.Location = new System.Drawing.Point(327, 0);
            this.tlp5.Margin = new System.Windows.Forms.Padding(0);
            this.tlp5.Name = "tlp5";
            this.tlp5.RowCount = 1;
            this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp5.Size = new System.Drawing.Size(142, 168);
            this.tlp5.TabIndex = 15;
            // 
            // gbIncProd
            // 
            this.gbIncProd.Controls.Add(this.tlp9);
            this.gbIncProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIncProd.Location = new System.Drawing.Point(3, 3);
            this.gbIncProd.Name = "gbIncProd";
            this.gbIncProd.Size = new System.Drawing.Size(136, 162);
            this.gbIncProd.TabIndex = 9;
            this.gbIncProd.TabStop = false;
            this.gbIncProd.Text = "Inkluderade produkter";
            // 
            // tlp9
            // 
            this.tlp9.ColumnCount = 1;
            this.tlp9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp9.Controls.Add(this.tvIncProd, 0, 1);
            this.tlp9.Controls.Add(this.tsIncProd, 0, 0);
            this.tlp9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp9.Location = new System.Drawing.Point(3, 16);
            this.tlp9.Name = "tlp9";
            this.tlp9.RowCount = 2;
            this.tlp9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp9.Size = new System.Drawing.Size(130, 143);
            this.tlp9.TabIndex = 0;
            // 
            // tvIncProd
            // 
            this.tvIncProd.AllowDrop = true;
            this.tvIncProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvIncProd.LabelEdit = true;
            this.tvIncProd.Location = new System.Drawing.Point(3, 28);
            this.tvIncProd.Name = "tvIncProd";
            this.tvIncProd.Size = new System.Drawing.Size(124, 112);
            this.tvIncProd.TabIndex = 8;
            this.tvIncProd.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvIncProd_AfterLabelEdit);
            this.tvIncProd.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
            this.tvIncProd.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvIncProd_AfterSelect);
            this.tvIncProd.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvIncProd_DragDrop);
            this.tvIncProd.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
            // 
            // tsIncProd
            // 
            this.tsIncProd.BackColor = System.Drawing.Color.Transparent;
            this.tsIncProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsIncProd.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsIncProd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbIncProdNew,
            this.tsbIncProdRemove,
            this.tsbIncProdGet});
            this.tsIncProd.Location = new System.Drawing.Point(0, 0);
            this.tsIncProd.Name = "tsIncProd";
            this.tsIncProd.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsIncProd.Size = new System.Drawing.Size(130, 25);
            this.tsIncProd.TabIndex = 7;
            this.tsIncProd.Text = "toolStrip2";
            // 
            // tsbIncProdNew
            // 
            this.tsbIncProdNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncProdNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncProdNew.Image")));
            this.tsbIncProdNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncProdNew.Name = "tsbIncProdNew";
            this.tsbIncProdNew.Size = new System.Drawing.Size(23, 22);
            this.tsbIncProdNew.Text = "toolStripButton1";
            this.tsbIncProdNew.ToolTipText = "Lägg till";
            this.tsbIncProdNew.Click += new System.EventHandler(this.tsbIncProdNew_Click);
            // 
            // tsbIncProdRemove
            // 
            this.tsbIncProdRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncProdRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncProdRemove.Image")));
            this.tsbIncProdRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncProdRemove.Name = "tsbIncProdRemove";
            this.tsbIncProdRemove.Size = new System.Drawing.Size(23, 22);
            this.tsbIncProdRemove.Text = "toolStripButton2";
            this.tsbIncProdRemove.ToolTipText = "Ta bort";
            this.tsbIncProdRemove.Click += new System.EventHandler(this.tsbIncProdRemove_Click);
            // 
            // tsbIncProdGet
            // 
            this.tsbIncProdGet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncProdGet.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncProdGet.Image")));
            this.tsbIncProdGet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncProdGet.Name = "tsbIncProdGet";
            this.tsbIncProdGet.Size = new System.Drawing.Size(23, 22);
            this.tsbIncProdGet.Text = "Hämta produkt";
            this.tsbIncProdGet.Visible = false;
            this.tsbIncProdGet.Click += new System.EventHandler(this.tsbIncProdGet_Click);
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.splitContainer2);
            this.gbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbResult.Location = new System.Drawing.Point(6, 190);
            this.gbResult.Name = "gbResult";
            this.tlp2.SetRowSpan(this.gbResult, 2);
            this.gbResult.Size = new System.Drawing.Size(223, 268);
            this.gbResult.TabIndex = 19;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "Resultat";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 16);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.rtxbResultInfo);
            this.splitContainer2.Size = new System.Drawing.Size(217, 249);
            this.splitContainer2.SplitterDistance = 156;
            this.splitContainer2.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tvResults, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tsResult, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(217, 156);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tvResults
            // 
            this.tvResults.AllowDrop = true;
            this.tvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvResults.LabelEdit = true;
            this.tvResults.Location = new System.Drawing.Point(3, 28);
            this.tvResults.Name = "tvResults";
            this.tvResults.Size = new System.Drawing.Size(211, 125);
            this.tvResults.TabIndex = 8;
            this.tvResults.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvResults_AfterLabelEdit);
            this.tvResults.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
            this.tvResults.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvResults_AfterSelect);
            this.tvResults.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvResults_DragDrop);
            this.tvResults.DragOver += new System.Windows.Forms.DragEventHandler(this.tvResults_DragOver);
            // 
            // tsResult
            // 
            this.tsResult.BackColor = System.Drawing.Color.Transparent;
            this.tsResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsResult.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbResultNew,
            this.tsbResultRemove,
            this.tsbResultEdit,
            this.toolStripSeparator2,
            this.tsbStemInfo});
            this.tsResult.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsResult.Location = new System.Drawing.Point(0, 0);
            this.tsResult.Name = "tsResult";
            this.tsResult.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsResult.Size = new System.Drawing.Size(217, 25);
            this.tsResult.TabIndex = 7;
            this.tsResult.Text = "toolStrip3";
            // 
            // tsbResultNew
            // 
            this.tsbResultNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResultNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbResultNew.Image")));
            this.tsbResultNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResultNew.Name = "tsbResultNew";
            this.tsbResultNew.Size = new System.Drawing.Size(23, 22);
            this.tsbResultNew.Text = "toolStripButton1";
            this.tsbResultNew.ToolTipText = "Lägg till";
            this.tsbResultNew.Click += new System.EventHandler(this.tsbResultNew_Click);
            // 
            // tsbResultRemove
            // 
            this.tsbResultRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResultRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbResultRemove.Image")));
            this.tsbResultRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResultRemove.Name = "tsbResultRemove";
            this.tsbResultRemove.Size = new System.Drawing.Size(23, 22);
            this.tsbResultRemove.Text = "toolStripButton2";
            this.tsbResultRemove.ToolTipText = "Ta bort";
            this.tsbResultRemove.Click += new System.EventHandler(this.tsbResultRemove_Click);
            // 
            // tsbResultEdit
            // 
            this.tsbResultEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResultEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbResultEdit.Image")));
            this.tsbResultEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResultEdit.Name = "tsbResultEdit";
            this.tsbResultEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbResultEdit.Text = "toolStripButton3";
            this.tsbResultEdit.ToolTipText = "Redigera";
            this.tsbResultEdit.Click += new System.EventHandler(this.tsbResultEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbStemInfo
            // 
            this.tsbStemInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tsbStemInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStemInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbStemInfo.Image")));
            this.tsbStemInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStemInfo.Name = "tsbStemInfo";
            this.tsbStemInfo.Size = new System.Drawing.Size(59, 22);
            this.tsbStemInfo.Text = "StemInfo";
            this.tsbStemInfo.Click += new System.EventHandler(this.tsbStemInfo_Click);
            // 
            // rtxbResultInfo
            // 
            this.rtxbResultInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxbResultInfo.Location = new System.Drawing.Point(0, 0);
            this.rtxbResultInfo.Margin = new System.Windows.Forms.Padding(0);
            this.rtxbResultInfo.Name = "rtxbResultInfo";
            this.rtxbResultInfo.Size = new System.Drawing.Size(217, 89);
            this.rtxbResultInfo.TabIndex = 4;
            this.rtxbResultInfo.Text = "";
            // 
            // gbDescription
            // 
            this.gbDescription.Controls.Add(this.txbHPRCMSDesc);
            this.gbDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDescription.Location = new System.Drawing.Point(411, 6);
            this.gbDescription.Name = "gbDescription";
            this.tlp2.SetRowSpan(this.gbDescription, 2);
            this.gbDescription.Size = new System.Drawing.Size(245, 86);
            this.gbDescription.TabIndex = 20;
            this.gbDescription.TabStop = false;
            this.gbDescription.Text = "Beskrivning";
            // 
            // txbHPRCMSDesc
            // 
            this.txbHPRCMSDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbHPRCMSDesc.Location = new System.Drawing.Point(3, 16);
            this.txbHPRCMSDesc.Multiline = true;
            this.txbHPRCMSDesc.Name = "txbHPRCMSDesc";
            this.txbHPRCMSDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbHPRCMSDesc.Size = new System.Drawing.Size(239, 67);
            this.txbHPRCMSDesc.TabIndex = 0;
            this.txbHPRCMSDesc.TextChanged += new System.EventHandler(this.txbHPRCMSDesc_TextChanged);
            this.txbHPRCMSDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown_SupressEnter);
            // 
            // gbDefCoord
            // 
            this.gbDefCoord.Controls.Add(this.dgvDefCoord);
            this.gbDefCoord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDefCoord.Location = new System.Drawing.Point(235, 6);
            this.gbDefCoord.Name = "gbDefCoord";
            this.tlp2.SetRowSpan(this.gbDefCoord, 2);
            this.gbDefCoord.Size = new System.Drawing.Size(170, 86);
            this.gbDefCoord.TabIndex = 23;
            this.gbDefCoord.TabStop = false;
            this.gbDefCoord.Text = "Default koordinat";
            // 
            // dgvDefCoord
            // 
            this.dgvDefCoord.AllowUserToAddRows = false;
            this.dgvDefCoord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDefCoord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDefCoord.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefCoord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvDefCoord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefCoord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxbCol1,
            this.dgvtxbCol2,
            this.Altitude});
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefCoord.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvDefCoord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDefCoord.Location = new System.Drawing.Point(3, 16);
            this.dgvDefCoord.Name = "dgvDefCoord";
            this.dgvDefCoord.RowHeadersWidth = 15;
            this.dgvDefCoord.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDefCoord.Size = new System.Drawing.Size(164, 67);
            this.dgvDefCoord.TabIndex = 8;
            this.dgvDefCoord.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefCoord_CellValueChanged);
            this.dgvDefCoord.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvDefCoord_UserDeletingRow);
            this.dgvDefCoord.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvDefCoord_RowsRemoved);
            // 
            // dgvtxbCol1
            // 
            this.dgvtxbCol1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgvtxbCol1.FillWeight = 20F;
            this.dgvtxbCol1.HeaderText = "Latitud";
            this.dgvtxbCol1.Name = "dgvtxbCol1";
            this.dgvtxbCol1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxbCol1.Width = 45;
            // 
            // dgvtxbCol2
            // 
            this.dgvtxbCol2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dgvtxbCol2.FillWeight = 20F;
            this.dgvtxbCol2.HeaderText = "Longitud";
            this.dgvtxbCol2.Name = "dgvtxbCol2";
            this.dgvtxbCol2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxbCol2.Width = 54;
            // 
            // Altitude
            // 
            this.Altitude.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Altitude.FillWeight = 20F;
            this.Altitude.HeaderText = "Altitude";
            this.Altitude.Name = "Altitude";
            this.Altitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Altitude.Width = 48;
            // 
            // gbTitle
            // 
            this.gbTitle.Controls.Add(this.tbHPRCMSTitle);
            this.gbTitle.Location = new System.Drawing.Point(6, 6);
            this.gbTitle.MinimumSize = new System.Drawing.Size(0, 40);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new System.Drawing.Size(200, 40);
            this.gbTitle.TabIndex = 24;
            this.gbTitle.TabStop = false;
            this.gbTitle.Text = "Titel";
            // 
            // tbHPRCMSTitle
            // 
            this.tbHPRCMSTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHPRCMSTitle.Location = new System.Drawing.Point(3, 16);
            this.tbHPRCMSTitle.Name = "tbHPRCMSTitle";
            this.tbHPRCMSTitle.Size = new System.Drawing.Size(194, 20);
            this.tbHPRCMSTitle.TabIndex = 0;
            this.tbHPRCMSTitle.TextChanged += new System.EventHandler(this.tbHPRCMSTitle_TextChanged);
            // 
            // gbHPRCSID
            // 
            this.gbHPRCSID.Controls.Add(this.tbHPRCMSID);
            this.gbHPRCSID.Location = new System.Drawing.Point(6, 52);
            this.gbHPRCSID.MinimumSize = new System.Drawing.Size(0, 40);
            this.gbHPRCSID.Name = "gbHPRCSID";
            this.gbHPRCSID.Size = new System.Drawing.Size(200, 40);
            this.gbHPRCSID.TabIndex = 25;
            this.gbHPRCSID.TabStop = false;
            this.gbHPRCSID.Text = "InställningsID";
            // 
            // tbHPRCMSID
            // 
            this.tbHPRCMSID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHPRCMSID.Location = new System.Drawing.Point(3, 16);
            this.tbHPRCMSID.Name = "tbHPRCMSID";
            this.tbHPRCMSID.Size = new System.Drawing.Size(194, 20);
            this.tbHPRCMSID.TabIndex = 1;
            this.tbHPRCMSID.TextChanged += new System.EventHandler(this.tbHPRCMSID_TextChanged);
            // 
            // gbCopySettings
            // 
            this.gbCopySettings.Controls.Add(this.cbxCopySettings);
            this.gbCopySettings.Location = new System.Drawing.Point(6, 98);
            this.gbCopySettings.MinimumSize = new System.Drawing.Size(0, 40);
            this.gbCopySettings.Name = "gbCopySettings";
            this.gbCopySettings.Size = new System.Drawing.Size(200, 40);
            this.gbCopySettings.TabIndex = 26;
            this.gbCopySettings.TabStop = false;
            this.gbCopySettings.Text = "Kopia";
            // 
            // cbxCopySettings
            // 
            this.cbxCopySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxCopySettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCopySettings.Location = new System.Drawing.Point(3, 16);
            this.cbxCopySettings.Name = "cbxCopySettings";
            this.cbxCopySettings.Size = new System.Drawing.Size(194, 21);
            this.cbxCopySettings.TabIndex = 22;
            this.cbxCopySettings.SelectedIndexChanged += new System.EventHandler(this.cbxCopySettings_SelectedIndexChanged);
            // 
            // gbStemValues
            // 
            this.gbStemValues.Controls.Add(this.btnStemValues);
            this.gbStemValues.Location = new System.Drawing.Point(6, 144);
            this.gbStemValues.MinimumSize = new System.Drawing.Size(0, 40);
            this.gbStemValues.Name = "gbStemValues";
            this.gbStemValues.Size = new System.Drawing.Size(200, 40);
            this.gbStemValues.TabIndex = 28;
            this.gbStemValues.TabStop = false;
            this.gbStemValues.Text = "Stamvärdestabeller";
            // 
            // btnStemValues
            // 
            this.btnStemValues.AutoSize = true;
            this.btnStemValues.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStemValues.Location = new System.Drawing.Point(3, 16);
            this.btnStemValues.Name = "btnStemValues";
            this.btnStemValues.Size = new System.Drawing.Size(75, 21);
            this.btnStemValues.TabIndex = 28;
            this.btnStemValues.Text = "Redigera";
            this.btnStemValues.UseVisualStyleBackColor = true;
            this.btnStemValues.Click += new System.EventHandler(this.btnStemValues_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnSignCert);
            this.flowLayoutPanel2.Controls.Add(this.btnSignRSA);
            this.flowLayoutPanel2.Controls.Add(this.btnCheckSign);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(153, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(241, 39);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // btnSignCert
            // 
            this.btnSignCert.Location = new System.Drawing.Point(3, 3);
            this.btnSignCert.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnSignCert.Name = "btnSignCert";
            this.btnSignCert.Size = new System.Drawing.Size(80, 23);
            this.btnSignCert.TabIndex = 4;
            this.btnSignCert.Text = "Signera (cert)";
            this.btnSignCert.UseVisualStyleBackColor = true;
            this.btnSignCert.Click += new System.EventHandler(this.btnSignCert_Click);
            // 
            // btnSignRSA
            // 
            this.btnSignRSA.Location = new System.Drawing.Point(86, 3);
            this.btnSignRSA.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnSignRSA.Name = "btnSignRSA";
            this.btnSignRSA.Size = new System.Drawing.Size(85, 23);
            this.btnSignRSA.TabIndex = 5;
            this.btnSignRSA.Text = "Signera (RSA)";
            this.btnSignRSA.UseVisualStyleBackColor = true;
            this.btnSignRSA.Click += new System.EventHandler(this.btnSignRSA_Click);
            // 
            // btnCheckSign
            // 
            this.btnCheckSign.Location = new System.Drawing.Point(174, 3);
            this.btnCheckSign.Name = "btnCheckSign";
            this.btnCheckSign.Size = new System.Drawing.Size(60, 23);
            this.btnCheckSign.TabIndex = 5;
            this.btnCheckSign.Text = "Verifiera";
            this.btnCheckSign.UseVisualStyleBackColor = true;
            this.btnCheckSign.Click += new System.EventHandler(this.btnCheckSign_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.lblValResultLabel);
            this.flowLayoutPanel3.Controls.Add(this.lblValResult);
            this.flowLayoutPanel3.Controls.Add(this.lblCheckResult);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(400, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(481, 39);
            this.flowLayoutPanel3.TabIndex = 21;
            // 
            // lblValResultLabel
            // 
            this.lblValResultLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblValResultLabel.AutoSize = true;
            this.lblValResultLabel.Location = new System.Drawing.Point(3, 0);
            this.lblValResultLabel.Name = "lblValResultLabel";
            this.lblValResultLabel.Size = new System.Drawing.Size(95, 13);
            this.lblValResultLabel.TabIndex = 20;
            this.lblValResultLabel.Text = "Valideringsresultat:";
            // 
            // lblValResult
            // 
            this.lblValResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblValResult.AutoSize = true;
            this.lblValResult.ForeColor = System.Drawing.Color.Red;
            this.lblValResult.Location = new System.Drawing.Point(3, 13);
            this.lblValResult.Name = "lblValResult";
            this.lblValResult.Size = new System.Drawing.Size(143, 13);
            this.lblValResult.TabIndex = 20;
            this.lblValResult.Text = "Dokumentet är ej kontrollerat";
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.AutoSize = true;
            this.lblCheckResult.Location = new System.Drawing.Point(3, 26);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(0, 13);
            this.lblCheckResult.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tlp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 538);
            this.panel1.TabIndex = 3;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.HPRCMMenuStrip);
            this.MainMenuStrip = this.HPRCMMenuStrip;
            this.Name = "Form1";
            this.Text = "HPRCM Settings Editor";
            this.HPRCMMenuStrip.ResumeLayout(false);
            this.HPRCMMenuStrip.PerformLayout();
            this.tlp1.ResumeLayout(false);
            this.tlp1.PerformLayout();
            this.tsSettingsItems.ResumeLayout(false);
            this.tsSettingsItems.PerformLayout();
            this.gbHPRCMSetting.ResumeLayout(false);
            this.tlp2.ResumeLayout(false);
            this.gbSettingsItem.ResumeLayout(false);
            this.tlp3.ResumeLayout(false);
            this.tlp3.PerformLayout();
            this.tlp4.ResumeLayout(false);
            this.tlp4.PerformLayout();
            this.gbSIDescription.ResumeLayout(false);
            this.gbSIDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChipSolVolCont)).EndInit();
            this.gbGeogrRestr.ResumeLayout(false);
            this.tlp6.ResumeLayout(false);
            this.tlp6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeogrRestr)).EndInit();
            this.gbSpecGroup.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tsSpecGroup.ResumeLayout(false);
            this.tsSpecGroup.PerformLayout();
            this.tlp5.ResumeLayout(false);
            this.gbIncProd.ResumeLayout(false);
            this.tlp9.ResumeLayout(false);
            this.tlp9.PerformLayout();
            this.tsIncProd.ResumeLayout(false);
            this.tsIncProd.PerformLayout();
            this.gbResult.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tsResult.ResumeLayout(false);
            this.tsResult.PerformLayout();
            this.gbDescription.ResumeLayout(false);
            this.gbDescription.PerformLayout();
            this.gbDefCoord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefCoord)).EndInit();
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.gbHPRCSID.ResumeLayout(false);
            this.gbHPRCSID.PerformLayout();
            this.gbCopySettings.ResumeLayout(false);
            this.gbStemValues.ResumeLayout(false);
            this.gbStemValues.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
