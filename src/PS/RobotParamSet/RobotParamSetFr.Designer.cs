namespace GARLALIX.PS.RobotParamSet
{
    partial class RobotParamSetFr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotParamSetFr));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonYASKAWA = new System.Windows.Forms.RadioButton();
            this.radioButtonABB = new System.Windows.Forms.RadioButton();
            this.radioButtonKUKA = new System.Windows.Forms.RadioButton();
            this.radioButtonFANUC = new System.Windows.Forms.RadioButton();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxTool = new System.Windows.Forms.TextBox();
            this.textBoxPart = new System.Windows.Forms.TextBox();
            this.textBoxhome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxRoll = new System.Windows.Forms.TextBox();
            this.textBoxArc = new System.Windows.Forms.TextBox();
            this.textBoxGlue = new System.Windows.Forms.TextBox();
            this.textBoxWeld = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjGridCtrl);
            this.groupBox1.Location = new System.Drawing.Point(14, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "机器人路径";
            // 
            // txObjGridCtrl
            // 
            this.txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl.ChangeGeneralSelection = false;
            this.txObjGridCtrl.CurrentRow = -1;
            this.txObjGridCtrl.EnableMultipleSelection = false;
            this.txObjGridCtrl.EnableRecurringObjects = false;
            this.txObjGridCtrl.ListenToPick = false;
            this.txObjGridCtrl.Location = new System.Drawing.Point(18, 24);
            this.txObjGridCtrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txObjGridCtrl.Name = "txObjGridCtrl";
            this.txObjGridCtrl.PickLevel = (Tecnomatix.Engineering.Ui.TxPickLevel)1;
            this.txObjGridCtrl.ReadOnly = false;
            this.txObjGridCtrl.Size = new System.Drawing.Size(356, 184);
            this.txObjGridCtrl.TabIndex = 1;
            this.txObjGridCtrl.ValidatorType = (Tecnomatix.Engineering.Ui.TxValidatorType)10;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonYASKAWA);
            this.groupBox2.Controls.Add(this.radioButtonABB);
            this.groupBox2.Controls.Add(this.radioButtonKUKA);
            this.groupBox2.Controls.Add(this.radioButtonFANUC);
            this.groupBox2.Location = new System.Drawing.Point(14, 241);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(391, 63);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "机器人控制器品牌";
            // 
            // radioButtonYASKAWA
            // 
            this.radioButtonYASKAWA.AutoSize = true;
            this.radioButtonYASKAWA.Location = new System.Drawing.Point(274, 30);
            this.radioButtonYASKAWA.Name = "radioButtonYASKAWA";
            this.radioButtonYASKAWA.Size = new System.Drawing.Size(84, 19);
            this.radioButtonYASKAWA.TabIndex = 3;
            this.radioButtonYASKAWA.Text = "YASKAWA";
            this.radioButtonYASKAWA.UseVisualStyleBackColor = true;
            // 
            // radioButtonABB
            // 
            this.radioButtonABB.AutoSize = true;
            this.radioButtonABB.Location = new System.Drawing.Point(199, 30);
            this.radioButtonABB.Name = "radioButtonABB";
            this.radioButtonABB.Size = new System.Drawing.Size(52, 19);
            this.radioButtonABB.TabIndex = 2;
            this.radioButtonABB.Text = "ABB";
            this.radioButtonABB.UseVisualStyleBackColor = true;
            // 
            // radioButtonKUKA
            // 
            this.radioButtonKUKA.AutoSize = true;
            this.radioButtonKUKA.Location = new System.Drawing.Point(116, 30);
            this.radioButtonKUKA.Name = "radioButtonKUKA";
            this.radioButtonKUKA.Size = new System.Drawing.Size(60, 19);
            this.radioButtonKUKA.TabIndex = 1;
            this.radioButtonKUKA.Text = "KUKA";
            this.radioButtonKUKA.UseVisualStyleBackColor = true;
            // 
            // radioButtonFANUC
            // 
            this.radioButtonFANUC.AutoSize = true;
            this.radioButtonFANUC.Checked = true;
            this.radioButtonFANUC.Location = new System.Drawing.Point(30, 30);
            this.radioButtonFANUC.Name = "radioButtonFANUC";
            this.radioButtonFANUC.Size = new System.Drawing.Size(68, 19);
            this.radioButtonFANUC.TabIndex = 0;
            this.radioButtonFANUC.TabStop = true;
            this.radioButtonFANUC.Text = "FANUC";
            this.radioButtonFANUC.UseVisualStyleBackColor = true;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(362, 315);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(43, 23);
            this.buttonBrowse.TabIndex = 55;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(100, 314);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(256, 25);
            this.textBoxPath.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 319);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "焊接参数表：";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(246, 528);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 32);
            this.buttonOK.TabIndex = 57;
            this.buttonOK.Text = "设置";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(330, 528);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 56;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxTool);
            this.groupBox3.Controls.Add(this.textBoxPart);
            this.groupBox3.Controls.Add(this.textBoxhome);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxRoll);
            this.groupBox3.Controls.Add(this.textBoxArc);
            this.groupBox3.Controls.Add(this.textBoxGlue);
            this.groupBox3.Controls.Add(this.textBoxWeld);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(14, 358);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(391, 160);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "工艺点关键字识别";
            // 
            // textBoxTool
            // 
            this.textBoxTool.Location = new System.Drawing.Point(262, 95);
            this.textBoxTool.Name = "textBoxTool";
            this.textBoxTool.Size = new System.Drawing.Size(123, 25);
            this.textBoxTool.TabIndex = 13;
            this.textBoxTool.Text = "Dock/Undock_Tool";
            // 
            // textBoxPart
            // 
            this.textBoxPart.Location = new System.Drawing.Point(262, 64);
            this.textBoxPart.Name = "textBoxPart";
            this.textBoxPart.Size = new System.Drawing.Size(123, 25);
            this.textBoxPart.TabIndex = 12;
            this.textBoxPart.Text = "Pick/Drop_Part";
            // 
            // textBoxhome
            // 
            this.textBoxhome.Location = new System.Drawing.Point(262, 33);
            this.textBoxhome.Name = "textBoxhome";
            this.textBoxhome.Size = new System.Drawing.Size(123, 25);
            this.textBoxhome.TabIndex = 11;
            this.textBoxhome.Text = "home";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(191, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "抓放工具";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "抓放工件";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(191, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "home点";
            // 
            // textBoxRoll
            // 
            this.textBoxRoll.Location = new System.Drawing.Point(73, 126);
            this.textBoxRoll.Name = "textBoxRoll";
            this.textBoxRoll.Size = new System.Drawing.Size(112, 25);
            this.textBoxRoll.TabIndex = 7;
            // 
            // textBoxArc
            // 
            this.textBoxArc.Location = new System.Drawing.Point(73, 95);
            this.textBoxArc.Name = "textBoxArc";
            this.textBoxArc.Size = new System.Drawing.Size(112, 25);
            this.textBoxArc.TabIndex = 6;
            // 
            // textBoxGlue
            // 
            this.textBoxGlue.Location = new System.Drawing.Point(73, 64);
            this.textBoxGlue.Name = "textBoxGlue";
            this.textBoxGlue.Size = new System.Drawing.Size(112, 25);
            this.textBoxGlue.TabIndex = 5;
            // 
            // textBoxWeld
            // 
            this.textBoxWeld.Location = new System.Drawing.Point(73, 33);
            this.textBoxWeld.Name = "textBoxWeld";
            this.textBoxWeld.Size = new System.Drawing.Size(112, 25);
            this.textBoxWeld.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "滚边点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "弧焊点";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "涂胶点";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "焊点";
            // 
            // RobotParamSetFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 573);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 620);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 620);
            this.Name = "RobotParamSetFr";
            this.Text = "机器人参数更改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RobotParamSetFr_FormClosing);
            this.Shown += new System.EventHandler(this.RobotParamSetFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonYASKAWA;
        private System.Windows.Forms.RadioButton radioButtonABB;
        private System.Windows.Forms.RadioButton radioButtonKUKA;
        private System.Windows.Forms.RadioButton radioButtonFANUC;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxRoll;
        private System.Windows.Forms.TextBox textBoxArc;
        private System.Windows.Forms.TextBox textBoxGlue;
        private System.Windows.Forms.TextBox textBoxWeld;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTool;
        private System.Windows.Forms.TextBox textBoxPart;
        private System.Windows.Forms.TextBox textBoxhome;
    }
}
