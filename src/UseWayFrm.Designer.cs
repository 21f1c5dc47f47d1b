namespace Wcf_Client
{
    partial class UseWayFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseWayFrm));
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboUseType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUseMemo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblUseWay = new System.Windows.Forms.Label();
            this.rdoUseWayMath = new System.Windows.Forms.RadioButton();
            this.rdoUseWayString = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboUseUnit = new System.Windows.Forms.ComboBox();
            this.nudUseCount = new System.Windows.Forms.NumericUpDown();
            this.cboUseTimes = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nupUseTimeCount = new System.Windows.Forms.NumericUpDown();
            this.cboUseTimesOtherMemo = new System.Windows.Forms.ComboBox();
            this.chkUseTimesOther = new System.Windows.Forms.CheckBox();
            this.txtUseTimesOther = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudUseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupUseTimeCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(299, 324);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 36);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "用药途径：";
            // 
            // cboUseType
            // 
            this.cboUseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseType.FormattingEnabled = true;
            this.cboUseType.Items.AddRange(new object[] {
            "口服",
            "注射",
            "静脉"});
            this.cboUseType.Location = new System.Drawing.Point(92, 36);
            this.cboUseType.Name = "cboUseType";
            this.cboUseType.Size = new System.Drawing.Size(164, 20);
            this.cboUseType.TabIndex = 2;
            this.cboUseType.SelectedIndexChanged += new System.EventHandler(this.cboUseType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "频次：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "用法：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "备注：";
            // 
            // txtUseMemo
            // 
            this.txtUseMemo.Location = new System.Drawing.Point(81, 172);
            this.txtUseMemo.Multiline = true;
            this.txtUseMemo.Name = "txtUseMemo";
            this.txtUseMemo.Size = new System.Drawing.Size(289, 52);
            this.txtUseMemo.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "用量用法：";
            // 
            // lblUseWay
            // 
            this.lblUseWay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUseWay.Location = new System.Drawing.Point(81, 237);
            this.lblUseWay.Name = "lblUseWay";
            this.lblUseWay.Size = new System.Drawing.Size(202, 42);
            this.lblUseWay.TabIndex = 8;
            // 
            // rdoUseWayMath
            // 
            this.rdoUseWayMath.AutoSize = true;
            this.rdoUseWayMath.Location = new System.Drawing.Point(299, 237);
            this.rdoUseWayMath.Name = "rdoUseWayMath";
            this.rdoUseWayMath.Size = new System.Drawing.Size(71, 16);
            this.rdoUseWayMath.TabIndex = 9;
            this.rdoUseWayMath.Text = "算式表达";
            this.rdoUseWayMath.UseVisualStyleBackColor = true;
            this.rdoUseWayMath.CheckedChanged += new System.EventHandler(this.rdoUseWayMath_CheckedChanged);
            // 
            // rdoUseWayString
            // 
            this.rdoUseWayString.AutoSize = true;
            this.rdoUseWayString.Checked = true;
            this.rdoUseWayString.Location = new System.Drawing.Point(299, 260);
            this.rdoUseWayString.Name = "rdoUseWayString";
            this.rdoUseWayString.Size = new System.Drawing.Size(71, 16);
            this.rdoUseWayString.TabIndex = 10;
            this.rdoUseWayString.TabStop = true;
            this.rdoUseWayString.Text = "文字表达";
            this.rdoUseWayString.UseVisualStyleBackColor = true;
            this.rdoUseWayString.CheckedChanged += new System.EventHandler(this.rdoUseWayString_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 3);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(110, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "一次";
            // 
            // cboUseUnit
            // 
            this.cboUseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseUnit.FormattingEnabled = true;
            this.cboUseUnit.Items.AddRange(new object[] {
            "g",
            "mg",
            "μg",
            "ng",
            "L",
            "ml",
            "μl",
            "U",
            "KU",
            "MU",
            "IU"});
            this.cboUseUnit.Location = new System.Drawing.Point(203, 72);
            this.cboUseUnit.Name = "cboUseUnit";
            this.cboUseUnit.Size = new System.Drawing.Size(53, 20);
            this.cboUseUnit.TabIndex = 13;
            this.cboUseUnit.SelectedIndexChanged += new System.EventHandler(this.cboUseUnit_SelectedIndexChanged);
            // 
            // nudUseCount
            // 
            this.nudUseCount.Location = new System.Drawing.Point(138, 71);
            this.nudUseCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudUseCount.Name = "nudUseCount";
            this.nudUseCount.Size = new System.Drawing.Size(59, 21);
            this.nudUseCount.TabIndex = 14;
            this.nudUseCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudUseCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUseCount.Validated += new System.EventHandler(this.nudUseCount_Validated);
            // 
            // cboUseTimes
            // 
            this.cboUseTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseTimes.FormattingEnabled = true;
            this.cboUseTimes.Items.AddRange(new object[] {
            "小时",
            "日",
            "天",
            "周"});
            this.cboUseTimes.Location = new System.Drawing.Point(132, 104);
            this.cboUseTimes.Name = "cboUseTimes";
            this.cboUseTimes.Size = new System.Drawing.Size(52, 20);
            this.cboUseTimes.TabIndex = 15;
            this.cboUseTimes.SelectedIndexChanged += new System.EventHandler(this.cboUseTimes_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(244, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "次";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "一";
            // 
            // nupUseTimeCount
            // 
            this.nupUseTimeCount.Location = new System.Drawing.Point(190, 104);
            this.nupUseTimeCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nupUseTimeCount.Name = "nupUseTimeCount";
            this.nupUseTimeCount.Size = new System.Drawing.Size(48, 21);
            this.nupUseTimeCount.TabIndex = 18;
            this.nupUseTimeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nupUseTimeCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupUseTimeCount.Validated += new System.EventHandler(this.nupUseTimeCount_Validated);
            // 
            // cboUseTimesOtherMemo
            // 
            this.cboUseTimesOtherMemo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseTimesOtherMemo.Enabled = false;
            this.cboUseTimesOtherMemo.FormattingEnabled = true;
            this.cboUseTimesOtherMemo.Items.AddRange(new object[] {
            "隔天一次",
            "五天一次（q5d）",
            "十天一次（q10d）",
            "立即",
            "12小时维持",
            "24小时维持",
            "立即（st）",
            "必要时使用（prn）"});
            this.cboUseTimesOtherMemo.Location = new System.Drawing.Point(259, 137);
            this.cboUseTimesOtherMemo.Name = "cboUseTimesOtherMemo";
            this.cboUseTimesOtherMemo.Size = new System.Drawing.Size(111, 20);
            this.cboUseTimesOtherMemo.TabIndex = 19;
            this.cboUseTimesOtherMemo.SelectedIndexChanged += new System.EventHandler(this.cboUseTimesOtherMemo_SelectedIndexChanged);
            // 
            // chkUseTimesOther
            // 
            this.chkUseTimesOther.AutoSize = true;
            this.chkUseTimesOther.Location = new System.Drawing.Point(81, 140);
            this.chkUseTimesOther.Name = "chkUseTimesOther";
            this.chkUseTimesOther.Size = new System.Drawing.Size(48, 16);
            this.chkUseTimesOther.TabIndex = 20;
            this.chkUseTimesOther.Text = "其他";
            this.chkUseTimesOther.UseVisualStyleBackColor = true;
            this.chkUseTimesOther.CheckedChanged += new System.EventHandler(this.chkUseTimesOther_CheckedChanged);
            // 
            // txtUseTimesOther
            // 
            this.txtUseTimesOther.Enabled = false;
            this.txtUseTimesOther.Location = new System.Drawing.Point(132, 136);
            this.txtUseTimesOther.Name = "txtUseTimesOther";
            this.txtUseTimesOther.Size = new System.Drawing.Size(123, 21);
            this.txtUseTimesOther.TabIndex = 21;
            // 
            // UseWayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 373);
            this.Controls.Add(this.txtUseTimesOther);
            this.Controls.Add(this.chkUseTimesOther);
            this.Controls.Add(this.cboUseTimesOtherMemo);
            this.Controls.Add(this.nupUseTimeCount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboUseTimes);
            this.Controls.Add(this.nudUseCount);
            this.Controls.Add(this.cboUseUnit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rdoUseWayString);
            this.Controls.Add(this.rdoUseWayMath);
            this.Controls.Add(this.lblUseWay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUseMemo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboUseType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UseWayFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用量用法";
            ((System.ComponentModel.ISupportInitialize)(this.nudUseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupUseTimeCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboUseType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUseMemo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblUseWay;
        private System.Windows.Forms.RadioButton rdoUseWayMath;
        private System.Windows.Forms.RadioButton rdoUseWayString;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboUseUnit;
        private System.Windows.Forms.NumericUpDown nudUseCount;
        private System.Windows.Forms.ComboBox cboUseTimes;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nupUseTimeCount;
        private System.Windows.Forms.ComboBox cboUseTimesOtherMemo;
        private System.Windows.Forms.CheckBox chkUseTimesOther;
        private System.Windows.Forms.TextBox txtUseTimesOther;
    }
}
