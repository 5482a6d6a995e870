namespace VeldaRen
{
    partial class SpecGrpSettingsDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbHeatValues = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.nudHVAverage = new System.Windows.Forms.NumericUpDown();
            this.tlpHVDetailed = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.nudHVNeedles = new System.Windows.Forms.NumericUpDown();
            this.nudHVBranches = new System.Windows.Forms.NumericUpDown();
            this.nudHVTopStem = new System.Windows.Forms.NumericUpDown();
            this.nudHVStem = new System.Windows.Forms.NumericUpDown();
            this.nudHVStump = new System.Windows.Forms.NumericUpDown();
            this.nudHVRoots = new System.Windows.Forms.NumericUpDown();
            this.cbxHeatValue = new System.Windows.Forms.ComboBox();
            this.gbDryRawDensity = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.nudDRDAverage = new System.Windows.Forms.NumericUpDown();
            this.tlpDRDDetailed = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nudDRDNeedles = new System.Windows.Forms.NumericUpDown();
            this.nudDRDBranches = new System.Windows.Forms.NumericUpDown();
            this.nudDRDTopStem = new System.Windows.Forms.NumericUpDown();
            this.nudDRDStem = new System.Windows.Forms.NumericUpDown();
            this.nudDRDStump = new System.Windows.Forms.NumericUpDown();
            this.nudDRDRoots = new System.Windows.Forms.NumericUpDown();
            this.cbxDRD = new System.Windows.Forms.ComboBox();
            this.txbSGID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbFunctions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbStumpResiduals = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbStemResidual = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbMoistureContent = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.nudMCAverage = new System.Windows.Forms.NumericUpDown();
            this.tlpMCDetailed = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudMCNeedle = new System.Windows.Forms.NumericUpDown();
            this.nudMCBranches = new System.Windows.Forms.NumericUpDown();
            this.nudMCTopStem = new System.Windows.Forms.NumericUpDown();
            this.nudMCStem = new System.Windows.Forms.NumericUpDown();
            this.nudMCStump = new System.Windows.Forms.NumericUpDown();
            this.nudMCRoots = new System.Windows.Forms.NumericUpDown();
            this.cbxMoisture = new System.Windows.Forms.ComboBox();
            this.lblSpecGrpComment = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCncl = new System.Windows.Forms.Button();
            this.gbHarvestingPrognose = new System.Windows.Forms.GroupBox();
            this.tlpHarvestingPrognose = new System.Windows.Forms.TableLayoutPanel();
            this.nudHarvestingPrognose = new System.Windows.Forms.NumericUpDown();
            this.cbxHarvestingPrognose = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbxStemDefaultsID = new System.Windows.Forms.ComboBox();
            this.txbStemDefaultsID = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbHeatValues.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVAverage)).BeginInit();
            this.tlpHVDetailed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVNeedles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVTopStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVStump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVRoots)).BeginInit();
            this.gbDryRawDensity.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDAverage)).BeginInit();
            this.tlpDRDDetailed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDNeedles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDTopStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDStump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDRoots)).BeginInit();
            this.gbFunctions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbStumpResiduals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.gbStemResidual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.gbMoistureContent.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCAverage)).BeginInit();
            this.tlpMCDetailed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCNeedle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCTopStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCStem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCStump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCRoots)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbHarvestingPrognose.SuspendLayout();
            this.tlpHarvestingPrognose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHarvestingPrognose)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbHeatValues, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.gbDryRawDensity, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txbSGID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbFunctions, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.gbMoistureContent, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSpecGrpComment, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.gbHarvestingPrognose, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(799, 637);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbHeatValues
            // 
            this.gbHeatValues.AutoSize = true;
            this.gbHeatValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.gbHeatValues, 3);
            this.gbHeatValues.Controls.Add(this.tableLayoutPanel8);
            this.gbHeatValues.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbHeatValues.Location = new System.Drawing.Point(3, 254);
            this.gbHeatValues.Name = "gbHeatValues";
            this.gbHeatValues.Size = new System.Drawing.Size(604, 64);
            this.gbHeatValues.TabIndex = 22;
            this.gbHeatValues.TabStop = false;
            this.gbHeatValues.Text = "Värmevärde (kCal/kg)";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.nudHVAverage, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.tlpHVDetailed, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.cbxHeatValue, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(598, 45);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // nudHVAverage
            // 
            this.nudHVAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudHVAverage.DecimalPlaces = 2;
            this.nudHVAverage.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVAverage.Location = new System.Drawing.Point(130, 12);
            this.nudHVAverage.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVAverage.MinimumSize = new System.Drawing.Size(60, 0);
            this.nudHVAverage.Name = "nudHVAverage";
            this.nudHVAverage.Size = new System.Drawing.Size(60, 20);
            this.nudHVAverage.TabIndex = 17;
            this.nudHVAverage.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVAverage.ValueChanged += new System.EventHandler(this.nudHVAverage_ValueChanged);
            // 
            // tlpHVDetailed
            // 
            this.tlpHVDetailed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpHVDetailed.AutoSize = true;
            this.tlpHVDetailed.ColumnCount = 6;
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHVDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHVDetailed.Controls.Add(this.label15, 5, 0);
            this.tlpHVDetailed.Controls.Add(this.label16, 4, 0);
            this.tlpHVDetailed.Controls.Add(this.label17, 3, 0);
            this.tlpHVDetailed.Controls.Add(this.label18, 2, 0);
            this.tlpHVDetailed.Controls.Add(this.label19, 1, 0);
            this.tlpHVDetailed.Controls.Add(this.label20, 0, 0);
            this.tlpHVDetailed.Controls.Add(this.nudHVNeedles, 0, 1);
            this.tlpHVDetailed.Controls.Add(this.nudHVBranches, 1, 1);
            this.tlpHVDetailed.Controls.Add(this.nudHVTopStem, 2, 1);
            this.tlpHVDetailed.Controls.Add(this.nudHVStem, 3, 1);
            this.tlpHVDetailed.Controls.Add(this.nudHVStump, 4, 1);
            this.tlpHVDetailed.Controls.Add(this.nudHVRoots, 5, 1);
            this.tlpHVDetailed.Location = new System.Drawing.Point(196, 3);
            this.tlpHVDetailed.Name = "tlpHVDetailed";
            this.tlpHVDetailed.RowCount = 2;
            this.tlpHVDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHVDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHVDetailed.Size = new System.Drawing.Size(399, 39);
            this.tlpHVDetailed.TabIndex = 16;
            this.tlpHVDetailed.Visible = false;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(336, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "Rötter";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(270, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Stubbe";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(201, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Stam >5 cm";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(135, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Toppstam";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(69, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Grenar";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Barr";
            // 
            // nudHVNeedles
            // 
            this.nudHVNeedles.DecimalPlaces = 2;
            this.nudHVNeedles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVNeedles.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVNeedles.Location = new System.Drawing.Point(3, 16);
            this.nudHVNeedles.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVNeedles.Name = "nudHVNeedles";
            this.nudHVNeedles.Size = new System.Drawing.Size(60, 20);
            this.nudHVNeedles.TabIndex = 17;
            this.nudHVNeedles.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVNeedles.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // nudHVBranches
            // 
            this.nudHVBranches.DecimalPlaces = 2;
            this.nudHVBranches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVBranches.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVBranches.Location = new System.Drawing.Point(69, 16);
            this.nudHVBranches.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVBranches.Name = "nudHVBranches";
            this.nudHVBranches.Size = new System.Drawing.Size(60, 20);
            this.nudHVBranches.TabIndex = 18;
            this.nudHVBranches.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVBranches.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // nudHVTopStem
            // 
            this.nudHVTopStem.DecimalPlaces = 2;
            this.nudHVTopStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVTopStem.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVTopStem.Location = new System.Drawing.Point(135, 16);
            this.nudHVTopStem.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVTopStem.Name = "nudHVTopStem";
            this.nudHVTopStem.Size = new System.Drawing.Size(60, 20);
            this.nudHVTopStem.TabIndex = 19;
            this.nudHVTopStem.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVTopStem.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // nudHVStem
            // 
            this.nudHVStem.DecimalPlaces = 2;
            this.nudHVStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVStem.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVStem.Location = new System.Drawing.Point(201, 16);
            this.nudHVStem.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVStem.Name = "nudHVStem";
            this.nudHVStem.Size = new System.Drawing.Size(63, 20);
            this.nudHVStem.TabIndex = 20;
            this.nudHVStem.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVStem.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // nudHVStump
            // 
            this.nudHVStump.DecimalPlaces = 2;
            this.nudHVStump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVStump.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVStump.Location = new System.Drawing.Point(270, 16);
            this.nudHVStump.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVStump.Name = "nudHVStump";
            this.nudHVStump.Size = new System.Drawing.Size(60, 20);
            this.nudHVStump.TabIndex = 21;
            this.nudHVStump.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVStump.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // nudHVRoots
            // 
            this.nudHVRoots.DecimalPlaces = 2;
            this.nudHVRoots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHVRoots.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudHVRoots.Location = new System.Drawing.Point(336, 16);
            this.nudHVRoots.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudHVRoots.Name = "nudHVRoots";
            this.nudHVRoots.Size = new System.Drawing.Size(60, 20);
            this.nudHVRoots.TabIndex = 22;
            this.nudHVRoots.Value = new decimal(new int[] { 192, 0, 0, 65536 });
            this.nudHVRoots.ValueChanged += new System.EventHandler(this.nudHVNeedles_ValueChanged);
            // 
            // cbxHeatValue
            // 
            this.cbxHeatValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxHeatValue.FormattingEnabled = true;
            this.cbxHeatValue.Items.AddRange(new object[] {
            "Default",
            "Medelvärde",
            "Detaljerat"});
            this.cbxHeatValue.Location = new System.Drawing.Point(3, 12);
            this.cbxHeatValue.Name = "cbxHeatValue";
            this.cbxHeatValue.Size = new System.Drawing.Size(121, 21);
            this.cbxHeatValue.TabIndex = 18;
            this.cbxHeatValue.SelectedIndexChanged += new System.EventHandler(this.cbxHeatValue_SelectedIndexChanged);
            // 
            // gbDryRawDensity
            // 
            this.gbDryRawDensity.AutoSize = true;
            this.gbDryRawDensity.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.gbDryRawDensity, 3);
            this.gbDryRawDensity.Controls.Add(this.tableLayoutPanel3);
            this.gbDryRawDensity.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbDryRawDensity.Location = new System.Drawing.Point(3, 184);
            this.gbDryRawDensity.Name = "gbDryRawDensity";
            this.gbDryRawDensity.Size = new System.Drawing.Size(604, 64);
            this.gbDryRawDensity.TabIndex = 21;
            this.gbDryRawDensity.TabStop = false;
            this.gbDryRawDensity.Text = "Torrådensitet (kgTS/m3)";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.nudDRDAverage, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tlpDRDDetailed, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbxDRD, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(598, 45);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // nudDRDAverage
            // 
            this.nudDRDAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudDRDAverage.DecimalPlaces = 1;
            this.nudDRDAverage.Location = new System.Drawing.Point(130, 12);
            this.nudDRDAverage.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDAverage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDAverage.MinimumSize = new System.Drawing.Size(60, 0);
            this.nudDRDAverage.Name = "nudDRDAverage";
            this.nudDRDAverage.Size = new System.Drawing.Size(60, 20);
            this.nudDRDAverage.TabIndex = 17;
            this.nudDRDAverage.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDAverage.ValueChanged += new System.EventHandler(this.nudDRDAverage_ValueChanged);
            // 
            // tlpDRDDetailed
            // 
            this.tlpDRDDetailed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpDRDDetailed.AutoSize = true;
            this.tlpDRDDetailed.ColumnCount = 6;
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDRDDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDRDDetailed.Controls.Add(this.label3, 5, 0);
            this.tlpDRDDetailed.Controls.Add(this.label4, 4, 0);
            this.tlpDRDDetailed.Controls.Add(this.label5, 3, 0);
            this.tlpDRDDetailed.Controls.Add(this.label6, 2, 0);
            this.tlpDRDDetailed.Controls.Add(this.label13, 1, 0);
            this.tlpDRDDetailed.Controls.Add(this.label14, 0, 0);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDNeedles, 0, 1);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDBranches, 1, 1);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDTopStem, 2, 1);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDStem, 3, 1);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDStump, 4, 1);
            this.tlpDRDDetailed.Controls.Add(this.nudDRDRoots, 5, 1);
            this.tlpDRDDetailed.Location = new System.Drawing.Point(196, 3);
            this.tlpDRDDetailed.Name = "tlpDRDDetailed";
            this.tlpDRDDetailed.RowCount = 2;
            this.tlpDRDDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDRDDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDRDDetailed.Size = new System.Drawing.Size(399, 39);
            this.tlpDRDDetailed.TabIndex = 16;
            this.tlpDRDDetailed.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(336, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Rötter";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Stubbe";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Stam >5 cm";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(135, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Toppstam";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(69, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Grenar";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Barr";
            // 
            // nudDRDNeedles
            // 
            this.nudDRDNeedles.DecimalPlaces = 1;
            this.nudDRDNeedles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDNeedles.Location = new System.Drawing.Point(3, 16);
            this.nudDRDNeedles.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDNeedles.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDNeedles.Name = "nudDRDNeedles";
            this.nudDRDNeedles.Size = new System.Drawing.Size(60, 20);
            this.nudDRDNeedles.TabIndex = 17;
            this.nudDRDNeedles.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDNeedles.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // nudDRDBranches
            // 
            this.nudDRDBranches.DecimalPlaces = 1;
            this.nudDRDBranches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDBranches.Location = new System.Drawing.Point(69, 16);
            this.nudDRDBranches.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDBranches.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDBranches.Name = "nudDRDBranches";
            this.nudDRDBranches.Size = new System.Drawing.Size(60, 20);
            this.nudDRDBranches.TabIndex = 18;
            this.nudDRDBranches.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDBranches.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // nudDRDTopStem
            // 
            this.nudDRDTopStem.DecimalPlaces = 1;
            this.nudDRDTopStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDTopStem.Location = new System.Drawing.Point(135, 16);
            this.nudDRDTopStem.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDTopStem.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDTopStem.Name = "nudDRDTopStem";
            this.nudDRDTopStem.Size = new System.Drawing.Size(60, 20);
            this.nudDRDTopStem.TabIndex = 19;
            this.nudDRDTopStem.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDTopStem.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // nudDRDStem
            // 
            this.nudDRDStem.DecimalPlaces = 1;
            this.nudDRDStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDStem.Location = new System.Drawing.Point(201, 16);
            this.nudDRDStem.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDStem.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDStem.Name = "nudDRDStem";
            this.nudDRDStem.Size = new System.Drawing.Size(63, 20);
            this.nudDRDStem.TabIndex = 20;
            this.nudDRDStem.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDStem.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // nudDRDStump
            // 
            this.nudDRDStump.DecimalPlaces = 1;
            this.nudDRDStump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDStump.Location = new System.Drawing.Point(270, 16);
            this.nudDRDStump.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDStump.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDStump.Name = "nudDRDStump";
            this.nudDRDStump.Size = new System.Drawing.Size(60, 20);
            this.nudDRDStump.TabIndex = 21;
            this.nudDRDStump.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDStump.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // nudDRDRoots
            // 
            this.nudDRDRoots.DecimalPlaces = 1;
            this.nudDRDRoots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDRDRoots.Location = new System.Drawing.Point(336, 16);
            this.nudDRDRoots.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudDRDRoots.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDRDRoots.Name = "nudDRDRoots";
            this.nudDRDRoots.Size = new System.Drawing.Size(60, 20);
            this.nudDRDRoots.TabIndex = 22;
            this.nudDRDRoots.Value = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudDRDRoots.ValueChanged += new System.EventHandler(this.nudDRDNeedles_ValueChanged);
            // 
            // cbxDRD
            // 
            this.cbxDRD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxDRD.FormattingEnabled = true;
            this.cbxDRD.Items.AddRange(new object[] {
            "Default",
            "Medelvärde",
            "Detaljerat"});
            this.cbxDRD.Location = new System.Drawing.Point(3, 12);
            this.cbxDRD.Name = "cbxDRD";
            this.cbxDRD.Size = new System.Drawing.Size(121, 21);
            this.cbxDRD.TabIndex = 18;
            this.cbxDRD.SelectedIndexChanged += new System.EventHandler(this.cbxDRD_SelectedIndexChanged);
            // 
            // txbSGID
            // 
            this.txbSGID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbSGID.Location = new System.Drawing.Point(89, 3);
            this.txbSGID.Name = "txbSGID";
            this.txbSGID.Size = new System.Drawing.Size(121, 20);
            this.txbSGID.TabIndex = 4;
            this.txbSGID.TextChanged += new System.EventHandler(this.txbSGID_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Trädslagsgrupp";
            // 
            // gbFunctions
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbFunctions, 3);
            this.gbFunctions.Controls.Add(this.tableLayoutPanel2);
            this.gbFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFunctions.Location = new System.Drawing.Point(3, 324);
            this.gbFunctions.MinimumSize = new System.Drawing.Size(400, 200);
            this.gbFunctions.Name = "gbFunctions";
            this.gbFunctions.Size = new System.Drawing.Size(793, 200);
            this.gbFunctions.TabIndex = 14;
            this.gbFunctions.TabStop = false;
            this.gbFunctions.Text = "Biomassafunktioner";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gbStumpResiduals, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbStemResidual, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(787, 181);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gbStumpResiduals
            // 
            this.gbStumpResiduals.AutoSize = true;
            this.gbStumpResiduals.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbStumpResiduals.Controls.Add(this.dataGridView2);
            this.gbStumpResiduals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStumpResiduals.Location = new System.Drawing.Point(396, 3);
            this.gbStumpResiduals.Name = "gbStumpResiduals";
            this.gbStumpResiduals.Size = new System.Drawing.Size(388, 175);
            this.gbStumpResiduals.TabIndex = 1;
            this.gbStumpResiduals.TabStop = false;
            this.gbStumpResiduals.Text = "Stubbar/rötter";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 16);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(382, 156);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView2.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView2_RowsRemoved);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.FillWeight = 133.2271F;
            this.dataGridViewComboBoxColumn1.HeaderText = "Funktion";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 90.63071F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Använd från DBH (mm)";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 76.14214F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Faktor";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // gbStemResidual
            // 
            this.gbStemResidual.AutoSize = true;
            this.gbStemResidual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbStemResidual.Controls.Add(this.dataGridView1);
            this.gbStemResidual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStemResidual.Location = new System.Drawing.Point(3, 3);
            this.gbStemResidual.Name = "gbStemResidual";
            this.gbStemResidual.Size = new System.Drawing.Size(387, 175);
            this.gbStemResidual.TabIndex = 0;
            this.gbStemResidual.TabStop = false;
            this.gbStemResidual.Text = "Grot";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(381, 156);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 133.2271F;
            this.Column1.HeaderText = "Funktion";
            this.Column1.Name = "Column1";
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 90.63071F;
            this.Column2.HeaderText = "Använd från DBH (mm)";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 76.14214F;
            this.Column3.HeaderText = "Faktor";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 50;
            // 
            // gbMoistureContent
            // 
            this.gbMoistureContent.AutoSize = true;
            this.gbMoistureContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.gbMoistureContent, 3);
            this.gbMoistureContent.Controls.Add(this.tableLayoutPanel7);
            this.gbMoistureContent.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbMoistureContent.Location = new System.Drawing.Point(3, 114);
            this.gbMoistureContent.Name = "gbMoistureContent";
            this.gbMoistureContent.Size = new System.Drawing.Size(604, 64);
            this.gbMoistureContent.TabIndex = 20;
            this.gbMoistureContent.TabStop = false;
            this.gbMoistureContent.Text = "Fukthalt (%)";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.nudMCAverage, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.tlpMCDetailed, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.cbxMoisture, 0, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(598, 45);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // nudMCAverage
            // 
            this.nudMCAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudMCAverage.DecimalPlaces = 1;
            this.nudMCAverage.Location = new System.Drawing.Point(130, 12);
            this.nudMCAverage.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCAverage.MinimumSize = new System.Drawing.Size(60, 0);
            this.nudMCAverage.Name = "nudMCAverage";
            this.nudMCAverage.Size = new System.Drawing.Size(60, 20);
            this.nudMCAverage.TabIndex = 17;
            this.nudMCAverage.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCAverage.ValueChanged += new System.EventHandler(this.nudMCAverage_ValueChanged);
            // 
            // tlpMCDetailed
            // 
            this.tlpMCDetailed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpMCDetailed.AutoSize = true;
            this.tlpMCDetailed.ColumnCount = 6;
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMCDetailed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMCDetailed.Controls.Add(this.label12, 5, 0);
            this.tlpMCDetailed.Controls.Add(this.label11, 4, 0);
            this.tlpMCDetailed.Controls.Add(this.label10, 3, 0);
            this.tlpMCDetailed.Controls.Add(this.label9, 2, 0);
            this.tlpMCDetailed.Controls.Add(this.label8, 1, 0);
            this.tlpMCDetailed.Controls.Add(this.label7, 0, 0);
            this.tlpMCDetailed.Controls.Add(this.nudMCNeedle, 0, 1);
            this.tlpMCDetailed.Controls.Add(this.nudMCBranches, 1, 1);
            this.tlpMCDetailed.Controls.Add(this.nudMCTopStem, 2, 1);
            this.tlpMCDetailed.Controls.Add(this.nudMCStem, 3, 1);
            this.tlpMCDetailed.Controls.Add(this.nudMCStump, 4, 1);
            this.tlpMCDetailed.Controls.Add(this.nudMCRoots, 5, 1);
            this.tlpMCDetailed.Location = new System.Drawing.Point(196, 3);
            this.tlpMCDetailed.Name = "tlpMCDetailed";
            this.tlpMCDetailed.RowCount = 2;
            this.tlpMCDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMCDetailed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMCDetailed.Size = new System.Drawing.Size(399, 39);
            this.tlpMCDetailed.TabIndex = 16;
            this.tlpMCDetailed.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(336, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Rötter";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(270, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Stubbe";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Stam >5 cm";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(135, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Toppstam";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(69, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Grenar";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Barr";
            // 
            // nudMCNeedle
            // 
            this.nudMCNeedle.DecimalPlaces = 1;
            this.nudMCNeedle.Location = new System.Drawing.Point(3, 16);
            this.nudMCNeedle.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCNeedle.Name = "nudMCNeedle";
            this.nudMCNeedle.Size = new System.Drawing.Size(60, 20);
            this.nudMCNeedle.TabIndex = 17;
            this.nudMCNeedle.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCNeedle.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // nudMCBranches
            // 
            this.nudMCBranches.DecimalPlaces = 1;
            this.nudMCBranches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudMCBranches.Location = new System.Drawing.Point(69, 16);
            this.nudMCBranches.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCBranches.Name = "nudMCBranches";
            this.nudMCBranches.Size = new System.Drawing.Size(60, 20);
            this.nudMCBranches.TabIndex = 18;
            this.nudMCBranches.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCBranches.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // nudMCTopStem
            // 
            this.nudMCTopStem.DecimalPlaces = 1;
            this.nudMCTopStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudMCTopStem.Location = new System.Drawing.Point(135, 16);
            this.nudMCTopStem.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCTopStem.Name = "nudMCTopStem";
            this.nudMCTopStem.Size = new System.Drawing.Size(60, 20);
            this.nudMCTopStem.TabIndex = 19;
            this.nudMCTopStem.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCTopStem.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // nudMCStem
            // 
            this.nudMCStem.DecimalPlaces = 1;
            this.nudMCStem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudMCStem.Location = new System.Drawing.Point(201, 16);
            this.nudMCStem.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCStem.Name = "nudMCStem";
            this.nudMCStem.Size = new System.Drawing.Size(63, 20);
            this.nudMCStem.TabIndex = 20;
            this.nudMCStem.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCStem.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // nudMCStump
            // 
            this.nudMCStump.DecimalPlaces = 1;
            this.nudMCStump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudMCStump.Location = new System.Drawing.Point(270, 16);
            this.nudMCStump.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCStump.Name = "nudMCStump";
            this.nudMCStump.Size = new System.Drawing.Size(60, 20);
            this.nudMCStump.TabIndex = 21;
            this.nudMCStump.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCStump.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // nudMCRoots
            // 
            this.nudMCRoots.DecimalPlaces = 1;
            this.nudMCRoots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudMCRoots.Location = new System.Drawing.Point(336, 16);
            this.nudMCRoots.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMCRoots.Name = "nudMCRoots";
            this.nudMCRoots.Size = new System.Drawing.Size(60, 20);
            this.nudMCRoots.TabIndex = 22;
            this.nudMCRoots.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudMCRoots.ValueChanged += new System.EventHandler(this.nudMCNeedle_ValueChanged);
            // 
            // cbxMoisture
            // 
            this.cbxMoisture.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxMoisture.FormattingEnabled = true;
            this.cbxMoisture.Items.AddRange(new object[] {
            "Default",
            "Medelvärde",
            "Detaljerat"});
            this.cbxMoisture.Location = new System.Drawing.Point(3, 12);
            this.cbxMoisture.Name = "cbxMoisture";
            this.cbxMoisture.Size = new System.Drawing.Size(121, 21);
            this.cbxMoisture.TabIndex = 18;
            this.cbxMoisture.SelectedIndexChanged += new System.EventHandler(this.cbxMoisture_SelectedIndexChanged);
            // 
            // lblSpecGrpComment
            // 
            this.lblSpecGrpComment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSpecGrpComment.AutoSize = true;
            this.lblSpecGrpComment.Location = new System.Drawing.Point(216, 6);
            this.lblSpecGrpComment.Name = "lblSpecGrpComment";
            this.lblSpecGrpComment.Size = new System.Drawing.Size(98, 13);
            this.lblSpecGrpComment.TabIndex = 24;
            this.lblSpecGrpComment.Text = "(SpeciesGroupInfo)";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnCncl);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(634, 605);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(162, 29);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(84, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCncl
            // 
            this.btnCncl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCncl.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCncl.Location = new System.Drawing.Point(3, 3);
            this.btnCncl.Name = "btnCncl";
            this.btnCncl.Size = new System.Drawing.Size(75, 23);
            this.btnCncl.TabIndex = 23;
            this.btnCncl.Text = "Avbryt";
            this.btnCncl.UseVisualStyleBackColor = true;
            // 
            // gbHarvestingPrognose
            // 
            this.gbHarvestingPrognose.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.gbHarvestingPrognose, 2);
            this.gbHarvestingPrognose.Controls.Add(this.tlpHarvestingPrognose);
            this.gbHarvestingPrognose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHarvestingPrognose.Location = new System.Drawing.Point(3, 62);
            this.gbHarvestingPrognose.Name = "gbHarvestingPrognose";
            this.gbHarvestingPrognose.Size = new System.Drawing.Size(207, 46);
            this.gbHarvestingPrognose.TabIndex = 26;
            this.gbHarvestingPrognose.TabStop = false;
            this.gbHarvestingPrognose.Text = "Uttagskvot (%)";
            // 
            // tlpHarvestingPrognose
            // 
            this.tlpHarvestingPrognose.AutoSize = true;
            this.tlpHarvestingPrognose.ColumnCount = 2;
            this.tlpHarvestingPrognose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHarvestingPrognose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHarvestingPrognose.Controls.Add(this.nudHarvestingPrognose, 1, 0);
            this.tlpHarvestingPrognose.Controls.Add(this.cbxHarvestingPrognose, 0, 0);
            this.tlpHarvestingPrognose.Location = new System.Drawing.Point(3, 16);
            this.tlpHarvestingPrognose.Name = "tlpHarvestingPrognose";
            this.tlpHarvestingPrognose.RowCount = 1;
            this.tlpHarvestingPrognose.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHarvestingPrognose.Size = new System.Drawing.Size(201, 27);
            this.tlpHarvestingPrognose.TabIndex = 27;
            // 
            // nudHarvestingPrognose
            // 
            this.nudHarvestingPrognose.DecimalPlaces = 1;
            this.nudHarvestingPrognose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudHarvestingPrognose.Location = new System.Drawing.Point(130, 3);
            this.nudHarvestingPrognose.Name = "nudHarvestingPrognose";
            this.nudHarvestingPrognose.Size = new System.Drawing.Size(68, 20);
            this.nudHarvestingPrognose.TabIndex = 8;
            this.nudHarvestingPrognose.ValueChanged += new System.EventHandler(this.nudHarvestingPrognose_ValueChanged);
            // 
            // cbxHarvestingPrognose
            // 
            this.cbxHarvestingPrognose.FormattingEnabled = true;
            this.cbxHarvestingPrognose.Items.AddRange(new object[] {
            "Default",
            "Manuell"});
            this.cbxHarvestingPrognose.Location = new System.Drawing.Point(3, 3);
            this.cbxHarvestingPrognose.Name = "cbxHarvestingPrognose";
            this.cbxHarvestingPrognose.Size = new System.Drawing.Size(121, 21);
            this.cbxHarvestingPrognose.TabIndex = 9;
            this.cbxHarvestingPrognose.SelectedIndexChanged += new System.EventHandler(this.cbxHarvestingPrognose_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "StemDefaulsID";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.cbxStemDefaultsID);
            this.flowLayoutPanel2.Controls.Add(this.txbStemDefaultsID);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(89, 29);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(121, 27);
            this.flowLayoutPanel2.TabIndex = 30;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // cbxStemDefaultsID
            // 
            this.cbxStemDefaultsID.DropDownWidth = 150;
            this.cbxStemDefaultsID.FormattingEnabled = true;
            this.cbxStemDefaultsID.Location = new System.Drawing.Point(3, 3);
            this.cbxStemDefaultsID.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cbxStemDefaultsID.Name = "cbxStemDefaultsID";
            this.cbxStemDefaultsID.Size = new System.Drawing.Size(15, 21);
            this.cbxStemDefaultsID.TabIndex = 29;
            this.cbxStemDefaultsID.SelectedIndexChanged += new System.EventHandler(this.cbxStemDefaultsID_SelectedIndexChanged);
            // 
            // txbStemDefaultsID
            // 
            this.txbStemDefaultsID.Location = new System.Drawing.Point(18, 3);
            this.txbStemDefaultsID.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txbStemDefaultsID.Name = "txbStemDefaultsID";
            this.txbStemDefaultsID.Size = new System.Drawing.Size(100, 20);
            this.txbStemDefaultsID.TabIndex = 28;
            this.txbStemDefaultsID.TextChanged += new System.EventHandler(this.txbStemDefaultsID_TextChanged);
            // 
            // SpecGrpSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 637);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SpecGrpSettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ForestFuelSpeciesGroup";
            this.Load += new System.EventHandler(this.SpecGrpSettingsDialog_Load);
            this.Shown += new System.EventHandler(this.SpecGrpSettingsDialog_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbHeatValues.ResumeLayout(false);
            this.gbHeatValues.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVAverage)).EndInit();
            this.tlpHVDetailed.ResumeLayout(false);
            this.tlpHVDetailed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVNeedles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVTopStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVStump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHVRoots)).EndInit();
            this.gbDryRawDensity.ResumeLayout(false);
            this.gbDryRawDensity.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDAverage)).EndInit();
            this.tlpDRDDetailed.ResumeLayout(false);
            this.tlpDRDDetailed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDNeedles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDTopStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDStump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDRDRoots)).EndInit();
            this.gbFunctions.ResumeLayout(false);
            this.gbFunctions.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbStumpResiduals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.gbStemResidual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.gbMoistureContent.ResumeLayout(false);
            this.gbMoistureContent.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCAverage)).EndInit();
            this.tlpMCDetailed.ResumeLayout(false);
            this.tlpMCDetailed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCNeedle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCTopStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCStem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCStump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCRoots)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbHarvestingPrognose.ResumeLayout(false);
            this.gbHarvestingPrognose.PerformLayout();
            this.tlpHarvestingPrognose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHarvestingPrognose)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.TextBox txbSGID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudHarvestingPrognose;
        private System.Windows.Forms.GroupBox gbFunctions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbStemResidual;
        private System.Windows.Forms.GroupBox gbStumpResiduals;
        private System.Windows.Forms.TableLayoutPanel tlpMCDetailed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudMCNeedle;
        private System.Windows.Forms.NumericUpDown nudMCBranches;
        private System.Windows.Forms.NumericUpDown nudMCTopStem;
        private System.Windows.Forms.NumericUpDown nudMCStem;
        private System.Windows.Forms.NumericUpDown nudMCStump;
        private System.Windows.Forms.GroupBox gbMoistureContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.NumericUpDown nudMCAverage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudMCRoots;
        private System.Windows.Forms.GroupBox gbHeatValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.NumericUpDown nudHVAverage;
        private System.Windows.Forms.TableLayoutPanel tlpHVDetailed;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudHVNeedles;
        private System.Windows.Forms.NumericUpDown nudHVBranches;
        private System.Windows.Forms.NumericUpDown nudHVTopStem;
        private System.Windows.Forms.NumericUpDown nudHVStem;
        private System.Windows.Forms.NumericUpDown nudHVStump;
        private System.Windows.Forms.NumericUpDown nudHVRoots;
        private System.Windows.Forms.GroupBox gbDryRawDensity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.NumericUpDown nudDRDAverage;
        private System.Windows.Forms.TableLayoutPanel tlpDRDDetailed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudDRDNeedles;
        private System.Windows.Forms.NumericUpDown nudDRDBranches;
        private System.Windows.Forms.NumericUpDown nudDRDTopStem;
        private System.Windows.Forms.NumericUpDown nudDRDStem;
        private System.Windows.Forms.NumericUpDown nudDRDStump;
        private System.Windows.Forms.NumericUpDown nudDRDRoots;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button btnCncl;
        private System.Windows.Forms.Label lblSpecGrpComment;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ComboBox cbxMoisture;
        private System.Windows.Forms.ComboBox cbxHeatValue;
        private System.Windows.Forms.ComboBox cbxDRD;
        private System.Windows.Forms.GroupBox gbHarvestingPrognose;
        private System.Windows.Forms.TableLayoutPanel tlpHarvestingPrognose;
        private System.Windows.Forms.ComboBox cbxHarvestingPrognose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txbStemDefaultsID;
        public System.Windows.Forms.ComboBox cbxStemDefaultsID;
    }
}
