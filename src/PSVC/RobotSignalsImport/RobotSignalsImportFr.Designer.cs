namespace GARLALIX.PSVC.RobotSignalsImport
{
    partial class RobotSignalsImportFr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotSignalsImportFr));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txObjGridCtrlRobot = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(539, 269);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(78, 32);
            this.buttonOK.TabIndex = 55;
            this.buttonOK.Text = "信号导入";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(626, 269);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 54;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjGridCtrl);
            this.groupBox1.Location = new System.Drawing.Point(14, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 223);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "关联逻辑块对象";
            // 
            // txObjGridCtrl
            // 
            this.txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl.ChangeGeneralSelection = false;
            this.txObjGridCtrl.CurrentRow = -1;
            this.txObjGridCtrl.EnableMultipleSelection = false;
            this.txObjGridCtrl.EnableRecurringObjects = false;
            this.txObjGridCtrl.ListenToPick = false;
            this.txObjGridCtrl.Location = new System.Drawing.Point(7, 24);
            this.txObjGridCtrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txObjGridCtrl.Name = "txObjGridCtrl";
            this.txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.picklevel_product;
            this.txObjGridCtrl.ReadOnly = false;
            this.txObjGridCtrl.Size = new System.Drawing.Size(329, 184);
            this.txObjGridCtrl.TabIndex = 1;
            this.txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.LOGICRESOURCE;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 286);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 15);
            this.label1.TabIndex = 56;
            this.label1.Text = "信号标准采用SignalsImport功能导入的机器人标准";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txObjGridCtrlRobot);
            this.groupBox2.Location = new System.Drawing.Point(365, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 223);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "关联机器人对象";
            // 
            // txObjGridCtrlRobot
            // 
            this.txObjGridCtrlRobot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrlRobot.ChangeGeneralSelection = false;
            this.txObjGridCtrlRobot.CurrentRow = -1;
            this.txObjGridCtrlRobot.EnableMultipleSelection = false;
            this.txObjGridCtrlRobot.EnableRecurringObjects = false;
            this.txObjGridCtrlRobot.ListenToPick = false;
            this.txObjGridCtrlRobot.Location = new System.Drawing.Point(7, 24);
            this.txObjGridCtrlRobot.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txObjGridCtrlRobot.Name = "txObjGridCtrlRobot";
            this.txObjGridCtrlRobot.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.picklevel_product;
            this.txObjGridCtrlRobot.ReadOnly = false;
            this.txObjGridCtrlRobot.Size = new System.Drawing.Size(329, 184);
            this.txObjGridCtrlRobot.TabIndex = 1;
            this.txObjGridCtrlRobot.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.ROBOT;
            this.txObjGridCtrlRobot.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrlRobot_ObjectInserted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(382, 15);
            this.label2.TabIndex = 57;
            this.label2.Text = "逻辑块对象列表与机器对象列表请注意一一对应顺序关系";
            // 
            // RobotSignalsImportFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 319);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RobotSignalsImportFr";
            this.Text = "机器人信号导入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RobotSignalsImportFr_FormClosing);
            this.Shown += new System.EventHandler(this.RobotSignalsImportFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrlRobot;
        private System.Windows.Forms.Label label2;
    }
}
