using Tecnomatix.Engineering.Ui;

namespace GARLALIX.PS.GunDefineC
{
    partial class GunDefineCFr
    {
        /// <summary> 
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GunDefineCFr));
            this.buttonModeling = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txObjGun = new Tecnomatix.Engineering.Ui.TxObjEditBoxCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txObjsGunBody = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txObjFixedParts = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txObjMovingParts = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonStay = new System.Windows.Forms.RadioButton();
            this.radioButtonRemove = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonZ2 = new System.Windows.Forms.RadioButton();
            this.radioButtonY2 = new System.Windows.Forms.RadioButton();
            this.radioButtonX2 = new System.Windows.Forms.RadioButton();
            this.radioButtonZ = new System.Windows.Forms.RadioButton();
            this.radioButtonY = new System.Windows.Forms.RadioButton();
            this.radioButtonX = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txFrameEdit = new Tecnomatix.Engineering.Ui.TxFrameEditBoxCtrl();
            this.textBoxLowlimit = new System.Windows.Forms.TextBox();
            this.textBoxUplimit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.comboBoxStd = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonModeling
            // 
            this.buttonModeling.Location = new System.Drawing.Point(439, 11);
            this.buttonModeling.Name = "buttonModeling";
            this.buttonModeling.Size = new System.Drawing.Size(75, 23);
            this.buttonModeling.TabIndex = 63;
            this.buttonModeling.Text = "Modeling";
            this.buttonModeling.UseVisualStyleBackColor = true;
            this.buttonModeling.Click += new System.EventHandler(this.buttonModeling_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 62;
            this.label1.Text = "C型焊枪 ：";
            // 
            // txObjGun
            // 
            this.txObjGun.KeepFaceEmphasizedWhenControlIsNotFocused = true;
            this.txObjGun.ListenToPick = true;
            this.txObjGun.Location = new System.Drawing.Point(87, 11);
            this.txObjGun.Margin = new System.Windows.Forms.Padding(2);
            this.txObjGun.Name = "txObjGun";
            this.txObjGun.Object = null;
            this.txObjGun.PickAndClear = false;
            this.txObjGun.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.Solid;
            this.txObjGun.PickOnly = true;
            this.txObjGun.ReadOnly = false;
            this.txObjGun.Size = new System.Drawing.Size(344, 19);
            this.txObjGun.TabIndex = 61;
            this.txObjGun.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.String;
            this.txObjGun.Picked += new Tecnomatix.Engineering.Ui.TxObjEditBoxCtrl_PickedEventHandler(this.txObjGun_Picked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjsGunBody);
            this.groupBox1.Location = new System.Drawing.Point(19, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(161, 171);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gun_Body零件";
            // 
            // txObjsGunBody
            // 
            this.txObjsGunBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjsGunBody.ChangeGeneralSelection = false;
            this.txObjsGunBody.CurrentRow = -1;
            this.txObjsGunBody.EnableMultipleSelection = false;
            this.txObjsGunBody.EnableRecurringObjects = false;
            this.txObjsGunBody.ListenToPick = false;
            this.txObjsGunBody.Location = new System.Drawing.Point(11, 22);
            this.txObjsGunBody.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txObjsGunBody.Name = "txObjsGunBody";
            this.txObjsGunBody.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.SubDescendant;
            this.txObjsGunBody.ReadOnly = false;
            this.txObjsGunBody.Size = new System.Drawing.Size(140, 135);
            this.txObjsGunBody.TabIndex = 2;
            this.txObjsGunBody.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.String;
            this.txObjsGunBody.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjsGunBody_ObjectInserted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txObjFixedParts);
            this.groupBox2.Location = new System.Drawing.Point(186, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(161, 171);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fixed_Parts零件";
            // 
            // txObjFixedParts
            // 
            this.txObjFixedParts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjFixedParts.ChangeGeneralSelection = false;
            this.txObjFixedParts.CurrentRow = -1;
            this.txObjFixedParts.EnableMultipleSelection = false;
            this.txObjFixedParts.EnableRecurringObjects = false;
            this.txObjFixedParts.ListenToPick = false;
            this.txObjFixedParts.Location = new System.Drawing.Point(11, 22);
            this.txObjFixedParts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txObjFixedParts.Name = "txObjFixedParts";
            this.txObjFixedParts.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.SubDescendant;
            this.txObjFixedParts.ReadOnly = false;
            this.txObjFixedParts.Size = new System.Drawing.Size(140, 135);
            this.txObjFixedParts.TabIndex = 2;
            this.txObjFixedParts.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.String;
            this.txObjFixedParts.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjFixedParts_ObjectInserted);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txObjMovingParts);
            this.groupBox3.Location = new System.Drawing.Point(353, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(161, 171);
            this.groupBox3.TabIndex = 66;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Moving_Parts零件";
            // 
            // txObjMovingParts
            // 
            this.txObjMovingParts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjMovingParts.ChangeGeneralSelection = false;
            this.txObjMovingParts.CurrentRow = -1;
            this.txObjMovingParts.EnableMultipleSelection = false;
            this.txObjMovingParts.EnableRecurringObjects = false;
            this.txObjMovingParts.ListenToPick = false;
            this.txObjMovingParts.Location = new System.Drawing.Point(11, 22);
            this.txObjMovingParts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txObjMovingParts.Name = "txObjMovingParts";
            this.txObjMovingParts.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.SubDescendant;
            this.txObjMovingParts.ReadOnly = false;
            this.txObjMovingParts.Size = new System.Drawing.Size(140, 135);
            this.txObjMovingParts.TabIndex = 2;
            this.txObjMovingParts.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.String;
            this.txObjMovingParts.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjMovingParts_ObjectInserted);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonStay);
            this.groupBox5.Controls.Add(this.radioButtonRemove);
            this.groupBox5.Location = new System.Drawing.Point(19, 225);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(328, 51);
            this.groupBox5.TabIndex = 67;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "重复选择的零件";
            // 
            // radioButtonStay
            // 
            this.radioButtonStay.AutoSize = true;
            this.radioButtonStay.Location = new System.Drawing.Point(167, 23);
            this.radioButtonStay.Name = "radioButtonStay";
            this.radioButtonStay.Size = new System.Drawing.Size(143, 16);
            this.radioButtonStay.TabIndex = 1;
            this.radioButtonStay.Text = "忽略并保留在原集合中";
            this.radioButtonStay.UseVisualStyleBackColor = true;
            // 
            // radioButtonRemove
            // 
            this.radioButtonRemove.AutoSize = true;
            this.radioButtonRemove.Checked = true;
            this.radioButtonRemove.Location = new System.Drawing.Point(24, 23);
            this.radioButtonRemove.Name = "radioButtonRemove";
            this.radioButtonRemove.Size = new System.Drawing.Size(119, 16);
            this.radioButtonRemove.TabIndex = 0;
            this.radioButtonRemove.TabStop = true;
            this.radioButtonRemove.Text = "强制从原集合移除";
            this.radioButtonRemove.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.radioButtonZ2);
            this.groupBox4.Controls.Add(this.radioButtonY2);
            this.groupBox4.Controls.Add(this.radioButtonX2);
            this.groupBox4.Controls.Add(this.radioButtonZ);
            this.groupBox4.Controls.Add(this.radioButtonY);
            this.groupBox4.Controls.Add(this.radioButtonX);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txFrameEdit);
            this.groupBox4.Location = new System.Drawing.Point(19, 282);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(328, 93);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "运动方向定义";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "  轴   ：";
            // 
            // radioButtonZ2
            // 
            this.radioButtonZ2.AutoSize = true;
            this.radioButtonZ2.Location = new System.Drawing.Point(287, 60);
            this.radioButtonZ2.Name = "radioButtonZ2";
            this.radioButtonZ2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonZ2.TabIndex = 18;
            this.radioButtonZ2.Text = "-Z";
            this.radioButtonZ2.UseVisualStyleBackColor = true;
            // 
            // radioButtonY2
            // 
            this.radioButtonY2.AutoSize = true;
            this.radioButtonY2.Location = new System.Drawing.Point(242, 60);
            this.radioButtonY2.Name = "radioButtonY2";
            this.radioButtonY2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonY2.TabIndex = 17;
            this.radioButtonY2.Text = "-Y";
            this.radioButtonY2.UseVisualStyleBackColor = true;
            // 
            // radioButtonX2
            // 
            this.radioButtonX2.AutoSize = true;
            this.radioButtonX2.Location = new System.Drawing.Point(197, 60);
            this.radioButtonX2.Name = "radioButtonX2";
            this.radioButtonX2.Size = new System.Drawing.Size(35, 16);
            this.radioButtonX2.TabIndex = 16;
            this.radioButtonX2.Text = "-X";
            this.radioButtonX2.UseVisualStyleBackColor = true;
            // 
            // radioButtonZ
            // 
            this.radioButtonZ.AutoSize = true;
            this.radioButtonZ.Checked = true;
            this.radioButtonZ.Location = new System.Drawing.Point(158, 60);
            this.radioButtonZ.Name = "radioButtonZ";
            this.radioButtonZ.Size = new System.Drawing.Size(29, 16);
            this.radioButtonZ.TabIndex = 15;
            this.radioButtonZ.TabStop = true;
            this.radioButtonZ.Text = "Z";
            this.radioButtonZ.UseVisualStyleBackColor = true;
            // 
            // radioButtonY
            // 
            this.radioButtonY.AutoSize = true;
            this.radioButtonY.Location = new System.Drawing.Point(119, 60);
            this.radioButtonY.Name = "radioButtonY";
            this.radioButtonY.Size = new System.Drawing.Size(29, 16);
            this.radioButtonY.TabIndex = 14;
            this.radioButtonY.Text = "Y";
            this.radioButtonY.UseVisualStyleBackColor = true;
            // 
            // radioButtonX
            // 
            this.radioButtonX.AutoSize = true;
            this.radioButtonX.Location = new System.Drawing.Point(80, 60);
            this.radioButtonX.Name = "radioButtonX";
            this.radioButtonX.Size = new System.Drawing.Size(29, 16);
            this.radioButtonX.TabIndex = 13;
            this.radioButtonX.Text = "X";
            this.radioButtonX.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "坐标   ：";
            // 
            // txFrameEdit
            // 
            this.txFrameEdit.EnableRelativeToWorkingFrameCoordinates = false;
            this.txFrameEdit.ListenToPick = true;
            this.txFrameEdit.Location = new System.Drawing.Point(80, 22);
            this.txFrameEdit.Margin = new System.Windows.Forms.Padding(2);
            this.txFrameEdit.Name = "txFrameEdit";
            this.txFrameEdit.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.SubDescendant;
            this.txFrameEdit.Size = new System.Drawing.Size(239, 27);
            this.txFrameEdit.TabIndex = 3;
            this.txFrameEdit.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.String;
            this.txFrameEdit.VisualizePickedFrameInGraphicViewer = true;
            this.txFrameEdit.Picked += new Tecnomatix.Engineering.Ui.TxFrameEditBoxCtrl_PickedEventHandler(this.txFrameEdit_Picked);
            // 
            // textBoxLowlimit
            // 
            this.textBoxLowlimit.Location = new System.Drawing.Point(433, 234);
            this.textBoxLowlimit.Name = "textBoxLowlimit";
            this.textBoxLowlimit.Size = new System.Drawing.Size(82, 21);
            this.textBoxLowlimit.TabIndex = 70;
            this.textBoxLowlimit.Text = "-10";
            // 
            // textBoxUplimit
            // 
            this.textBoxUplimit.Location = new System.Drawing.Point(433, 264);
            this.textBoxUplimit.Name = "textBoxUplimit";
            this.textBoxUplimit.Size = new System.Drawing.Size(81, 21);
            this.textBoxUplimit.TabIndex = 69;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(359, 267);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "上极限   ：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(359, 237);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 72;
            this.label9.Text = "下极限   ：";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(439, 332);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 26);
            this.buttonClear.TabIndex = 75;
            this.buttonClear.Text = "清空选择";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(394, 387);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(56, 26);
            this.buttonOK.TabIndex = 74;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(458, 387);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(56, 26);
            this.buttonClose.TabIndex = 73;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // comboBoxStd
            // 
            this.comboBoxStd.FormattingEnabled = true;
            this.comboBoxStd.Items.AddRange(new object[] {
            "标准A",
            "标准B",
            "标准C",
            "标准D"});
            this.comboBoxStd.Location = new System.Drawing.Point(433, 296);
            this.comboBoxStd.Name = "comboBoxStd";
            this.comboBoxStd.Size = new System.Drawing.Size(81, 20);
            this.comboBoxStd.TabIndex = 76;
            this.comboBoxStd.Text = "标准A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(359, 299);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 77;
            this.label2.Text = "颜色标准 ：";
            // 
            // GunDefineCFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 426);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxStd);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textBoxLowlimit);
            this.Controls.Add(this.textBoxUplimit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonModeling);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txObjGun);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(545, 465);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(545, 465);
            this.Name = "GunDefineCFr";
            this.Text = "焊枪定义（C枪）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GunDefineCFr_FormClosing);
            this.Shown += new System.EventHandler(this.GunDefineCFr_Shown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GunDefineCFr_MouseClick);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonModeling;
        private System.Windows.Forms.Label label1;
        private Tecnomatix.Engineering.Ui.TxObjEditBoxCtrl txObjGun;
        private System.Windows.Forms.GroupBox groupBox1;
        private TxObjGridCtrl txObjsGunBody;
        private System.Windows.Forms.GroupBox groupBox2;
        private TxObjGridCtrl txObjFixedParts;
        private System.Windows.Forms.GroupBox groupBox3;
        private TxObjGridCtrl txObjMovingParts;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButtonStay;
        private System.Windows.Forms.RadioButton radioButtonRemove;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButtonZ2;
        private System.Windows.Forms.RadioButton radioButtonY2;
        private System.Windows.Forms.RadioButton radioButtonX2;
        private System.Windows.Forms.RadioButton radioButtonZ;
        private System.Windows.Forms.RadioButton radioButtonY;
        private System.Windows.Forms.RadioButton radioButtonX;
        private System.Windows.Forms.Label label6;
        private TxFrameEditBoxCtrl txFrameEdit;
        private System.Windows.Forms.TextBox textBoxLowlimit;
        private System.Windows.Forms.TextBox textBoxUplimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ComboBox comboBoxStd;
        private System.Windows.Forms.Label label2;
    }
}
