namespace MainForm
{
    partial class frmMain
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
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tInput = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bOpen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tOutput = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.rJazler = new System.Windows.Forms.RadioButton();
            this.rSAM = new System.Windows.Forms.RadioButton();
            this.tDate = new System.Windows.Forms.MaskedTextBox();
            this.lDate = new System.Windows.Forms.Label();
            this.bConvert = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rKozossegi = new System.Windows.Forms.RadioButton();
            this.rKereskedelmi = new System.Windows.Forms.RadioButton();
            this.lIMAR = new System.Windows.Forms.Label();
            this.tIMAR = new System.Windows.Forms.TextBox();
            this.bIMAR = new System.Windows.Forms.Button();
            this.cbIMAR = new System.Windows.Forms.CheckBox();
            this.lReplace = new System.Windows.Forms.Label();
            this.tReplace = new System.Windows.Forms.TextBox();
            this.rStandard = new System.Windows.Forms.RadioButton();
            this.tAbsTime = new System.Windows.Forms.MaskedTextBox();
            this.lAbs = new System.Windows.Forms.Label();
            this.gbInput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Pontosvesszővel tagolt (*.csv)|*.csv|Minden fájl (*.*)|*.*";
            // 
            // tInput
            // 
            this.tInput.Location = new System.Drawing.Point(16, 29);
            this.tInput.Name = "tInput";
            this.tInput.Size = new System.Drawing.Size(380, 20);
            this.tInput.TabIndex = 0;
            this.tInput.TextChanged += new System.EventHandler(this.tInputOutput_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bemeneti fájl elérési útja";
            // 
            // bOpen
            // 
            this.bOpen.Location = new System.Drawing.Point(402, 26);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(25, 23);
            this.bOpen.TabIndex = 2;
            this.bOpen.Text = "...";
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Konvertálás ezen a néven";
            // 
            // tOutput
            // 
            this.tOutput.Location = new System.Drawing.Point(16, 106);
            this.tOutput.Name = "tOutput";
            this.tOutput.Size = new System.Drawing.Size(380, 20);
            this.tOutput.TabIndex = 4;
            this.tOutput.TextChanged += new System.EventHandler(this.tInputOutput_TextChanged);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(402, 104);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(25, 23);
            this.bSave.TabIndex = 5;
            this.bSave.Text = "...";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.rStandard);
            this.gbInput.Controls.Add(this.rJazler);
            this.gbInput.Controls.Add(this.rSAM);
            this.gbInput.Controls.Add(this.tDate);
            this.gbInput.Controls.Add(this.lDate);
            this.gbInput.Location = new System.Drawing.Point(16, 49);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(411, 34);
            this.gbInput.TabIndex = 6;
            this.gbInput.TabStop = false;
            // 
            // rJazler
            // 
            this.rJazler.AutoSize = true;
            this.rJazler.Location = new System.Drawing.Point(92, 11);
            this.rJazler.Name = "rJazler";
            this.rJazler.Size = new System.Drawing.Size(84, 17);
            this.rJazler.TabIndex = 1;
            this.rJazler.TabStop = true;
            this.rJazler.Text = "Jazler export";
            this.rJazler.UseVisualStyleBackColor = true;
            this.rJazler.Click += new System.EventHandler(this.rJazler_Click);
            // 
            // rSAM
            // 
            this.rSAM.AutoSize = true;
            this.rSAM.Location = new System.Drawing.Point(6, 11);
            this.rSAM.Name = "rSAM";
            this.rSAM.Size = new System.Drawing.Size(80, 17);
            this.rSAM.TabIndex = 0;
            this.rSAM.TabStop = true;
            this.rSAM.Text = "SAM export";
            this.rSAM.UseVisualStyleBackColor = true;
            this.rSAM.Click += new System.EventHandler(this.rSAM_Click);
            // 
            // tDate
            // 
            this.tDate.Location = new System.Drawing.Point(341, 10);
            this.tDate.Mask = "9999-99-99";
            this.tDate.Name = "tDate";
            this.tDate.Size = new System.Drawing.Size(62, 20);
            this.tDate.TabIndex = 9;
            this.tDate.Visible = false;
            // 
            // lDate
            // 
            this.lDate.AutoSize = true;
            this.lDate.Location = new System.Drawing.Point(297, 13);
            this.lDate.Name = "lDate";
            this.lDate.Size = new System.Drawing.Size(38, 13);
            this.lDate.TabIndex = 8;
            this.lDate.Text = "Dátum";
            this.lDate.Visible = false;
            // 
            // bConvert
            // 
            this.bConvert.Enabled = false;
            this.bConvert.Location = new System.Drawing.Point(317, 250);
            this.bConvert.Name = "bConvert";
            this.bConvert.Size = new System.Drawing.Size(110, 23);
            this.bConvert.TabIndex = 7;
            this.bConvert.Text = "Konvertálás";
            this.bConvert.UseVisualStyleBackColor = true;
            this.bConvert.Click += new System.EventHandler(this.bConvert_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rKozossegi);
            this.groupBox1.Controls.Add(this.rKereskedelmi);
            this.groupBox1.Location = new System.Drawing.Point(16, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 34);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // rKozossegi
            // 
            this.rKozossegi.AutoSize = true;
            this.rKozossegi.Location = new System.Drawing.Point(126, 11);
            this.rKozossegi.Name = "rKozossegi";
            this.rKozossegi.Size = new System.Drawing.Size(99, 17);
            this.rKozossegi.TabIndex = 1;
            this.rKozossegi.Text = "Közösségi rádió";
            this.rKozossegi.UseVisualStyleBackColor = true;
            // 
            // rKereskedelmi
            // 
            this.rKereskedelmi.AutoSize = true;
            this.rKereskedelmi.Checked = true;
            this.rKereskedelmi.Location = new System.Drawing.Point(6, 11);
            this.rKereskedelmi.Name = "rKereskedelmi";
            this.rKereskedelmi.Size = new System.Drawing.Size(114, 17);
            this.rKereskedelmi.TabIndex = 0;
            this.rKereskedelmi.TabStop = true;
            this.rKereskedelmi.Text = "Kereskedelmi rádió";
            this.rKereskedelmi.UseVisualStyleBackColor = true;
            // 
            // lIMAR
            // 
            this.lIMAR.AutoSize = true;
            this.lIMAR.Location = new System.Drawing.Point(13, 194);
            this.lIMAR.Name = "lIMAR";
            this.lIMAR.Size = new System.Drawing.Size(119, 13);
            this.lIMAR.TabIndex = 10;
            this.lIMAR.Text = "IMAR export elérési útja";
            this.lIMAR.Visible = false;
            // 
            // tIMAR
            // 
            this.tIMAR.Location = new System.Drawing.Point(17, 210);
            this.tIMAR.Name = "tIMAR";
            this.tIMAR.Size = new System.Drawing.Size(379, 20);
            this.tIMAR.TabIndex = 11;
            this.tIMAR.Visible = false;
            // 
            // bIMAR
            // 
            this.bIMAR.Location = new System.Drawing.Point(402, 207);
            this.bIMAR.Name = "bIMAR";
            this.bIMAR.Size = new System.Drawing.Size(25, 23);
            this.bIMAR.TabIndex = 12;
            this.bIMAR.Text = "...";
            this.bIMAR.UseVisualStyleBackColor = true;
            this.bIMAR.Visible = false;
            this.bIMAR.Click += new System.EventHandler(this.bIMAR_Click);
            // 
            // cbIMAR
            // 
            this.cbIMAR.AutoSize = true;
            this.cbIMAR.Location = new System.Drawing.Point(17, 168);
            this.cbIMAR.Name = "cbIMAR";
            this.cbIMAR.Size = new System.Drawing.Size(144, 17);
            this.cbIMAR.TabIndex = 13;
            this.cbIMAR.Text = "IMAR export pontosítása";
            this.cbIMAR.UseVisualStyleBackColor = true;
            this.cbIMAR.CheckedChanged += new System.EventHandler(this.cbIMAR_CheckedChanged);
            // 
            // lReplace
            // 
            this.lReplace.AutoSize = true;
            this.lReplace.Location = new System.Drawing.Point(13, 236);
            this.lReplace.Name = "lReplace";
            this.lReplace.Size = new System.Drawing.Size(190, 13);
            this.lReplace.TabIndex = 14;
            this.lReplace.Text = "Helyettesítendő kifejezés az exportban";
            this.lReplace.Visible = false;
            // 
            // tReplace
            // 
            this.tReplace.Location = new System.Drawing.Point(17, 252);
            this.tReplace.Name = "tReplace";
            this.tReplace.Size = new System.Drawing.Size(186, 20);
            this.tReplace.TabIndex = 15;
            this.tReplace.Visible = false;
            // 
            // rStandard
            // 
            this.rStandard.AutoSize = true;
            this.rStandard.Location = new System.Drawing.Point(182, 11);
            this.rStandard.Name = "rStandard";
            this.rStandard.Size = new System.Drawing.Size(111, 17);
            this.rStandard.TabIndex = 10;
            this.rStandard.TabStop = true;
            this.rStandard.Text = "Szabvány jelentés";
            this.rStandard.UseVisualStyleBackColor = true;
            // 
            // tAbsTime
            // 
            this.tAbsTime.Location = new System.Drawing.Point(228, 250);
            this.tAbsTime.Mask = "99:99:99";
            this.tAbsTime.Name = "tAbsTime";
            this.tAbsTime.Size = new System.Drawing.Size(51, 20);
            this.tAbsTime.TabIndex = 16;
            this.tAbsTime.Visible = false;
            // 
            // lAbs
            // 
            this.lAbs.AutoSize = true;
            this.lAbs.Location = new System.Drawing.Point(225, 236);
            this.lAbs.Name = "lAbs";
            this.lAbs.Size = new System.Drawing.Size(84, 13);
            this.lAbs.TabIndex = 17;
            this.lAbs.Text = "Abszolút kezdés";
            this.lAbs.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 283);
            this.Controls.Add(this.lAbs);
            this.Controls.Add(this.tAbsTime);
            this.Controls.Add(this.lReplace);
            this.Controls.Add(this.tReplace);
            this.Controls.Add(this.cbIMAR);
            this.Controls.Add(this.bIMAR);
            this.Controls.Add(this.lIMAR);
            this.Controls.Add(this.tIMAR);
            this.Controls.Add(this.bConvert);
            this.Controls.Add(this.gbInput);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.tOutput);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bOpen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tInput);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "imarConverter";
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TextBox tInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bOpen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tOutput;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.Button bConvert;
        private System.Windows.Forms.RadioButton rJazler;
        private System.Windows.Forms.RadioButton rSAM;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rKozossegi;
        private System.Windows.Forms.RadioButton rKereskedelmi;
        private System.Windows.Forms.MaskedTextBox tDate;
        public System.Windows.Forms.Label lDate;
        private System.Windows.Forms.Label lIMAR;
        private System.Windows.Forms.TextBox tIMAR;
        private System.Windows.Forms.Button bIMAR;
        private System.Windows.Forms.CheckBox cbIMAR;
        private System.Windows.Forms.Label lReplace;
        private System.Windows.Forms.TextBox tReplace;
        private System.Windows.Forms.RadioButton rStandard;
        private System.Windows.Forms.MaskedTextBox tAbsTime;
        private System.Windows.Forms.Label lAbs;
    }
}
