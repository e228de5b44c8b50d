namespace SP
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.panel20 = new System.Windows.Forms.Panel();
            this.textBoxDevDNS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonDevNetSet = new System.Windows.Forms.Button();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.buttonDevRestart = new System.Windows.Forms.Button();
            this.textBoxDevName = new System.Windows.Forms.TextBox();
            this.textBoxDevSubMask = new System.Windows.Forms.TextBox();
            this.textBoxDevGateway = new System.Windows.Forms.TextBox();
            this.textBoxDevIP = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.radioButtonManualIP = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoIP = new System.Windows.Forms.RadioButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonDevClear = new System.Windows.Forms.Button();
            this.labelLocalIP = new System.Windows.Forms.Label();
            this.dataGridViewNetDev = new System.Windows.Forms.DataGridView();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNetSearch = new System.Windows.Forms.Button();
            this.comboBoxLocalIP = new System.Windows.Forms.ComboBox();
            this.richTextBoxStatus = new System.Windows.Forms.RichTextBox();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.timerUart = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.checkBoxDisplayClear = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxHeartHEX = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxHeartData = new System.Windows.Forms.TextBox();
            this.textBoxHeartTime = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.labelHttp = new System.Windows.Forms.Label();
            this.textBoxHttpURL = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.comboBoxHttpMethod = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelMqtt = new System.Windows.Forms.Label();
            this.textBoxPingPeriod = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxSubscribeQ = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxPublishQ = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxPublish = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSubscribe = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.textBoxMqttClientID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMqttUserName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBoxUartDataBit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxHex = new System.Windows.Forms.CheckBox();
            this.textBoxAutoTime = new System.Windows.Forms.TextBox();
            this.checkBoxRTUTCP = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAutoData = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxUartUse = new System.Windows.Forms.ComboBox();
            this.textBoxFrameSpace = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.labelCOM = new System.Windows.Forms.Label();
            this.comboBoxRate = new System.Windows.Forms.ComboBox();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxStopBit = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelNet = new System.Windows.Forms.Label();
            this.textBoxDestinationPort = new System.Windows.Forms.TextBox();
            this.comboBoxProtoType = new System.Windows.Forms.ComboBox();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxLocalPort = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.buttonWrite1 = new System.Windows.Forms.Button();
            this.buttonRead1 = new System.Windows.Forms.Button();
            this.buttonRead8 = new System.Windows.Forms.Button();
            this.buttonRead7 = new System.Windows.Forms.Button();
            this.buttonRead6 = new System.Windows.Forms.Button();
            this.buttonRead5 = new System.Windows.Forms.Button();
            this.buttonRead4 = new System.Windows.Forms.Button();
            this.buttonRead3 = new System.Windows.Forms.Button();
            this.buttonRead2 = new System.Windows.Forms.Button();
            this.buttonWrite8 = new System.Windows.Forms.Button();
            this.buttonWrite7 = new System.Windows.Forms.Button();
            this.buttonWrite6 = new System.Windows.Forms.Button();
            this.buttonWrite5 = new System.Windows.Forms.Button();
            this.buttonWrite4 = new System.Windows.Forms.Button();
            this.buttonWrite3 = new System.Windows.Forms.Button();
            this.buttonWrite2 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxDisplay = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetDev)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.textBoxDevDNS);
            this.panel20.Controls.Add(this.label6);
            this.panel20.Controls.Add(this.buttonDevNetSet);
            this.panel20.Controls.Add(this.richTextBox3);
            this.panel20.Controls.Add(this.buttonDevRestart);
            this.panel20.Controls.Add(this.textBoxDevName);
            this.panel20.Controls.Add(this.textBoxDevSubMask);
            this.panel20.Controls.Add(this.textBoxDevGateway);
            this.panel20.Controls.Add(this.textBoxDevIP);
            this.panel20.Controls.Add(this.label69);
            this.panel20.Controls.Add(this.label68);
            this.panel20.Controls.Add(this.label67);
            this.panel20.Controls.Add(this.label66);
            this.panel20.Controls.Add(this.radioButtonManualIP);
            this.panel20.Controls.Add(this.radioButtonAutoIP);
            this.panel20.Location = new System.Drawing.Point(11, 320);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(410, 359);
            this.panel20.TabIndex = 24;
            // 
            // textBoxDevDNS
            // 
            this.textBoxDevDNS.Location = new System.Drawing.Point(171, 199);
            this.textBoxDevDNS.Name = "textBoxDevDNS";
            this.textBoxDevDNS.Size = new System.Drawing.Size(188, 25);
            this.textBoxDevDNS.TabIndex = 25;
            this.textBoxDevDNS.Text = "192.168.100.200";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(104, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 15);
            this.label6.TabIndex = 24;
            this.label6.Text = "DNS";
            // 
            // buttonDevNetSet
            // 
            this.buttonDevNetSet.Location = new System.Drawing.Point(244, 296);
            this.buttonDevNetSet.Name = "buttonDevNetSet";
            this.buttonDevNetSet.Size = new System.Drawing.Size(115, 35);
            this.buttonDevNetSet.TabIndex = 22;
            this.buttonDevNetSet.Text = "设置网络";
            this.buttonDevNetSet.UseVisualStyleBackColor = true;
            this.buttonDevNetSet.Click += new System.EventHandler(this.buttonDevNetSet_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Font = new System.Drawing.Font("宋体", 10.15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox3.Location = new System.Drawing.Point(30, 70);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(26, 196);
            this.richTextBox3.TabIndex = 23;
            this.richTextBox3.Text = "设备基础网络参数";
            // 
            // buttonDevRestart
            // 
            this.buttonDevRestart.Location = new System.Drawing.Point(101, 296);
            this.buttonDevRestart.Name = "buttonDevRestart";
            this.buttonDevRestart.Size = new System.Drawing.Size(115, 35);
            this.buttonDevRestart.TabIndex = 13;
            this.buttonDevRestart.Text = "重启设备";
            this.buttonDevRestart.UseVisualStyleBackColor = true;
            this.buttonDevRestart.Click += new System.EventHandler(this.buttonDevRestart_Click);
            // 
            // textBoxDevName
            // 
            this.textBoxDevName.Location = new System.Drawing.Point(171, 243);
            this.textBoxDevName.Name = "textBoxDevName";
            this.textBoxDevName.Size = new System.Drawing.Size(188, 25);
            this.textBoxDevName.TabIndex = 12;
            this.textBoxDevName.TextChanged += new System.EventHandler(this.textBoxDevName_TextChanged);
            // 
            // textBoxDevSubMask
            // 
            this.textBoxDevSubMask.Location = new System.Drawing.Point(171, 111);
            this.textBoxDevSubMask.Name = "textBoxDevSubMask";
            this.textBoxDevSubMask.Size = new System.Drawing.Size(188, 25);
            this.textBoxDevSubMask.TabIndex = 11;
            this.textBoxDevSubMask.Text = "192.168.100.200";
            // 
            // textBoxDevGateway
            // 
            this.textBoxDevGateway.Location = new System.Drawing.Point(171, 155);
            this.textBoxDevGateway.Name = "textBoxDevGateway";
            this.textBoxDevGateway.Size = new System.Drawing.Size(188, 25);
            this.textBoxDevGateway.TabIndex = 10;
            this.textBoxDevGateway.Text = "192.168.100.200";
            // 
            // textBoxDevIP
            // 
            this.textBoxDevIP.Location = new System.Drawing.Point(171, 67);
            this.textBoxDevIP.Name = "textBoxDevIP";
            this.textBoxDevIP.Size = new System.Drawing.Size(188, 25);
            this.textBoxDevIP.TabIndex = 9;
            this.textBoxDevIP.Text = "192.168.100.200";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(98, 246);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(52, 15);
            this.label69.TabIndex = 8;
            this.label69.Text = "设备名";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(98, 158);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(37, 15);
            this.label68.TabIndex = 7;
            this.label68.Text = "网关";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(98, 114);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(67, 15);
            this.label67.TabIndex = 6;
            this.label67.Text = "子网掩码";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(98, 70);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(53, 15);
            this.label66.TabIndex = 5;
            this.label66.Text = "设备IP";
            // 
            // radioButtonManualIP
            // 
            this.radioButtonManualIP.AutoSize = true;
            this.radioButtonManualIP.Location = new System.Drawing.Point(254, 30);
            this.radioButtonManualIP.Name = "radioButtonManualIP";
            this.radioButtonManualIP.Size = new System.Drawing.Size(88, 19);
            this.radioButtonManualIP.TabIndex = 4;
            this.radioButtonManualIP.TabStop = true;
            this.radioButtonManualIP.Text = "手动设置";
            this.radioButtonManualIP.UseVisualStyleBackColor = true;
            this.radioButtonManualIP.CheckedChanged += new System.EventHandler(this.radioButtonManualIP_CheckedChanged);
            // 
            // radioButtonAutoIP
            // 
            this.radioButtonAutoIP.AutoSize = true;
            this.radioButtonAutoIP.Location = new System.Drawing.Point(118, 27);
            this.radioButtonAutoIP.Name = "radioButtonAutoIP";
            this.radioButtonAutoIP.Size = new System.Drawing.Size(106, 19);
            this.radioButtonAutoIP.TabIndex = 3;
            this.radioButtonAutoIP.TabStop = true;
            this.radioButtonAutoIP.Text = "自动(DHCP)";
            this.radioButtonAutoIP.UseVisualStyleBackColor = true;
            this.radioButtonAutoIP.CheckedChanged += new System.EventHandler(this.radioButtonAutoIP_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.button2);
            this.panel19.Controls.Add(this.buttonDevClear);
            this.panel19.Controls.Add(this.labelLocalIP);
            this.panel19.Controls.Add(this.dataGridViewNetDev);
            this.panel19.Controls.Add(this.buttonNetSearch);
            this.panel19.Controls.Add(this.comboBoxLocalIP);
            this.panel19.Location = new System.Drawing.Point(12, 12);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(409, 302);
            this.panel19.TabIndex = 23;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(209, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(52, 32);
            this.button2.TabIndex = 28;
            this.button2.Text = "刷新";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonDevClear
            // 
            this.buttonDevClear.Location = new System.Drawing.Point(260, 13);
            this.buttonDevClear.Name = "buttonDevClear";
            this.buttonDevClear.Size = new System.Drawing.Size(52, 32);
            this.buttonDevClear.TabIndex = 4;
            this.buttonDevClear.Text = "清空";
            this.buttonDevClear.UseVisualStyleBackColor = true;
            this.buttonDevClear.Click += new System.EventHandler(this.buttonDevClear_Click);
            // 
            // labelLocalIP
            // 
            this.labelLocalIP.AutoSize = true;
            this.labelLocalIP.Location = new System.Drawing.Point(3, 22);
            this.labelLocalIP.Name = "labelLocalIP";
            this.labelLocalIP.Size = new System.Drawing.Size(53, 15);
            this.labelLocalIP.TabIndex = 3;
            this.labelLocalIP.Text = "本机IP";
            // 
            // dataGridViewNetDev
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewNetDev.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewNetDev.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNetDev.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewNetDev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewNetDev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column30});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewNetDev.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewNetDev.Location = new System.Drawing.Point(3, 54);
            this.dataGridViewNetDev.Name = "dataGridViewNetDev";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNetDev.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewNetDev.RowHeadersVisible = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewNetDev.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewNetDev.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewNetDev.Size = new System.Drawing.Size(401, 241);
            this.dataGridViewNetDev.TabIndex = 2;
            // 
            // Column27
            // 
            this.Column27.HeaderText = "设备名";
            this.Column27.Name = "Column27";
            this.Column27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column27.Width = 62;
            // 
            // Column28
            // 
            this.Column28.HeaderText = "设备IP";
            this.Column28.Name = "Column28";
            this.Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column28.Width = 90;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "设备MAC";
            this.Column29.Name = "Column29";
            this.Column29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column29.Width = 82;
            // 
            // Column30
            // 
            this.Column30.HeaderText = "版本";
            this.Column30.Name = "Column30";
            this.Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column30.Width = 45;
            // 
            // buttonNetSearch
            // 
            this.buttonNetSearch.Location = new System.Drawing.Point(319, 13);
            this.buttonNetSearch.Name = "buttonNetSearch";
            this.buttonNetSearch.Size = new System.Drawing.Size(85, 32);
            this.buttonNetSearch.TabIndex = 0;
            this.buttonNetSearch.Text = "搜索设备";
            this.buttonNetSearch.UseVisualStyleBackColor = true;
            this.buttonNetSearch.Click += new System.EventHandler(this.buttonNetSearch_Click);
            // 
            // comboBoxLocalIP
            // 
            this.comboBoxLocalIP.FormattingEnabled = true;
            this.comboBoxLocalIP.Location = new System.Drawing.Point(62, 19);
            this.comboBoxLocalIP.Name = "comboBoxLocalIP";
            this.comboBoxLocalIP.Size = new System.Drawing.Size(141, 23);
            this.comboBoxLocalIP.TabIndex = 1;
            // 
            // richTextBoxStatus
            // 
            this.richTextBoxStatus.Font = new System.Drawing.Font("宋体", 12F);
            this.richTextBoxStatus.Location = new System.Drawing.Point(11, 690);
            this.richTextBoxStatus.Name = "richTextBoxStatus";
            this.richTextBoxStatus.Size = new System.Drawing.Size(1180, 130);
            this.richTextBoxStatus.TabIndex = 6;
            this.richTextBoxStatus.Text = "";
            this.richTextBoxStatus.TextChanged += new System.EventHandler(this.richTextBoxStatus_TextChanged);
            // 
            // timerPoll
            // 
            this.timerPoll.Enabled = true;
            this.timerPoll.Interval = 1000;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // timerUart
            // 
            this.timerUart.Enabled = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1197, 792);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 28);
            this.button1.TabIndex = 7;
            this.button1.Text = "清空状态";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBoxDisplayClear
            // 
            this.checkBoxDisplayClear.AutoSize = true;
            this.checkBoxDisplayClear.Checked = true;
            this.checkBoxDisplayClear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisplayClear.Location = new System.Drawing.Point(1206, 767);
            this.checkBoxDisplayClear.Name = "checkBoxDisplayClear";
            this.checkBoxDisplayClear.Size = new System.Drawing.Size(89, 19);
            this.checkBoxDisplayClear.TabIndex = 10;
            this.checkBoxDisplayClear.Text = "自动清空";
            this.checkBoxDisplayClear.UseMnemonic = false;
            this.checkBoxDisplayClear.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel21);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(427, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(877, 585);
            this.panel1.TabIndex = 25;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.checkBoxHeartHEX);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.textBoxHeartData);
            this.panel5.Controls.Add(this.textBoxHeartTime);
            this.panel5.Controls.Add(this.label);
            this.panel5.Location = new System.Drawing.Point(370, 522);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(502, 57);
            this.panel5.TabIndex = 38;
            // 
            // checkBoxHeartHEX
            // 
            this.checkBoxHeartHEX.AutoSize = true;
            this.checkBoxHeartHEX.Location = new System.Drawing.Point(433, 22);
            this.checkBoxHeartHEX.Name = "checkBoxHeartHEX";
            this.checkBoxHeartHEX.Size = new System.Drawing.Size(53, 19);
            this.checkBoxHeartHEX.TabIndex = 37;
            this.checkBoxHeartHEX.Text = "HEX";
            this.checkBoxHeartHEX.UseVisualStyleBackColor = true;
            this.checkBoxHeartHEX.CheckedChanged += new System.EventHandler(this.checkBoxHeartHEX_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(160, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 15);
            this.label14.TabIndex = 3;
            this.label14.Text = "数据";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // textBoxHeartData
            // 
            this.textBoxHeartData.Location = new System.Drawing.Point(203, 20);
            this.textBoxHeartData.Name = "textBoxHeartData";
            this.textBoxHeartData.Size = new System.Drawing.Size(224, 25);
            this.textBoxHeartData.TabIndex = 2;
            this.textBoxHeartData.Text = "12345";
            // 
            // textBoxHeartTime
            // 
            this.textBoxHeartTime.Location = new System.Drawing.Point(101, 20);
            this.textBoxHeartTime.Name = "textBoxHeartTime";
            this.textBoxHeartTime.Size = new System.Drawing.Size(53, 25);
            this.textBoxHeartTime.TabIndex = 1;
            this.textBoxHeartTime.Text = "101";
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(21, 23);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(67, 15);
            this.label.TabIndex = 0;
            this.label.Text = "心跳周期";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.labelHttp);
            this.panel21.Controls.Add(this.textBoxHttpURL);
            this.panel21.Controls.Add(this.label75);
            this.panel21.Controls.Add(this.comboBoxHttpMethod);
            this.panel21.Controls.Add(this.label19);
            this.panel21.Location = new System.Drawing.Point(370, 394);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(502, 122);
            this.panel21.TabIndex = 37;
            // 
            // labelHttp
            // 
            this.labelHttp.AutoSize = true;
            this.labelHttp.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelHttp.Location = new System.Drawing.Point(204, 13);
            this.labelHttp.Name = "labelHttp";
            this.labelHttp.Size = new System.Drawing.Size(97, 19);
            this.labelHttp.TabIndex = 39;
            this.labelHttp.Text = "HTTP配置-";
            // 
            // textBoxHttpURL
            // 
            this.textBoxHttpURL.Location = new System.Drawing.Point(101, 87);
            this.textBoxHttpURL.Name = "textBoxHttpURL";
            this.textBoxHttpURL.Size = new System.Drawing.Size(380, 25);
            this.textBoxHttpURL.TabIndex = 37;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(21, 90);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(61, 15);
            this.label75.TabIndex = 36;
            this.label75.Text = "请求URL";
            // 
            // comboBoxHttpMethod
            // 
            this.comboBoxHttpMethod.FormattingEnabled = true;
            this.comboBoxHttpMethod.Items.AddRange(new object[] {
            "POST",
            "GET",
            ""});
            this.comboBoxHttpMethod.Location = new System.Drawing.Point(101, 49);
            this.comboBoxHttpMethod.Name = "comboBoxHttpMethod";
            this.comboBoxHttpMethod.Size = new System.Drawing.Size(188, 23);
            this.comboBoxHttpMethod.TabIndex = 34;
            this.comboBoxHttpMethod.Text = "POST";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 15);
            this.label19.TabIndex = 35;
            this.label19.Text = "请求方式";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.labelMqtt);
            this.panel7.Controls.Add(this.textBoxPingPeriod);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.comboBoxSubscribeQ);
            this.panel7.Controls.Add(this.label13);
            this.panel7.Controls.Add(this.comboBoxPublishQ);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.textBoxPublish);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.textBoxSubscribe);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.textBoxKey);
            this.panel7.Controls.Add(this.textBoxMqttClientID);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.textBoxMqttUserName);
            this.panel7.Location = new System.Drawing.Point(370, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(502, 385);
            this.panel7.TabIndex = 36;
            // 
            // labelMqtt
            // 
            this.labelMqtt.AutoSize = true;
            this.labelMqtt.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMqtt.Location = new System.Drawing.Point(204, 31);
            this.labelMqtt.Name = "labelMqtt";
            this.labelMqtt.Size = new System.Drawing.Size(97, 19);
            this.labelMqtt.TabIndex = 38;
            this.labelMqtt.Text = "MQTT配置-";
            // 
            // textBoxPingPeriod
            // 
            this.textBoxPingPeriod.Location = new System.Drawing.Point(125, 350);
            this.textBoxPingPeriod.Name = "textBoxPingPeriod";
            this.textBoxPingPeriod.Size = new System.Drawing.Size(356, 25);
            this.textBoxPingPeriod.TabIndex = 37;
            this.textBoxPingPeriod.Text = "30";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 353);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 15);
            this.label18.TabIndex = 36;
            this.label18.Text = "心跳周期(秒)";
            // 
            // comboBoxSubscribeQ
            // 
            this.comboBoxSubscribeQ.FormattingEnabled = true;
            this.comboBoxSubscribeQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxSubscribeQ.Location = new System.Drawing.Point(361, 305);
            this.comboBoxSubscribeQ.Name = "comboBoxSubscribeQ";
            this.comboBoxSubscribeQ.Size = new System.Drawing.Size(120, 23);
            this.comboBoxSubscribeQ.TabIndex = 34;
            this.comboBoxSubscribeQ.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(279, 308);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 35;
            this.label13.Text = "订阅质量";
            // 
            // comboBoxPublishQ
            // 
            this.comboBoxPublishQ.FormattingEnabled = true;
            this.comboBoxPublishQ.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxPublishQ.Location = new System.Drawing.Point(101, 305);
            this.comboBoxPublishQ.Name = "comboBoxPublishQ";
            this.comboBoxPublishQ.Size = new System.Drawing.Size(120, 23);
            this.comboBoxPublishQ.TabIndex = 32;
            this.comboBoxPublishQ.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 308);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 15);
            this.label12.TabIndex = 33;
            this.label12.Text = "发布质量";
            // 
            // textBoxPublish
            // 
            this.textBoxPublish.Location = new System.Drawing.Point(101, 260);
            this.textBoxPublish.Name = "textBoxPublish";
            this.textBoxPublish.Size = new System.Drawing.Size(380, 25);
            this.textBoxPublish.TabIndex = 31;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 28;
            this.label10.Text = "订阅主题";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 263);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 15);
            this.label11.TabIndex = 30;
            this.label11.Text = "发布主题";
            // 
            // textBoxSubscribe
            // 
            this.textBoxSubscribe.Location = new System.Drawing.Point(101, 215);
            this.textBoxSubscribe.Name = "textBoxSubscribe";
            this.textBoxSubscribe.Size = new System.Drawing.Size(380, 25);
            this.textBoxSubscribe.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "客户ID";
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(101, 170);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(380, 25);
            this.textBoxKey.TabIndex = 27;
            // 
            // textBoxMqttClientID
            // 
            this.textBoxMqttClientID.Location = new System.Drawing.Point(101, 80);
            this.textBoxMqttClientID.Name = "textBoxMqttClientID";
            this.textBoxMqttClientID.Size = new System.Drawing.Size(380, 25);
            this.textBoxMqttClientID.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "用户名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 15);
            this.label9.TabIndex = 26;
            this.label9.Text = "密码";
            // 
            // textBoxMqttUserName
            // 
            this.textBoxMqttUserName.Location = new System.Drawing.Point(101, 125);
            this.textBoxMqttUserName.Name = "textBoxMqttUserName";
            this.textBoxMqttUserName.Size = new System.Drawing.Size(380, 25);
            this.textBoxMqttUserName.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.comboBoxUartDataBit);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.checkBoxHex);
            this.panel2.Controls.Add(this.textBoxAutoTime);
            this.panel2.Controls.Add(this.checkBoxRTUTCP);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxAutoData);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.comboBoxUartUse);
            this.panel2.Controls.Add(this.textBoxFrameSpace);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.labelCOM);
            this.panel2.Controls.Add(this.comboBoxRate);
            this.panel2.Controls.Add(this.comboBoxParity);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.comboBoxStopBit);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Location = new System.Drawing.Point(3, 237);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 343);
            this.panel2.TabIndex = 35;
            // 
            // comboBoxUartDataBit
            // 
            this.comboBoxUartDataBit.FormattingEnabled = true;
            this.comboBoxUartDataBit.Items.AddRange(new object[] {
            "8bit",
            "7bit",
            "6bit",
            "5bit"});
            this.comboBoxUartDataBit.Location = new System.Drawing.Point(263, 90);
            this.comboBoxUartDataBit.Name = "comboBoxUartDataBit";
            this.comboBoxUartDataBit.Size = new System.Drawing.Size(72, 23);
            this.comboBoxUartDataBit.TabIndex = 38;
            this.comboBoxUartDataBit.Text = "8bit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 37;
            this.label4.Text = "数据位";
            // 
            // checkBoxHex
            // 
            this.checkBoxHex.AutoSize = true;
            this.checkBoxHex.Enabled = false;
            this.checkBoxHex.Location = new System.Drawing.Point(282, 288);
            this.checkBoxHex.Name = "checkBoxHex";
            this.checkBoxHex.Size = new System.Drawing.Size(53, 19);
            this.checkBoxHex.TabIndex = 36;
            this.checkBoxHex.Text = "HEX";
            this.checkBoxHex.UseVisualStyleBackColor = true;
            this.checkBoxHex.CheckedChanged += new System.EventHandler(this.checkBoxHex_CheckedChanged);
            // 
            // textBoxAutoTime
            // 
            this.textBoxAutoTime.Enabled = false;
            this.textBoxAutoTime.Location = new System.Drawing.Point(105, 237);
            this.textBoxAutoTime.Name = "textBoxAutoTime";
            this.textBoxAutoTime.Size = new System.Drawing.Size(82, 25);
            this.textBoxAutoTime.TabIndex = 34;
            this.textBoxAutoTime.Text = "1000";
            // 
            // checkBoxRTUTCP
            // 
            this.checkBoxRTUTCP.AutoSize = true;
            this.checkBoxRTUTCP.Enabled = false;
            this.checkBoxRTUTCP.Location = new System.Drawing.Point(228, 239);
            this.checkBoxRTUTCP.Name = "checkBoxRTUTCP";
            this.checkBoxRTUTCP.Size = new System.Drawing.Size(107, 19);
            this.checkBoxRTUTCP.TabIndex = 33;
            this.checkBoxRTUTCP.Text = "RTU互转TCP";
            this.checkBoxRTUTCP.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 15);
            this.label3.TabIndex = 32;
            this.label3.Text = "发送周期mS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 289);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 31;
            this.label2.Text = "发送数据";
            // 
            // textBoxAutoData
            // 
            this.textBoxAutoData.Enabled = false;
            this.textBoxAutoData.Location = new System.Drawing.Point(89, 286);
            this.textBoxAutoData.Name = "textBoxAutoData";
            this.textBoxAutoData.Size = new System.Drawing.Size(187, 25);
            this.textBoxAutoData.TabIndex = 30;
            this.textBoxAutoData.Text = ":010300010020DB\\r\\n";
            this.textBoxAutoData.TextChanged += new System.EventHandler(this.textBoxAutoData_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 29;
            this.label1.Text = "工作模式";
            // 
            // comboBoxUartUse
            // 
            this.comboBoxUartUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxUartUse.FormattingEnabled = true;
            this.comboBoxUartUse.IntegralHeight = false;
            this.comboBoxUartUse.ItemHeight = 15;
            this.comboBoxUartUse.Items.AddRange(new object[] {
            "一般通信",
            "串口透传",
            "自动发送"});
            this.comboBoxUartUse.Location = new System.Drawing.Point(89, 188);
            this.comboBoxUartUse.Name = "comboBoxUartUse";
            this.comboBoxUartUse.Size = new System.Drawing.Size(98, 21);
            this.comboBoxUartUse.TabIndex = 4;
            this.comboBoxUartUse.SelectedIndexChanged += new System.EventHandler(this.comboBoxUartUse_SelectedIndexChanged);
            // 
            // textBoxFrameSpace
            // 
            this.textBoxFrameSpace.Location = new System.Drawing.Point(263, 187);
            this.textBoxFrameSpace.Name = "textBoxFrameSpace";
            this.textBoxFrameSpace.Size = new System.Drawing.Size(72, 25);
            this.textBoxFrameSpace.TabIndex = 27;
            this.textBoxFrameSpace.Text = "20";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(205, 191);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 15);
            this.label21.TabIndex = 25;
            this.label21.Text = "帧间隔";
            // 
            // labelCOM
            // 
            this.labelCOM.AutoSize = true;
            this.labelCOM.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCOM.Location = new System.Drawing.Point(129, 44);
            this.labelCOM.Name = "labelCOM";
            this.labelCOM.Size = new System.Drawing.Size(95, 19);
            this.labelCOM.TabIndex = 24;
            this.labelCOM.Text = "串口参数-";
            // 
            // comboBoxRate
            // 
            this.comboBoxRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxRate.FormattingEnabled = true;
            this.comboBoxRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxRate.Location = new System.Drawing.Point(89, 90);
            this.comboBoxRate.Name = "comboBoxRate";
            this.comboBoxRate.Size = new System.Drawing.Size(98, 26);
            this.comboBoxRate.TabIndex = 15;
            this.comboBoxRate.Text = "115200";
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "NONE",
            "EVEN",
            "ODD"});
            this.comboBoxParity.Location = new System.Drawing.Point(89, 139);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(98, 23);
            this.comboBoxParity.TabIndex = 19;
            this.comboBoxParity.Text = "NONE";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(205, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 15);
            this.label15.TabIndex = 23;
            this.label15.Text = "停止位";
            // 
            // comboBoxStopBit
            // 
            this.comboBoxStopBit.FormattingEnabled = true;
            this.comboBoxStopBit.Items.AddRange(new object[] {
            "1bit",
            "0.5bit",
            "2bit",
            "1.5bit"});
            this.comboBoxStopBit.Location = new System.Drawing.Point(263, 139);
            this.comboBoxStopBit.Name = "comboBoxStopBit";
            this.comboBoxStopBit.Size = new System.Drawing.Size(72, 23);
            this.comboBoxStopBit.TabIndex = 20;
            this.comboBoxStopBit.Text = "1bit";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(23, 142);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 15);
            this.label16.TabIndex = 22;
            this.label16.Text = "校验位";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 15);
            this.label17.TabIndex = 21;
            this.label17.Text = "波特率";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelNet);
            this.panel3.Controls.Add(this.textBoxDestinationPort);
            this.panel3.Controls.Add(this.comboBoxProtoType);
            this.panel3.Controls.Add(this.textBoxDestination);
            this.panel3.Controls.Add(this.label70);
            this.panel3.Controls.Add(this.textBoxLocalPort);
            this.panel3.Controls.Add(this.label71);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Controls.Add(this.label72);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 230);
            this.panel3.TabIndex = 34;
            // 
            // labelNet
            // 
            this.labelNet.AutoSize = true;
            this.labelNet.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNet.Location = new System.Drawing.Point(129, 31);
            this.labelNet.Name = "labelNet";
            this.labelNet.Size = new System.Drawing.Size(95, 19);
            this.labelNet.TabIndex = 28;
            this.labelNet.Text = "网络协议-";
            // 
            // textBoxDestinationPort
            // 
            this.textBoxDestinationPort.Location = new System.Drawing.Point(120, 170);
            this.textBoxDestinationPort.Name = "textBoxDestinationPort";
            this.textBoxDestinationPort.Size = new System.Drawing.Size(56, 25);
            this.textBoxDestinationPort.TabIndex = 21;
            // 
            // comboBoxProtoType
            // 
            this.comboBoxProtoType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxProtoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProtoType.FormattingEnabled = true;
            this.comboBoxProtoType.Items.AddRange(new object[] {
            "UDP_Client",
            "UDP_Server",
            "TCP_Server",
            "TCP_Client",
            "MQTT_Client",
            "HTTP_Client",
            "Disable"});
            this.comboBoxProtoType.Location = new System.Drawing.Point(120, 80);
            this.comboBoxProtoType.Name = "comboBoxProtoType";
            this.comboBoxProtoType.Size = new System.Drawing.Size(188, 26);
            this.comboBoxProtoType.TabIndex = 14;
            this.comboBoxProtoType.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtoType_SelectedIndexChanged);
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.Location = new System.Drawing.Point(120, 125);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(188, 25);
            this.textBoxDestination.TabIndex = 20;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(47, 84);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(67, 15);
            this.label70.TabIndex = 15;
            this.label70.Text = "协议类型";
            // 
            // textBoxLocalPort
            // 
            this.textBoxLocalPort.Location = new System.Drawing.Point(252, 170);
            this.textBoxLocalPort.Name = "textBoxLocalPort";
            this.textBoxLocalPort.Size = new System.Drawing.Size(56, 25);
            this.textBoxLocalPort.TabIndex = 19;
            this.textBoxLocalPort.Text = "65556";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(47, 128);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(67, 15);
            this.label71.TabIndex = 16;
            this.label71.Text = "目的地址";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(181, 172);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(67, 15);
            this.label73.TabIndex = 18;
            this.label73.Text = "本地端口";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(47, 172);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(67, 15);
            this.label72.TabIndex = 17;
            this.label72.Text = "目的端口";
            // 
            // buttonWrite1
            // 
            this.buttonWrite1.Location = new System.Drawing.Point(3, 43);
            this.buttonWrite1.Name = "buttonWrite1";
            this.buttonWrite1.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite1.TabIndex = 32;
            this.buttonWrite1.Text = "设置端口1";
            this.buttonWrite1.UseVisualStyleBackColor = true;
            this.buttonWrite1.Click += new System.EventHandler(this.buttonWrite1_Click);
            // 
            // buttonRead1
            // 
            this.buttonRead1.Location = new System.Drawing.Point(3, 3);
            this.buttonRead1.Name = "buttonRead1";
            this.buttonRead1.Size = new System.Drawing.Size(100, 30);
            this.buttonRead1.TabIndex = 33;
            this.buttonRead1.Text = "读取端口1";
            this.buttonRead1.UseVisualStyleBackColor = true;
            this.buttonRead1.Click += new System.EventHandler(this.buttonRead1_Click);
            // 
            // buttonRead8
            // 
            this.buttonRead8.Location = new System.Drawing.Point(768, 3);
            this.buttonRead8.Name = "buttonRead8";
            this.buttonRead8.Size = new System.Drawing.Size(100, 30);
            this.buttonRead8.TabIndex = 35;
            this.buttonRead8.Text = "读取端口8";
            this.buttonRead8.UseVisualStyleBackColor = true;
            this.buttonRead8.Click += new System.EventHandler(this.buttonRead8_Click);
            // 
            // buttonRead7
            // 
            this.buttonRead7.Location = new System.Drawing.Point(656, 3);
            this.buttonRead7.Name = "buttonRead7";
            this.buttonRead7.Size = new System.Drawing.Size(100, 30);
            this.buttonRead7.TabIndex = 36;
            this.buttonRead7.Text = "读取端口7";
            this.buttonRead7.UseVisualStyleBackColor = true;
            this.buttonRead7.Click += new System.EventHandler(this.buttonRead7_Click);
            // 
            // buttonRead6
            // 
            this.buttonRead6.Location = new System.Drawing.Point(548, 3);
            this.buttonRead6.Name = "buttonRead6";
            this.buttonRead6.Size = new System.Drawing.Size(100, 30);
            this.buttonRead6.TabIndex = 37;
            this.buttonRead6.Text = "读取端口6";
            this.buttonRead6.UseVisualStyleBackColor = true;
            this.buttonRead6.Click += new System.EventHandler(this.buttonRead6_Click);
            // 
            // buttonRead5
            // 
            this.buttonRead5.Location = new System.Drawing.Point(439, 3);
            this.buttonRead5.Name = "buttonRead5";
            this.buttonRead5.Size = new System.Drawing.Size(100, 30);
            this.buttonRead5.TabIndex = 38;
            this.buttonRead5.Text = "读取端口5";
            this.buttonRead5.UseVisualStyleBackColor = true;
            this.buttonRead5.Click += new System.EventHandler(this.buttonRead5_Click);
            // 
            // buttonRead4
            // 
            this.buttonRead4.Location = new System.Drawing.Point(330, 3);
            this.buttonRead4.Name = "buttonRead4";
            this.buttonRead4.Size = new System.Drawing.Size(100, 30);
            this.buttonRead4.TabIndex = 39;
            this.buttonRead4.Text = "读取端口4";
            this.buttonRead4.UseVisualStyleBackColor = true;
            this.buttonRead4.Click += new System.EventHandler(this.buttonRead4_Click);
            // 
            // buttonRead3
            // 
            this.buttonRead3.Location = new System.Drawing.Point(221, 3);
            this.buttonRead3.Name = "buttonRead3";
            this.buttonRead3.Size = new System.Drawing.Size(100, 30);
            this.buttonRead3.TabIndex = 40;
            this.buttonRead3.Text = "读取端口3";
            this.buttonRead3.UseVisualStyleBackColor = true;
            this.buttonRead3.Click += new System.EventHandler(this.buttonRead3_Click);
            // 
            // buttonRead2
            // 
            this.buttonRead2.Location = new System.Drawing.Point(112, 3);
            this.buttonRead2.Name = "buttonRead2";
            this.buttonRead2.Size = new System.Drawing.Size(100, 30);
            this.buttonRead2.TabIndex = 41;
            this.buttonRead2.Text = "读取端口2";
            this.buttonRead2.UseVisualStyleBackColor = true;
            this.buttonRead2.Click += new System.EventHandler(this.buttonRead2_Click);
            // 
            // buttonWrite8
            // 
            this.buttonWrite8.Location = new System.Drawing.Point(768, 43);
            this.buttonWrite8.Name = "buttonWrite8";
            this.buttonWrite8.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite8.TabIndex = 42;
            this.buttonWrite8.Text = "设置端口8";
            this.buttonWrite8.UseVisualStyleBackColor = true;
            this.buttonWrite8.Click += new System.EventHandler(this.buttonWrite8_Click);
            // 
            // buttonWrite7
            // 
            this.buttonWrite7.Location = new System.Drawing.Point(656, 43);
            this.buttonWrite7.Name = "buttonWrite7";
            this.buttonWrite7.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite7.TabIndex = 43;
            this.buttonWrite7.Text = "设置端口7";
            this.buttonWrite7.UseVisualStyleBackColor = true;
            this.buttonWrite7.Click += new System.EventHandler(this.buttonWrite7_Click);
            // 
            // buttonWrite6
            // 
            this.buttonWrite6.Location = new System.Drawing.Point(548, 43);
            this.buttonWrite6.Name = "buttonWrite6";
            this.buttonWrite6.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite6.TabIndex = 44;
            this.buttonWrite6.Text = "设置端口6";
            this.buttonWrite6.UseVisualStyleBackColor = true;
            this.buttonWrite6.Click += new System.EventHandler(this.buttonWrite6_Click);
            // 
            // buttonWrite5
            // 
            this.buttonWrite5.Location = new System.Drawing.Point(439, 43);
            this.buttonWrite5.Name = "buttonWrite5";
            this.buttonWrite5.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite5.TabIndex = 45;
            this.buttonWrite5.Text = "设置端口5";
            this.buttonWrite5.UseVisualStyleBackColor = true;
            this.buttonWrite5.Click += new System.EventHandler(this.buttonWrite5_Click);
            // 
            // buttonWrite4
            // 
            this.buttonWrite4.Location = new System.Drawing.Point(329, 43);
            this.buttonWrite4.Name = "buttonWrite4";
            this.buttonWrite4.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite4.TabIndex = 46;
            this.buttonWrite4.Text = "设置端口4";
            this.buttonWrite4.UseVisualStyleBackColor = true;
            this.buttonWrite4.Click += new System.EventHandler(this.buttonWrite4_Click);
            // 
            // buttonWrite3
            // 
            this.buttonWrite3.Location = new System.Drawing.Point(221, 43);
            this.buttonWrite3.Name = "buttonWrite3";
            this.buttonWrite3.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite3.TabIndex = 47;
            this.buttonWrite3.Text = "设置端口3";
            this.buttonWrite3.UseVisualStyleBackColor = true;
            this.buttonWrite3.Click += new System.EventHandler(this.buttonWrite3_Click);
            // 
            // buttonWrite2
            // 
            this.buttonWrite2.Location = new System.Drawing.Point(112, 43);
            this.buttonWrite2.Name = "buttonWrite2";
            this.buttonWrite2.Size = new System.Drawing.Size(100, 30);
            this.buttonWrite2.TabIndex = 48;
            this.buttonWrite2.Text = "设置端口2";
            this.buttonWrite2.UseVisualStyleBackColor = true;
            this.buttonWrite2.Click += new System.EventHandler(this.buttonWrite2_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.buttonRead1);
            this.panel4.Controls.Add(this.buttonWrite2);
            this.panel4.Controls.Add(this.buttonWrite1);
            this.panel4.Controls.Add(this.buttonWrite3);
            this.panel4.Controls.Add(this.buttonRead8);
            this.panel4.Controls.Add(this.buttonWrite4);
            this.panel4.Controls.Add(this.buttonRead7);
            this.panel4.Controls.Add(this.buttonWrite5);
            this.panel4.Controls.Add(this.buttonRead6);
            this.panel4.Controls.Add(this.buttonWrite6);
            this.panel4.Controls.Add(this.buttonRead5);
            this.panel4.Controls.Add(this.buttonWrite7);
            this.panel4.Controls.Add(this.buttonRead4);
            this.panel4.Controls.Add(this.buttonWrite8);
            this.panel4.Controls.Add(this.buttonRead3);
            this.panel4.Controls.Add(this.buttonRead2);
            this.panel4.Location = new System.Drawing.Point(427, 603);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(877, 76);
            this.panel4.TabIndex = 26;
            // 
            // checkBoxDisplay
            // 
            this.checkBoxDisplay.AutoSize = true;
            this.checkBoxDisplay.Location = new System.Drawing.Point(1206, 742);
            this.checkBoxDisplay.Name = "checkBoxDisplay";
            this.checkBoxDisplay.Size = new System.Drawing.Size(89, 19);
            this.checkBoxDisplay.TabIndex = 27;
            this.checkBoxDisplay.Text = "显示数据";
            this.checkBoxDisplay.UseMnemonic = false;
            this.checkBoxDisplay.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1317, 832);
            this.Controls.Add(this.checkBoxDisplay);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBoxDisplayClear);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.richTextBoxStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "远航设备网络配置软件_V1.2";
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetDev)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.RichTextBox richTextBoxStatus;
        
        private System.Windows.Forms.Timer timerPoll;
        private System.Windows.Forms.Timer timerUart;
        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.CheckBox checkBoxDisplayClear;

        private System.Windows.Forms.Button buttonNetSearch;
        private System.Windows.Forms.ComboBox comboBoxLocalIP;
        private System.Windows.Forms.DataGridView dataGridViewNetDev;
        private System.Windows.Forms.RadioButton radioButtonManualIP;
        private System.Windows.Forms.RadioButton radioButtonAutoIP;
        private System.Windows.Forms.TextBox textBoxDevName;
        private System.Windows.Forms.TextBox textBoxDevSubMask;
        private System.Windows.Forms.TextBox textBoxDevGateway;
        private System.Windows.Forms.TextBox textBoxDevIP;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button buttonDevRestart;
        private System.Windows.Forms.Button buttonDevNetSet;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label labelLocalIP;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.TextBox textBoxDevDNS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label labelHttp;
        private System.Windows.Forms.TextBox textBoxHttpURL;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox comboBoxHttpMethod;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labelMqtt;
        private System.Windows.Forms.TextBox textBoxPingPeriod;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxSubscribeQ;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBoxPublishQ;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxPublish;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxSubscribe;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.TextBox textBoxMqttClientID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxMqttUserName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBoxFrameSpace;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelCOM;
        private System.Windows.Forms.ComboBox comboBoxRate;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxStopBit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonWrite1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelNet;
        private System.Windows.Forms.TextBox textBoxDestinationPort;
        private System.Windows.Forms.ComboBox comboBoxProtoType;
        private System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBoxLocalPort;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button buttonRead1;
        private System.Windows.Forms.Button buttonRead8;
        private System.Windows.Forms.Button buttonRead7;
        private System.Windows.Forms.Button buttonRead6;
        private System.Windows.Forms.Button buttonRead5;
        private System.Windows.Forms.Button buttonRead4;
        private System.Windows.Forms.Button buttonRead3;
        private System.Windows.Forms.Button buttonRead2;
        private System.Windows.Forms.Button buttonWrite8;
        private System.Windows.Forms.Button buttonWrite7;
        private System.Windows.Forms.Button buttonWrite6;
        private System.Windows.Forms.Button buttonWrite5;
        private System.Windows.Forms.Button buttonWrite4;
        private System.Windows.Forms.Button buttonWrite3;
        private System.Windows.Forms.Button buttonWrite2;
        private System.Windows.Forms.Button buttonDevClear;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxDisplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxUartUse;
        private System.Windows.Forms.TextBox textBoxAutoTime;
        private System.Windows.Forms.CheckBox checkBoxRTUTCP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAutoData;
        private System.Windows.Forms.CheckBox checkBoxHex;
        private System.Windows.Forms.ComboBox comboBoxUartDataBit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxHeartData;
        private System.Windows.Forms.TextBox textBoxHeartTime;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.CheckBox checkBoxHeartHEX;
    }
}
