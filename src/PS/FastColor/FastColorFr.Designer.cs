namespace GARLALIX.PS.FastColor
{
    partial class FastColorFr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastColorFr));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel05 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.button05 = new System.Windows.Forms.Button();
            this.panel09 = new System.Windows.Forms.Panel();
            this.panel04 = new System.Windows.Forms.Panel();
            this.button09 = new System.Windows.Forms.Button();
            this.button04 = new System.Windows.Forms.Button();
            this.panel08 = new System.Windows.Forms.Panel();
            this.panel03 = new System.Windows.Forms.Panel();
            this.button08 = new System.Windows.Forms.Button();
            this.button03 = new System.Windows.Forms.Button();
            this.panel07 = new System.Windows.Forms.Panel();
            this.panel02 = new System.Windows.Forms.Panel();
            this.button07 = new System.Windows.Forms.Button();
            this.button02 = new System.Windows.Forms.Button();
            this.panel06 = new System.Windows.Forms.Panel();
            this.button06 = new System.Windows.Forms.Button();
            this.panel01 = new System.Windows.Forms.Panel();
            this.button01 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.button20 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.button19 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button18 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button17 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.button16 = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.button30 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.button29 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.button28 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.button27 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.panel26 = new System.Windows.Forms.Panel();
            this.button26 = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonRestoreColor = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.comboBoxStd = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txObjGridCtrl1 = new Tecnomatix.Engineering.Ui.TxObjGridCtrl();
            this.buttonAutoColor = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel10);
            this.groupBox1.Controls.Add(this.panel05);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button05);
            this.groupBox1.Controls.Add(this.panel09);
            this.groupBox1.Controls.Add(this.panel04);
            this.groupBox1.Controls.Add(this.button09);
            this.groupBox1.Controls.Add(this.button04);
            this.groupBox1.Controls.Add(this.panel08);
            this.groupBox1.Controls.Add(this.panel03);
            this.groupBox1.Controls.Add(this.button08);
            this.groupBox1.Controls.Add(this.button03);
            this.groupBox1.Controls.Add(this.panel07);
            this.groupBox1.Controls.Add(this.panel02);
            this.groupBox1.Controls.Add(this.button07);
            this.groupBox1.Controls.Add(this.button02);
            this.groupBox1.Controls.Add(this.panel06);
            this.groupBox1.Controls.Add(this.button06);
            this.groupBox1.Controls.Add(this.panel01);
            this.groupBox1.Controls.Add(this.button01);
            this.groupBox1.Location = new System.Drawing.Point(9, 40);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(162, 316);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(5, 286);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(18, 18);
            this.panel10.TabIndex = 35;
            // 
            // panel05
            // 
            this.panel05.Location = new System.Drawing.Point(5, 138);
            this.panel05.Name = "panel05";
            this.panel05.Size = new System.Drawing.Size(18, 18);
            this.panel05.TabIndex = 25;
            // 
            // button10
            // 
            this.button10.AutoEllipsis = true;
            this.button10.BackColor = System.Drawing.SystemColors.Control;
            this.button10.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("宋体", 9F);
            this.button10.Location = new System.Drawing.Point(5, 282);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(152, 28);
            this.button10.TabIndex = 34;
            this.button10.Tag = "";
            this.button10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // button05
            // 
            this.button05.AutoEllipsis = true;
            this.button05.BackColor = System.Drawing.SystemColors.Control;
            this.button05.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button05.FlatAppearance.BorderSize = 0;
            this.button05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button05.Font = new System.Drawing.Font("宋体", 9F);
            this.button05.Location = new System.Drawing.Point(5, 134);
            this.button05.Name = "button05";
            this.button05.Size = new System.Drawing.Size(152, 28);
            this.button05.TabIndex = 24;
            this.button05.Tag = "";
            this.button05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button05.UseVisualStyleBackColor = false;
            // 
            // panel09
            // 
            this.panel09.Location = new System.Drawing.Point(5, 257);
            this.panel09.Name = "panel09";
            this.panel09.Size = new System.Drawing.Size(18, 18);
            this.panel09.TabIndex = 33;
            // 
            // panel04
            // 
            this.panel04.Location = new System.Drawing.Point(5, 109);
            this.panel04.Name = "panel04";
            this.panel04.Size = new System.Drawing.Size(18, 18);
            this.panel04.TabIndex = 23;
            // 
            // button09
            // 
            this.button09.AutoEllipsis = true;
            this.button09.BackColor = System.Drawing.SystemColors.Control;
            this.button09.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button09.FlatAppearance.BorderSize = 0;
            this.button09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button09.Font = new System.Drawing.Font("宋体", 9F);
            this.button09.Location = new System.Drawing.Point(5, 252);
            this.button09.Name = "button09";
            this.button09.Size = new System.Drawing.Size(152, 28);
            this.button09.TabIndex = 32;
            this.button09.Tag = "";
            this.button09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button09.UseVisualStyleBackColor = false;
            // 
            // button04
            // 
            this.button04.AutoEllipsis = true;
            this.button04.BackColor = System.Drawing.SystemColors.Control;
            this.button04.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button04.FlatAppearance.BorderSize = 0;
            this.button04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button04.Font = new System.Drawing.Font("宋体", 9F);
            this.button04.Location = new System.Drawing.Point(5, 104);
            this.button04.Name = "button04";
            this.button04.Size = new System.Drawing.Size(152, 28);
            this.button04.TabIndex = 22;
            this.button04.Tag = "";
            this.button04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button04.UseVisualStyleBackColor = false;
            // 
            // panel08
            // 
            this.panel08.Location = new System.Drawing.Point(5, 227);
            this.panel08.Name = "panel08";
            this.panel08.Size = new System.Drawing.Size(18, 18);
            this.panel08.TabIndex = 31;
            // 
            // panel03
            // 
            this.panel03.Location = new System.Drawing.Point(5, 79);
            this.panel03.Name = "panel03";
            this.panel03.Size = new System.Drawing.Size(18, 18);
            this.panel03.TabIndex = 21;
            // 
            // button08
            // 
            this.button08.AutoEllipsis = true;
            this.button08.BackColor = System.Drawing.SystemColors.Control;
            this.button08.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button08.FlatAppearance.BorderSize = 0;
            this.button08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button08.Font = new System.Drawing.Font("宋体", 9F);
            this.button08.Location = new System.Drawing.Point(5, 222);
            this.button08.Name = "button08";
            this.button08.Size = new System.Drawing.Size(152, 28);
            this.button08.TabIndex = 30;
            this.button08.Tag = "";
            this.button08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button08.UseVisualStyleBackColor = false;
            // 
            // button03
            // 
            this.button03.AutoEllipsis = true;
            this.button03.BackColor = System.Drawing.SystemColors.Control;
            this.button03.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button03.FlatAppearance.BorderSize = 0;
            this.button03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button03.Font = new System.Drawing.Font("宋体", 9F);
            this.button03.Location = new System.Drawing.Point(5, 74);
            this.button03.Name = "button03";
            this.button03.Size = new System.Drawing.Size(152, 28);
            this.button03.TabIndex = 20;
            this.button03.Tag = "";
            this.button03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button03.UseVisualStyleBackColor = false;
            // 
            // panel07
            // 
            this.panel07.Location = new System.Drawing.Point(5, 198);
            this.panel07.Name = "panel07";
            this.panel07.Size = new System.Drawing.Size(18, 18);
            this.panel07.TabIndex = 29;
            // 
            // panel02
            // 
            this.panel02.Location = new System.Drawing.Point(5, 50);
            this.panel02.Name = "panel02";
            this.panel02.Size = new System.Drawing.Size(18, 18);
            this.panel02.TabIndex = 19;
            // 
            // button07
            // 
            this.button07.AutoEllipsis = true;
            this.button07.BackColor = System.Drawing.SystemColors.Control;
            this.button07.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button07.FlatAppearance.BorderSize = 0;
            this.button07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button07.Font = new System.Drawing.Font("宋体", 9F);
            this.button07.Location = new System.Drawing.Point(5, 193);
            this.button07.Name = "button07";
            this.button07.Size = new System.Drawing.Size(152, 28);
            this.button07.TabIndex = 28;
            this.button07.Tag = "";
            this.button07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button07.UseVisualStyleBackColor = false;
            // 
            // button02
            // 
            this.button02.AutoEllipsis = true;
            this.button02.BackColor = System.Drawing.SystemColors.Control;
            this.button02.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button02.FlatAppearance.BorderSize = 0;
            this.button02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button02.Font = new System.Drawing.Font("宋体", 9F);
            this.button02.Location = new System.Drawing.Point(5, 45);
            this.button02.Name = "button02";
            this.button02.Size = new System.Drawing.Size(152, 28);
            this.button02.TabIndex = 18;
            this.button02.Tag = "";
            this.button02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button02.UseVisualStyleBackColor = false;
            // 
            // panel06
            // 
            this.panel06.Location = new System.Drawing.Point(5, 168);
            this.panel06.Name = "panel06";
            this.panel06.Size = new System.Drawing.Size(18, 18);
            this.panel06.TabIndex = 27;
            // 
            // button06
            // 
            this.button06.AutoEllipsis = true;
            this.button06.BackColor = System.Drawing.SystemColors.Control;
            this.button06.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button06.FlatAppearance.BorderSize = 0;
            this.button06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button06.Font = new System.Drawing.Font("宋体", 9F);
            this.button06.Location = new System.Drawing.Point(5, 163);
            this.button06.Name = "button06";
            this.button06.Size = new System.Drawing.Size(152, 28);
            this.button06.TabIndex = 26;
            this.button06.Tag = "";
            this.button06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button06.UseVisualStyleBackColor = false;
            // 
            // panel01
            // 
            this.panel01.Location = new System.Drawing.Point(5, 20);
            this.panel01.Name = "panel01";
            this.panel01.Size = new System.Drawing.Size(18, 18);
            this.panel01.TabIndex = 17;
            // 
            // button01
            // 
            this.button01.AutoEllipsis = true;
            this.button01.BackColor = System.Drawing.SystemColors.Control;
            this.button01.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button01.FlatAppearance.BorderSize = 0;
            this.button01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button01.Font = new System.Drawing.Font("宋体", 9F);
            this.button01.Location = new System.Drawing.Point(5, 15);
            this.button01.Name = "button01";
            this.button01.Size = new System.Drawing.Size(152, 28);
            this.button01.TabIndex = 16;
            this.button01.Tag = "";
            this.button01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button01.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel20);
            this.groupBox2.Controls.Add(this.panel15);
            this.groupBox2.Controls.Add(this.button20);
            this.groupBox2.Controls.Add(this.button15);
            this.groupBox2.Controls.Add(this.panel19);
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Controls.Add(this.button19);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.panel18);
            this.groupBox2.Controls.Add(this.panel13);
            this.groupBox2.Controls.Add(this.button18);
            this.groupBox2.Controls.Add(this.button13);
            this.groupBox2.Controls.Add(this.panel17);
            this.groupBox2.Controls.Add(this.panel12);
            this.groupBox2.Controls.Add(this.button17);
            this.groupBox2.Controls.Add(this.button12);
            this.groupBox2.Controls.Add(this.panel16);
            this.groupBox2.Controls.Add(this.button16);
            this.groupBox2.Controls.Add(this.panel11);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Location = new System.Drawing.Point(176, 40);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Size = new System.Drawing.Size(162, 316);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            // 
            // panel20
            // 
            this.panel20.Location = new System.Drawing.Point(5, 286);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(18, 18);
            this.panel20.TabIndex = 35;
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(5, 138);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(18, 18);
            this.panel15.TabIndex = 25;
            // 
            // button20
            // 
            this.button20.AutoEllipsis = true;
            this.button20.BackColor = System.Drawing.SystemColors.Control;
            this.button20.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button20.FlatAppearance.BorderSize = 0;
            this.button20.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("宋体", 9F);
            this.button20.Location = new System.Drawing.Point(5, 282);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(152, 28);
            this.button20.TabIndex = 34;
            this.button20.Tag = "";
            this.button20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button20.UseVisualStyleBackColor = false;
            // 
            // button15
            // 
            this.button15.AutoEllipsis = true;
            this.button15.BackColor = System.Drawing.SystemColors.Control;
            this.button15.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button15.FlatAppearance.BorderSize = 0;
            this.button15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Font = new System.Drawing.Font("宋体", 9F);
            this.button15.Location = new System.Drawing.Point(5, 134);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(152, 28);
            this.button15.TabIndex = 24;
            this.button15.Tag = "";
            this.button15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button15.UseVisualStyleBackColor = false;
            // 
            // panel19
            // 
            this.panel19.Location = new System.Drawing.Point(5, 257);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(18, 18);
            this.panel19.TabIndex = 33;
            // 
            // panel14
            // 
            this.panel14.Location = new System.Drawing.Point(5, 109);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(18, 18);
            this.panel14.TabIndex = 23;
            // 
            // button19
            // 
            this.button19.AutoEllipsis = true;
            this.button19.BackColor = System.Drawing.SystemColors.Control;
            this.button19.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button19.FlatAppearance.BorderSize = 0;
            this.button19.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("宋体", 9F);
            this.button19.Location = new System.Drawing.Point(5, 252);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(152, 28);
            this.button19.TabIndex = 32;
            this.button19.Tag = "";
            this.button19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button19.UseVisualStyleBackColor = false;
            // 
            // button14
            // 
            this.button14.AutoEllipsis = true;
            this.button14.BackColor = System.Drawing.SystemColors.Control;
            this.button14.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button14.FlatAppearance.BorderSize = 0;
            this.button14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("宋体", 9F);
            this.button14.Location = new System.Drawing.Point(5, 104);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(152, 28);
            this.button14.TabIndex = 22;
            this.button14.Tag = "";
            this.button14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button14.UseVisualStyleBackColor = false;
            // 
            // panel18
            // 
            this.panel18.Location = new System.Drawing.Point(5, 227);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(18, 18);
            this.panel18.TabIndex = 31;
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(5, 79);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(18, 18);
            this.panel13.TabIndex = 21;
            // 
            // button18
            // 
            this.button18.AutoEllipsis = true;
            this.button18.BackColor = System.Drawing.SystemColors.Control;
            this.button18.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button18.FlatAppearance.BorderSize = 0;
            this.button18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Font = new System.Drawing.Font("宋体", 9F);
            this.button18.Location = new System.Drawing.Point(5, 222);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(152, 28);
            this.button18.TabIndex = 30;
            this.button18.Tag = "";
            this.button18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button18.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            this.button13.AutoEllipsis = true;
            this.button13.BackColor = System.Drawing.SystemColors.Control;
            this.button13.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("宋体", 9F);
            this.button13.Location = new System.Drawing.Point(5, 74);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(152, 28);
            this.button13.TabIndex = 20;
            this.button13.Tag = "";
            this.button13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button13.UseVisualStyleBackColor = false;
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(5, 198);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(18, 18);
            this.panel17.TabIndex = 29;
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(5, 50);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(18, 18);
            this.panel12.TabIndex = 19;
            // 
            // button17
            // 
            this.button17.AutoEllipsis = true;
            this.button17.BackColor = System.Drawing.SystemColors.Control;
            this.button17.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button17.FlatAppearance.BorderSize = 0;
            this.button17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Font = new System.Drawing.Font("宋体", 9F);
            this.button17.Location = new System.Drawing.Point(5, 193);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(152, 28);
            this.button17.TabIndex = 28;
            this.button17.Tag = "";
            this.button17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button17.UseVisualStyleBackColor = false;
            // 
            // button12
            // 
            this.button12.AutoEllipsis = true;
            this.button12.BackColor = System.Drawing.SystemColors.Control;
            this.button12.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("宋体", 9F);
            this.button12.Location = new System.Drawing.Point(5, 45);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(152, 28);
            this.button12.TabIndex = 18;
            this.button12.Tag = "";
            this.button12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.UseVisualStyleBackColor = false;
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(5, 168);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(18, 18);
            this.panel16.TabIndex = 27;
            // 
            // button16
            // 
            this.button16.AutoEllipsis = true;
            this.button16.BackColor = System.Drawing.SystemColors.Control;
            this.button16.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button16.FlatAppearance.BorderSize = 0;
            this.button16.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Font = new System.Drawing.Font("宋体", 9F);
            this.button16.Location = new System.Drawing.Point(5, 163);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(152, 28);
            this.button16.TabIndex = 26;
            this.button16.Tag = "";
            this.button16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button16.UseVisualStyleBackColor = false;
            // 
            // panel11
            // 
            this.panel11.Location = new System.Drawing.Point(5, 20);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(18, 18);
            this.panel11.TabIndex = 17;
            // 
            // button11
            // 
            this.button11.AutoEllipsis = true;
            this.button11.BackColor = System.Drawing.SystemColors.Control;
            this.button11.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("宋体", 9F);
            this.button11.Location = new System.Drawing.Point(5, 15);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(152, 28);
            this.button11.TabIndex = 16;
            this.button11.Tag = "";
            this.button11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.UseVisualStyleBackColor = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel30);
            this.groupBox3.Controls.Add(this.panel25);
            this.groupBox3.Controls.Add(this.button30);
            this.groupBox3.Controls.Add(this.button25);
            this.groupBox3.Controls.Add(this.panel29);
            this.groupBox3.Controls.Add(this.panel24);
            this.groupBox3.Controls.Add(this.button29);
            this.groupBox3.Controls.Add(this.button24);
            this.groupBox3.Controls.Add(this.panel28);
            this.groupBox3.Controls.Add(this.panel23);
            this.groupBox3.Controls.Add(this.button28);
            this.groupBox3.Controls.Add(this.button23);
            this.groupBox3.Controls.Add(this.panel27);
            this.groupBox3.Controls.Add(this.panel22);
            this.groupBox3.Controls.Add(this.button27);
            this.groupBox3.Controls.Add(this.button22);
            this.groupBox3.Controls.Add(this.panel26);
            this.groupBox3.Controls.Add(this.button26);
            this.groupBox3.Controls.Add(this.panel21);
            this.groupBox3.Controls.Add(this.button21);
            this.groupBox3.Location = new System.Drawing.Point(342, 40);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Size = new System.Drawing.Size(162, 316);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            // 
            // panel30
            // 
            this.panel30.Location = new System.Drawing.Point(5, 286);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(18, 18);
            this.panel30.TabIndex = 35;
            // 
            // panel25
            // 
            this.panel25.Location = new System.Drawing.Point(5, 138);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(18, 18);
            this.panel25.TabIndex = 25;
            // 
            // button30
            // 
            this.button30.AutoEllipsis = true;
            this.button30.BackColor = System.Drawing.SystemColors.Control;
            this.button30.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button30.FlatAppearance.BorderSize = 0;
            this.button30.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button30.Font = new System.Drawing.Font("宋体", 9F);
            this.button30.Location = new System.Drawing.Point(5, 282);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(152, 28);
            this.button30.TabIndex = 34;
            this.button30.Tag = "";
            this.button30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button30.UseVisualStyleBackColor = false;
            // 
            // button25
            // 
            this.button25.AutoEllipsis = true;
            this.button25.BackColor = System.Drawing.SystemColors.Control;
            this.button25.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button25.FlatAppearance.BorderSize = 0;
            this.button25.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.Font = new System.Drawing.Font("宋体", 9F);
            this.button25.Location = new System.Drawing.Point(5, 134);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(152, 28);
            this.button25.TabIndex = 24;
            this.button25.Tag = "";
            this.button25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button25.UseVisualStyleBackColor = false;
            // 
            // panel29
            // 
            this.panel29.Location = new System.Drawing.Point(5, 257);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(18, 18);
            this.panel29.TabIndex = 33;
            // 
            // panel24
            // 
            this.panel24.Location = new System.Drawing.Point(5, 109);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(18, 18);
            this.panel24.TabIndex = 23;
            // 
            // button29
            // 
            this.button29.AutoEllipsis = true;
            this.button29.BackColor = System.Drawing.SystemColors.Control;
            this.button29.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button29.FlatAppearance.BorderSize = 0;
            this.button29.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button29.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button29.Font = new System.Drawing.Font("宋体", 9F);
            this.button29.Location = new System.Drawing.Point(5, 252);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(152, 28);
            this.button29.TabIndex = 32;
            this.button29.Tag = "";
            this.button29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button29.UseVisualStyleBackColor = false;
            // 
            // button24
            // 
            this.button24.AutoEllipsis = true;
            this.button24.BackColor = System.Drawing.SystemColors.Control;
            this.button24.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Font = new System.Drawing.Font("宋体", 9F);
            this.button24.Location = new System.Drawing.Point(5, 104);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(152, 28);
            this.button24.TabIndex = 22;
            this.button24.Tag = "";
            this.button24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button24.UseVisualStyleBackColor = false;
            // 
            // panel28
            // 
            this.panel28.Location = new System.Drawing.Point(5, 227);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(18, 18);
            this.panel28.TabIndex = 31;
            // 
            // panel23
            // 
            this.panel23.Location = new System.Drawing.Point(5, 79);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(18, 18);
            this.panel23.TabIndex = 21;
            // 
            // button28
            // 
            this.button28.AutoEllipsis = true;
            this.button28.BackColor = System.Drawing.SystemColors.Control;
            this.button28.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button28.FlatAppearance.BorderSize = 0;
            this.button28.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button28.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button28.Font = new System.Drawing.Font("宋体", 9F);
            this.button28.Location = new System.Drawing.Point(5, 222);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(152, 28);
            this.button28.TabIndex = 30;
            this.button28.Tag = "";
            this.button28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button28.UseVisualStyleBackColor = false;
            // 
            // button23
            // 
            this.button23.AutoEllipsis = true;
            this.button23.BackColor = System.Drawing.SystemColors.Control;
            this.button23.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Font = new System.Drawing.Font("宋体", 9F);
            this.button23.Location = new System.Drawing.Point(5, 74);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(152, 28);
            this.button23.TabIndex = 20;
            this.button23.Tag = "";
            this.button23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button23.UseVisualStyleBackColor = false;
            // 
            // panel27
            // 
            this.panel27.Location = new System.Drawing.Point(5, 198);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(18, 18);
            this.panel27.TabIndex = 29;
            // 
            // panel22
            // 
            this.panel22.Location = new System.Drawing.Point(5, 50);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(18, 18);
            this.panel22.TabIndex = 19;
            // 
            // button27
            // 
            this.button27.AutoEllipsis = true;
            this.button27.BackColor = System.Drawing.SystemColors.Control;
            this.button27.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button27.FlatAppearance.BorderSize = 0;
            this.button27.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button27.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button27.Font = new System.Drawing.Font("宋体", 9F);
            this.button27.Location = new System.Drawing.Point(5, 193);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(152, 28);
            this.button27.TabIndex = 28;
            this.button27.Tag = "";
            this.button27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button27.UseVisualStyleBackColor = false;
            // 
            // button22
            // 
            this.button22.AutoEllipsis = true;
            this.button22.BackColor = System.Drawing.SystemColors.Control;
            this.button22.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("宋体", 9F);
            this.button22.Location = new System.Drawing.Point(5, 45);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(152, 28);
            this.button22.TabIndex = 18;
            this.button22.Tag = "";
            this.button22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button22.UseVisualStyleBackColor = false;
            // 
            // panel26
            // 
            this.panel26.Location = new System.Drawing.Point(5, 168);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(18, 18);
            this.panel26.TabIndex = 27;
            // 
            // button26
            // 
            this.button26.AutoEllipsis = true;
            this.button26.BackColor = System.Drawing.SystemColors.Control;
            this.button26.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button26.FlatAppearance.BorderSize = 0;
            this.button26.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button26.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Font = new System.Drawing.Font("宋体", 9F);
            this.button26.Location = new System.Drawing.Point(5, 163);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(152, 28);
            this.button26.TabIndex = 26;
            this.button26.Tag = "";
            this.button26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button26.UseVisualStyleBackColor = false;
            // 
            // panel21
            // 
            this.panel21.Location = new System.Drawing.Point(5, 20);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(18, 18);
            this.panel21.TabIndex = 17;
            // 
            // button21
            // 
            this.button21.AutoEllipsis = true;
            this.button21.BackColor = System.Drawing.SystemColors.Control;
            this.button21.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("宋体", 9F);
            this.button21.Location = new System.Drawing.Point(5, 15);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(152, 28);
            this.button21.TabIndex = 16;
            this.button21.Tag = "";
            this.button21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.UseVisualStyleBackColor = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(448, 365);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(56, 22);
            this.buttonClose.TabIndex = 38;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonRestoreColor
            // 
            this.buttonRestoreColor.AutoSize = true;
            this.buttonRestoreColor.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRestoreColor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.buttonRestoreColor.FlatAppearance.BorderSize = 0;
            this.buttonRestoreColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonRestoreColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.buttonRestoreColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestoreColor.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonRestoreColor.Location = new System.Drawing.Point(9, 365);
            this.buttonRestoreColor.Name = "buttonRestoreColor";
            this.buttonRestoreColor.Size = new System.Drawing.Size(97, 28);
            this.buttonRestoreColor.TabIndex = 39;
            this.buttonRestoreColor.Tag = "";
            this.buttonRestoreColor.Text = "Restore Color";
            this.buttonRestoreColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRestoreColor.UseVisualStyleBackColor = false;
            this.buttonRestoreColor.Click += new System.EventHandler(this.buttonRestoreColor_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(321, 13);
            this.buttonExport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(56, 22);
            this.buttonExport.TabIndex = 40;
            this.buttonExport.Text = "导出标准";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(382, 13);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(56, 22);
            this.buttonImport.TabIndex = 41;
            this.buttonImport.Text = "导入标准";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(260, 13);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(56, 22);
            this.buttonDelete.TabIndex = 42;
            this.buttonDelete.Text = "删除标准";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // comboBoxStd
            // 
            this.comboBoxStd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStd.FormattingEnabled = true;
            this.comboBoxStd.Location = new System.Drawing.Point(75, 13);
            this.comboBoxStd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxStd.Name = "comboBoxStd";
            this.comboBoxStd.Size = new System.Drawing.Size(170, 20);
            this.comboBoxStd.TabIndex = 43;
            this.comboBoxStd.TextChanged += new System.EventHandler(this.comboBoxStd_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = "颜色标准：";
            // 
            // txObjGridCtrl1
            // 
            this.txObjGridCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txObjGridCtrl1.ChangeGeneralSelection = false;
            this.txObjGridCtrl1.CurrentRow = -1;
            this.txObjGridCtrl1.EnableMultipleSelection = true;
            this.txObjGridCtrl1.EnableRecurringObjects = false;
            this.txObjGridCtrl1.ListenToPick = false;
            this.txObjGridCtrl1.Location = new System.Drawing.Point(542, 53);
            this.txObjGridCtrl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txObjGridCtrl1.Name = "txObjGridCtrl1";
            this.txObjGridCtrl1.PickLevel = Tecnomatix.Engineering.Ui.TxPickLevel.Component;
            this.txObjGridCtrl1.ReadOnly = false;
            this.txObjGridCtrl1.Size = new System.Drawing.Size(160, 148);
            this.txObjGridCtrl1.TabIndex = 1;
            this.txObjGridCtrl1.ValidatorType = Tecnomatix.Engineering.Ui.TxValidatorType.AnyObject;
            this.txObjGridCtrl1.ObjectInserted += new Tecnomatix.Engineering.Ui.TxObjGridCtrl_ObjectInsertedEventHandler(this.txObjGridCtrl1_ObjectInserted);
            // 
            // buttonAutoColor
            // 
            this.buttonAutoColor.Location = new System.Drawing.Point(111, 370);
            this.buttonAutoColor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonAutoColor.Name = "buttonAutoColor";
            this.buttonAutoColor.Size = new System.Drawing.Size(56, 22);
            this.buttonAutoColor.TabIndex = 45;
            this.buttonAutoColor.Text = "自动着色 ";
            this.buttonAutoColor.UseVisualStyleBackColor = true;
            this.buttonAutoColor.Click += new System.EventHandler(this.buttonAutoColor_Click);
            // 
            // FastColorFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 405);
            this.Controls.Add(this.buttonAutoColor);
            this.Controls.Add(this.txObjGridCtrl1);
            this.Controls.Add(this.comboBoxStd);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonRestoreColor);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(529, 444);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(529, 444);
            this.Name = "FastColorFr";
            this.Text = "快速着色";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FastColorFr_FormClosing);
            this.Shown += new System.EventHandler(this.FastColorFr_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel01;
        private System.Windows.Forms.Button button01;
        private System.Windows.Forms.Panel panel02;
        private System.Windows.Forms.Button button02;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel05;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button05;
        private System.Windows.Forms.Panel panel09;
        private System.Windows.Forms.Panel panel04;
        private System.Windows.Forms.Button button09;
        private System.Windows.Forms.Button button04;
        private System.Windows.Forms.Panel panel08;
        private System.Windows.Forms.Panel panel03;
        private System.Windows.Forms.Button button08;
        private System.Windows.Forms.Button button03;
        private System.Windows.Forms.Panel panel07;
        private System.Windows.Forms.Button button07;
        private System.Windows.Forms.Panel panel06;
        private System.Windows.Forms.Button button06;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonRestoreColor;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ComboBox comboBoxStd;
        private System.Windows.Forms.Label label1;
        private Tecnomatix.Engineering.Ui.TxObjGridCtrl txObjGridCtrl1;
        private System.Windows.Forms.Button buttonAutoColor;
    }
}
