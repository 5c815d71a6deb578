namespace GarbeTia
{
    partial class AnalogSelcall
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewTwoTone = new System.Windows.Forms.DataGridView();
            this.ColumnTwoNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1stFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1stMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGapTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2ndFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2ndMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridViewUserTone = new System.Windows.Forms.DataGridView();
            this.ColumnUserNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridViewFiveTone = new System.Windows.Forms.DataGridView();
            this.ColumnFiveNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnToneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nud2ToneResetTime = new System.Windows.Forms.NumericUpDown();
            this.nudSelcallLeadInDelay = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt5ToneView = new System.Windows.Forms.Button();
            this.btDefaultSetting = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTwoTone)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserTone)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiveTone)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud2ToneResetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSelcallLeadInDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridViewTwoTone);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(12, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 504);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "2 Tone";
            // 
            // dataGridViewTwoTone
            // 
            this.dataGridViewTwoTone.AllowUserToAddRows = false;
            this.dataGridViewTwoTone.AllowUserToDeleteRows = false;
            this.dataGridViewTwoTone.AllowUserToResizeColumns = false;
            this.dataGridViewTwoTone.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTwoTone.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTwoTone.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTwoTone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTwoTone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTwoTone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTwoNo,
            this.Column1stFreq,
            this.Column1stMark,
            this.ColumnGapTime,
            this.Column2ndFreq,
            this.Column2ndMark});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTwoTone.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTwoTone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTwoTone.Location = new System.Drawing.Point(3, 17);
            this.dataGridViewTwoTone.Name = "dataGridViewTwoTone";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTwoTone.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTwoTone.RowHeadersWidth = 10;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTwoTone.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTwoTone.RowTemplate.Height = 23;
            this.dataGridViewTwoTone.Size = new System.Drawing.Size(566, 484);
            this.dataGridViewTwoTone.TabIndex = 0;
            this.dataGridViewTwoTone.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTwoTone_CellEndEdit);
            this.dataGridViewTwoTone.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTwoTone_CurrentCellDirtyStateChanged);
            this.dataGridViewTwoTone.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTwoTone_EditingControlShowing);
            this.dataGridViewTwoTone.MouseEnter += new System.EventHandler(this.dataGridViewTwoTone_MouseEnter);
            // 
            // ColumnTwoNo
            // 
            this.ColumnTwoNo.HeaderText = "No.";
            this.ColumnTwoNo.Name = "ColumnTwoNo";
            this.ColumnTwoNo.ReadOnly = true;
            this.ColumnTwoNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTwoNo.Width = 50;
            // 
            // Column1stFreq
            // 
            this.Column1stFreq.HeaderText = "1st Freq.";
            this.Column1stFreq.MaxInputLength = 6;
            this.Column1stFreq.Name = "Column1stFreq";
            this.Column1stFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1stMark
            // 
            this.Column1stMark.HeaderText = "1st Mark";
            this.Column1stMark.MaxInputLength = 4;
            this.Column1stMark.Name = "Column1stMark";
            this.Column1stMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1stMark.Width = 95;
            // 
            // ColumnGapTime
            // 
            this.ColumnGapTime.HeaderText = "Gap Time";
            this.ColumnGapTime.MaxInputLength = 4;
            this.ColumnGapTime.Name = "ColumnGapTime";
            this.ColumnGapTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnGapTime.Width = 95;
            // 
            // Column2ndFreq
            // 
            this.Column2ndFreq.HeaderText = "2nd Freq.";
            this.Column2ndFreq.MaxInputLength = 6;
            this.Column2ndFreq.Name = "Column2ndFreq";
            this.Column2ndFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2ndMark
            // 
            this.Column2ndMark.HeaderText = "2nd Mark";
            this.Column2ndMark.MaxInputLength = 4;
            this.Column2ndMark.Name = "Column2ndMark";
            this.Column2ndMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2ndMark.Width = 95;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataGridViewUserTone);
            this.groupBox4.Location = new System.Drawing.Point(93, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(379, 299);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "User Tone";
            this.groupBox4.Visible = false;
            // 
            // dataGridViewUserTone
            // 
            this.dataGridViewUserTone.AllowUserToAddRows = false;
            this.dataGridViewUserTone.AllowUserToDeleteRows = false;
            this.dataGridViewUserTone.AllowUserToResizeColumns = false;
            this.dataGridViewUserTone.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewUserTone.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewUserTone.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewUserTone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewUserTone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUserTone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnUserNo,
            this.ColumnFreq,
            this.ColumnLength,
            this.ColumnSpace});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewUserTone.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewUserTone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewUserTone.Location = new System.Drawing.Point(3, 17);
            this.dataGridViewUserTone.MultiSelect = false;
            this.dataGridViewUserTone.Name = "dataGridViewUserTone";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewUserTone.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewUserTone.RowHeadersWidth = 10;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewUserTone.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewUserTone.RowTemplate.Height = 23;
            this.dataGridViewUserTone.Size = new System.Drawing.Size(373, 279);
            this.dataGridViewUserTone.TabIndex = 0;
            this.dataGridViewUserTone.Visible = false;
            this.dataGridViewUserTone.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUserTone_CellEndEdit);
            this.dataGridViewUserTone.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTwoTone_CurrentCellDirtyStateChanged);
            this.dataGridViewUserTone.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewUserTone_EditingControlShowing);
            this.dataGridViewUserTone.MouseEnter += new System.EventHandler(this.dataGridViewUserTone_MouseEnter);
            // 
            // ColumnUserNo
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnUserNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnUserNo.HeaderText = "No.";
            this.ColumnUserNo.Name = "ColumnUserNo";
            this.ColumnUserNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnUserNo.Width = 50;
            // 
            // ColumnFreq
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnFreq.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnFreq.HeaderText = "Freq.[Hz]";
            this.ColumnFreq.MaxInputLength = 6;
            this.ColumnFreq.Name = "ColumnFreq";
            this.ColumnFreq.ReadOnly = true;
            this.ColumnFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFreq.Width = 98;
            // 
            // ColumnLength
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnLength.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnLength.HeaderText = "Length[ms]";
            this.ColumnLength.MaxInputLength = 4;
            this.ColumnLength.Name = "ColumnLength";
            this.ColumnLength.ReadOnly = true;
            this.ColumnLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnLength.Width = 98;
            // 
            // ColumnSpace
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnSpace.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnSpace.HeaderText = "Space[ms]";
            this.ColumnSpace.MaxInputLength = 4;
            this.ColumnSpace.Name = "ColumnSpace";
            this.ColumnSpace.ReadOnly = true;
            this.ColumnSpace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSpace.Width = 98;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridViewFiveTone);
            this.groupBox2.Location = new System.Drawing.Point(587, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 504);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "5 Tone";
            // 
            // dataGridViewFiveTone
            // 
            this.dataGridViewFiveTone.AllowUserToAddRows = false;
            this.dataGridViewFiveTone.AllowUserToDeleteRows = false;
            this.dataGridViewFiveTone.AllowUserToResizeColumns = false;
            this.dataGridViewFiveTone.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewFiveTone.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewFiveTone.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewFiveTone.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewFiveTone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFiveTone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFiveNo,
            this.ColumnRxID,
            this.ColumnTxID,
            this.ColumnToneType});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFiveTone.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewFiveTone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewFiveTone.Location = new System.Drawing.Point(3, 17);
            this.dataGridViewFiveTone.Name = "dataGridViewFiveTone";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewFiveTone.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewFiveTone.RowHeadersWidth = 10;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewFiveTone.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewFiveTone.RowTemplate.Height = 23;
            this.dataGridViewFiveTone.Size = new System.Drawing.Size(379, 484);
            this.dataGridViewFiveTone.TabIndex = 0;
            this.dataGridViewFiveTone.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFiveTone_CellEndEdit);
            this.dataGridViewFiveTone.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTwoTone_CurrentCellDirtyStateChanged);
            this.dataGridViewFiveTone.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewFiveTone_EditingControlShowing);
            this.dataGridViewFiveTone.MouseEnter += new System.EventHandler(this.dataGridViewFiveTone_MouseEnter);
            // 
            // ColumnFiveNo
            // 
            this.ColumnFiveNo.HeaderText = "No.";
            this.ColumnFiveNo.Name = "ColumnFiveNo";
            this.ColumnFiveNo.ReadOnly = true;
            this.ColumnFiveNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFiveNo.Width = 50;
            // 
            // ColumnRxID
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnRxID.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnRxID.HeaderText = "Rx ID.";
            this.ColumnRxID.MaxInputLength = 8;
            this.ColumnRxID.Name = "ColumnRxID";
            this.ColumnRxID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnTxID
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnTxID.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnTxID.HeaderText = "Tx ID.";
            this.ColumnTxID.MaxInputLength = 8;
            this.ColumnTxID.Name = "ColumnTxID";
            this.ColumnTxID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnToneType
            // 
            this.ColumnToneType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColumnToneType.HeaderText = "Tone Type";
            this.ColumnToneType.Items.AddRange(new object[] {
            "CCIR",
            "CCIR2",
            "EEA",
            "ZVEI",
            "ZVEI-S",
            "ZVEI-D",
            "ZVEI-P",
            "EIA"});
            this.ColumnToneType.Name = "ColumnToneType";
            this.ColumnToneType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.nud2ToneResetTime);
            this.groupBox3.Controls.Add(this.nudSelcallLeadInDelay);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(15, 516);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(566, 105);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "2/5 Tone Options";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(437, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "[0 ~ 250]";
            this.label4.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(437, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "[50 ~ 2500]";
            // 
            // nud2ToneResetTime
            // 
            this.nud2ToneResetTime.Location = new System.Drawing.Point(375, 72);
            this.nud2ToneResetTime.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nud2ToneResetTime.Name = "nud2ToneResetTime";
            this.nud2ToneResetTime.Size = new System.Drawing.Size(58, 21);
            this.nud2ToneResetTime.TabIndex = 10;
            this.nud2ToneResetTime.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nud2ToneResetTime.Visible = false;
            this.nud2ToneResetTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudSelcallLeadOutDelay_MouseClick);
            // 
            // nudSelcallLeadInDelay
            // 
            this.nudSelcallLeadInDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSelcallLeadInDelay.Location = new System.Drawing.Point(374, 46);
            this.nudSelcallLeadInDelay.Maximum = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.nudSelcallLeadInDelay.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSelcallLeadInDelay.Name = "nudSelcallLeadInDelay";
            this.nudSelcallLeadInDelay.Size = new System.Drawing.Size(58, 21);
            this.nudSelcallLeadInDelay.TabIndex = 9;
            this.nudSelcallLeadInDelay.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.nudSelcallLeadInDelay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudSelcallLeadInDelay_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(142, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "2Tone Reset Time(s)";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(142, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "2/5 Tone Lead In Delay Time (ms)";
            // 
            // bt5ToneView
            // 
            this.bt5ToneView.Location = new System.Drawing.Point(587, 581);
            this.bt5ToneView.Name = "bt5ToneView";
            this.bt5ToneView.Size = new System.Drawing.Size(382, 40);
            this.bt5ToneView.TabIndex = 14;
            this.bt5ToneView.Text = "View 5Tone Standard";
            this.bt5ToneView.UseVisualStyleBackColor = true;
            this.bt5ToneView.Click += new System.EventHandler(this.bt5ToneView_Click);
            // 
            // btDefaultSetting
            // 
            this.btDefaultSetting.Location = new System.Drawing.Point(587, 522);
            this.btDefaultSetting.Name = "btDefaultSetting";
            this.btDefaultSetting.Size = new System.Drawing.Size(382, 40);
            this.btDefaultSetting.TabIndex = 15;
            this.btDefaultSetting.Text = "Default Settings";
            this.btDefaultSetting.UseVisualStyleBackColor = true;
            this.btDefaultSetting.Click += new System.EventHandler(this.btDefaultSetting_Click);
            // 
            // AnalogSelcall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1012, 629);
            this.Controls.Add(this.btDefaultSetting);
            this.Controls.Add(this.bt5ToneView);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AnalogSelcall";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2 / 5 Tone";
            this.Activated += new System.EventHandler(this.AnalogSelcall_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnalogSelcall_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTwoTone)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserTone)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiveTone)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud2ToneResetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSelcallLeadInDelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewTwoTone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridViewFiveTone;
        private System.Windows.Forms.DataGridView dataGridViewUserTone;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud2ToneResetTime;
        private System.Windows.Forms.NumericUpDown nudSelcallLeadInDelay;
        private System.Windows.Forms.Button bt5ToneView;
        private System.Windows.Forms.Button btDefaultSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTwoNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1stFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1stMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGapTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2ndFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2ndMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFiveNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRxID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTxID;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnToneType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
    }
}
