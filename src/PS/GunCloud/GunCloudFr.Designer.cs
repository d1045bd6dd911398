namespace GARLALIX.PS.GunCloud
{
    partial class GunCloudFr
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GunCloudFr));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjGridCtrl);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(391, 306);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "焊接路径";
            // 
            // txObjGridCtrl
            // 
            this.txObjGridCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl.CurrentRow = -1;
            this.txObjGridCtrl.Location = new System.Drawing.Point(18, 24);
            this.txObjGridCtrl.Name = "txObjGridCtrl";
            this.txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.StandardObject;
            this.txObjGridCtrl.Size = new System.Drawing.Size(356, 264);
            this.txObjGridCtrl.TabIndex = 1;
            this.txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.TxWeldOperation;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(244, 338);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 32);
            this.buttonExport.TabIndex = 59;
            this.buttonExport.Text = "导出";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(328, 338);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 58;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // GunCloudFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 383);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GunCloudFr";
            this.Text = "插枪图导出";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GunCloudFr_FormClosing);
            this.Shown += new System.EventHandler(this.GunCloudFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrl;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonClose;
    }
}
