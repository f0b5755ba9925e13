namespace LANController
{
    partial class frmLanController
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkReset = new System.Windows.Forms.CheckBox();
            this.dtReset = new System.Windows.Forms.DateTimePicker();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.dtDisable = new System.Windows.Forms.DateTimePicker();
            this.dtEnable = new System.Windows.Forms.DateTimePicker();
            this.chkDisable = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtConnection = new System.Windows.Forms.TextBox();
            this.butAction = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.chkDaily = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkReset);
            this.groupBox1.Controls.Add(this.dtReset);
            this.groupBox1.Controls.Add(this.chkEnable);
            this.groupBox1.Controls.Add(this.dtDisable);
            this.groupBox1.Controls.Add(this.dtEnable);
            this.groupBox1.Controls.Add(this.chkDisable);
            this.groupBox1.Location = new System.Drawing.Point(8, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 114);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Schedule";
            // 
            // chkReset
            // 
            this.chkReset.AutoSize = true;
            this.chkReset.Location = new System.Drawing.Point(6, 84);
            this.chkReset.Name = "chkReset";
            this.chkReset.Size = new System.Drawing.Size(58, 17);
            this.chkReset.TabIndex = 15;
            this.chkReset.Text = "Reset";
            this.chkReset.UseVisualStyleBackColor = true;
            // 
            // dtReset
            // 
            this.dtReset.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtReset.Location = new System.Drawing.Point(70, 82);
            this.dtReset.Name = "dtReset";
            this.dtReset.ShowUpDown = true;
            this.dtReset.Size = new System.Drawing.Size(100, 21);
            this.dtReset.TabIndex = 14;
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSize = true;
            this.chkEnable.Location = new System.Drawing.Point(6, 21);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(64, 17);
            this.chkEnable.TabIndex = 12;
            this.chkEnable.Text = "Enable";
            this.chkEnable.UseVisualStyleBackColor = true;
            // 
            // dtDisable
            // 
            this.dtDisable.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtDisable.Location = new System.Drawing.Point(71, 50);
            this.dtDisable.Name = "dtDisable";
            this.dtDisable.ShowUpDown = true;
            this.dtDisable.Size = new System.Drawing.Size(100, 21);
            this.dtDisable.TabIndex = 9;
            // 
            // dtEnable
            // 
            this.dtEnable.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtEnable.Location = new System.Drawing.Point(71, 19);
            this.dtEnable.Name = "dtEnable";
            this.dtEnable.ShowUpDown = true;
            this.dtEnable.Size = new System.Drawing.Size(100, 21);
            this.dtEnable.TabIndex = 8;
            // 
            // chkDisable
            // 
            this.chkDisable.AutoSize = true;
            this.chkDisable.Location = new System.Drawing.Point(6, 52);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Size = new System.Drawing.Size(68, 17);
            this.chkDisable.TabIndex = 13;
            this.chkDisable.Text = "Disable";
            this.chkDisable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtConnection);
            this.groupBox2.Controls.Add(this.butAction);
            this.groupBox2.Location = new System.Drawing.Point(8, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(388, 55);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LAN Connection";
            // 
            // txtConnection
            // 
            this.txtConnection.Location = new System.Drawing.Point(5, 22);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.Size = new System.Drawing.Size(279, 21);
            this.txtConnection.TabIndex = 2;
            this.txtConnection.Text = "Local Area Connection";
            // 
            // butAction
            // 
            this.butAction.BackColor = System.Drawing.Color.Transparent;
            this.butAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.butAction.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.butAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAction.ForeColor = System.Drawing.Color.Blue;
            this.butAction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAction.Location = new System.Drawing.Point(290, 19);
            this.butAction.Name = "butAction";
            this.butAction.Size = new System.Drawing.Size(82, 26);
            this.butAction.TabIndex = 0;
            this.butAction.Tag = "Enable";
            this.butAction.Text = "Start";
            this.butAction.UseVisualStyleBackColor = false;
            this.butAction.Click += new System.EventHandler(this.butAction_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkThu);
            this.groupBox3.Controls.Add(this.chkSun);
            this.groupBox3.Controls.Add(this.chkDaily);
            this.groupBox3.Controls.Add(this.chkFri);
            this.groupBox3.Controls.Add(this.chkWed);
            this.groupBox3.Controls.Add(this.chkSat);
            this.groupBox3.Controls.Add(this.chkTue);
            this.groupBox3.Controls.Add(this.chkMon);
            this.groupBox3.Location = new System.Drawing.Point(199, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(197, 114);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Recurring";
            // 
            // chkThu
            // 
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(104, 20);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(79, 17);
            this.chkThu.TabIndex = 16;
            this.chkThu.Text = "Thursday";
            this.chkThu.UseVisualStyleBackColor = true;
            this.chkThu.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new System.Drawing.Point(105, 91);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(69, 17);
            this.chkSun.TabIndex = 19;
            this.chkSun.Text = "Sunday";
            this.chkSun.UseVisualStyleBackColor = true;
            this.chkSun.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkDaily
            // 
            this.chkDaily.AutoSize = true;
            this.chkDaily.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDaily.ForeColor = System.Drawing.Color.Red;
            this.chkDaily.Location = new System.Drawing.Point(9, 20);
            this.chkDaily.Name = "chkDaily";
            this.chkDaily.Size = new System.Drawing.Size(59, 17);
            this.chkDaily.TabIndex = 20;
            this.chkDaily.Text = "Daily";
            this.chkDaily.UseVisualStyleBackColor = true;
            this.chkDaily.CheckedChanged += new System.EventHandler(this.chkDaily_CheckedChanged);
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(105, 45);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(61, 17);
            this.chkFri.TabIndex = 17;
            this.chkFri.Text = "Friday";
            this.chkFri.UseVisualStyleBackColor = true;
            this.chkFri.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(7, 89);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(92, 17);
            this.chkWed.TabIndex = 15;
            this.chkWed.Text = "Wednesday";
            this.chkWed.UseVisualStyleBackColor = true;
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new System.Drawing.Point(105, 68);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(78, 17);
            this.chkSat.TabIndex = 18;
            this.chkSat.Text = "Saturday";
            this.chkSat.UseVisualStyleBackColor = true;
            this.chkSat.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(9, 66);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(74, 17);
            this.chkTue.TabIndex = 14;
            this.chkTue.Text = "Tuesday";
            this.chkTue.UseVisualStyleBackColor = true;
            this.chkTue.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(9, 43);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(70, 17);
            this.chkMon.TabIndex = 13;
            this.chkMon.Text = "Monday";
            this.chkMon.UseVisualStyleBackColor = true;
            this.chkMon.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.lbLog);
            this.gbLog.ForeColor = System.Drawing.Color.Red;
            this.gbLog.Location = new System.Drawing.Point(8, 191);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(388, 155);
            this.gbLog.TabIndex = 21;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Log     (Double click an item to remove from list)";
            // 
            // lbLog
            // 
            this.lbLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(233)))));
            this.lbLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbLog.FormattingEnabled = true;
            this.lbLog.HorizontalScrollbar = true;
            this.lbLog.Location = new System.Drawing.Point(6, 17);
            this.lbLog.Margin = new System.Windows.Forms.Padding(0);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(374, 132);
            this.lbLog.TabIndex = 0;
            this.lbLog.DoubleClick += new System.EventHandler(this.lbLog_DoubleClick);
            // 
            // frmLanController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(406, 354);
            this.Controls.Add(this.gbLog);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLanController";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LAN Controller";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button butAction;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtDisable;
        private System.Windows.Forms.DateTimePicker dtEnable;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtConnection;
        private System.Windows.Forms.CheckBox chkDisable;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.CheckBox chkReset;
        private System.Windows.Forms.DateTimePicker dtReset;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkDaily;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.ListBox lbLog;
    }
}
