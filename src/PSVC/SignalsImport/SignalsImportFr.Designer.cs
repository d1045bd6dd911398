namespace GARLALIX.PSVC.SignalsImport
{
    partial class SignalsImportFr
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該公開受控資源，則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalsImportFr));
            this.txObjGridCtrl = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxStd = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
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
            this.txObjGridCtrl.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.TxLeafLevel;
            this.txObjGridCtrl.ReadOnly = false;
            this.txObjGridCtrl.Size = new System.Drawing.Size(329, 184);
            this.txObjGridCtrl.TabIndex = 1;
            this.txObjGridCtrl.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.TxLibraryPartValidator;
            this.txObjGridCtrl.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl_ObjectInserted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txObjGridCtrl);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 223);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "关联对象";
            // 
            // comboBoxStd
            // 
            this.comboBoxStd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStd.FormattingEnabled = true;
            this.comboBoxStd.Location = new System.Drawing.Point(7, 33);
            this.comboBoxStd.Name = "comboBoxStd";
            this.comboBoxStd.Size = new System.Drawing.Size(329, 23);
            this.comboBoxStd.TabIndex = 45;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(195, 385);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(78, 32);
            this.buttonOK.TabIndex = 48;
            this.buttonOK.Text = "信号导入";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(282, 385);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 32);
            this.buttonClose.TabIndex = 47;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(261, 73);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 28);
            this.buttonImport.TabIndex = 50;
            this.buttonImport.Text = "导入标准";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(180, 73);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 28);
            this.buttonExport.TabIndex = 49;
            this.buttonExport.Text = "导出标准";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(99, 73);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 28);
            this.buttonDelete.TabIndex = 51;
            this.buttonDelete.Text = "删除标准";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxStd);
            this.groupBox2.Controls.Add(this.buttonDelete);
            this.groupBox2.Controls.Add(this.buttonImport);
            this.groupBox2.Controls.Add(this.buttonExport);
            this.groupBox2.Location = new System.Drawing.Point(12, 246);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 120);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "信号标准";
            // 
            // SignalsImportFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 430);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignalsImportFr";
            this.Text = "信号导入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignalsImportFr_FormClosing);
            this.Shown += new System.EventHandler(this.SignalsImportFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
        private System.Collections.Generic.Dictionary<string, Tecnomatix.Engineering.TxPlcSignalDataType> TypeDic = new System.Collections.Generic.Dictionary<string, Tecnomatix.Engineering.TxPlcSignalDataType>();
        private System.Collections.Generic.Dictionary<Tecnomatix.Engineering.TxPlcHardwareType, Tecnomatix.Engineering.TxPlcSignalDataType> HardwareTypeDic = new System.Collections.Generic.Dictionary<Tecnomatix.Engineering.TxPlcHardwareType, Tecnomatix.Engineering.TxPlcSignalDataType>();
        public string xmlPath;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxStd;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
