/*
 * Discovers network devices over UDP and reads and writes their network and per-port settings
 * through a WinForms form. buttonNetSearch_Click binds a UdpClient to the chosen local IPv4
 * address on port 1092, starts a background receive loop, and sends a discovery request to
 * serverEndPoint. Every datagram is handed to the UI thread with Invoke. There udpReceiveAnalyze
 * dispatches on the third header byte: discovery replies become 170-byte records in NetDevData and
 * rows in the grid, port-read replies fill the configuration panels, and write or command
 * acknowledgements update the buttons. The grid's selected row supplies the target MAC for every
 * outgoing command and the filter for replies, so a device must be found and selected before port
 * reads and writes. Port reads and writes each chain a follow-up text command for the heartbeat
 * settings, and lastCmd remembers which one is pending.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SP{
    public partial class Form1:Form{
        /// <summary>
        /// Set to 1 after a port-read reply triggers the heartbeat read command. The next 0xF1
        /// reply is then parsed by heartSettingsDisplay, and any 0xF1 reply resets it to 0.
        /// </summary>
        int lastCmd=0;
        /// <summary>
        /// Number of leading rBuf bytes that display_rBuf prints.
        /// </summary>
        int rNum=0;//串口接收到数量
        /// <summary>
        /// Number of leading tBuf bytes that display_tBuf prints; modbusPresetSingleReg sets it to
        /// 8.
        /// </summary>
        int tNum=0;//串口发送数量
        byte[] rBuf=new byte[1024*4];//串口接收数组
        /// <summary>
        /// modbusPresetSingleReg writes indices 1 to 5 of this buffer.
        /// </summary>
        byte[] tBuf=new byte[256];//串口发送数组

        /// <summary>
        /// True while udpReceiveDeal is looping. buttonNetSearch_Click rebinds the socket and
        /// starts a thread only while this is false. The thread clears it, via Invoke, when Receive
        /// throws.
        /// </summary>
        bool udpThreadRun=false;
        /// <summary>
        /// Destination of every UDP send. The address is read once, at construction, from the
        /// SP_DEVICE_ADDRESS environment variable, and falls back to the limited broadcast address.
        /// IPAddress.Parse throws while the form is being constructed if the variable holds text
        /// that is not an address.
        /// </summary>
        System.Net.IPEndPoint serverEndPoint=new System.Net.IPEndPoint(System.Net.IPAddress.Parse(Environment.GetEnvironmentVariable("SP_DEVICE_ADDRESS")??"255.255.255.255"),1092);
        /// <summary>
        /// Count of stored device records, which is also the next free slot. Grid row i shows
        /// record i only while i &lt; NetDevNum.
        /// </summary>
        int NetDevNum=0;//网络设备数
        /// <summary>
        /// Room for 128 records of 170 bytes; record i starts at i*170. Bytes 34 to 39 of a record
        /// hold the MAC that identifies the device. The 64 grid rows cap how many records are
        /// actually stored.
        /// </summary>
        byte[] NetDevData=new byte[170*128];

        public Form1()
        {
            // Must run first, because every statement below touches controls it creates.
            InitializeComponent();
            // 获取本机IP
            localHostIP(null);
            // The designer gives these three combo boxes DrawMode.OwnerDrawFixed, so these
            // handlers are what paint their item text.
            comboBoxProtoType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            comboBoxRate.DrawItem += new DrawItemEventHandler(ComboBoxRate_DrawItem);
            comboBoxUartUse.DrawItem += new DrawItemEventHandler(ComboBoxUartUse_DrawItem);
            // newNetDevAdd and dataGridViewUpdate write Rows[index] directly, so the rows must
            // already exist. The row count also bounds how many devices is_new_netDev will store.
            for(int i=0;i<64;i++)dataGridViewNetDev.Rows.Add(new object[] { "" }) ;//先建添加64行
            // The handler reads NetDevData only when NetDevNum is not 0, so selection changes
            // before any discovery do nothing.
            dataGridViewNetDev.SelectionChanged+=new EventHandler(dataGridViewNetDev_SelectionChanged);//注册事件行切换更新设置
            toolTip.SetToolTip(comboBoxUartUse, "一般通信：串口与网络没有关连，仅与设备自身通信\r\n串口透传：串口接收数据直接转发到网络，网络接收到数据直接转发到串口\r\n自动发送：串口定发送预设好的数据，同时如果接收到数据会直接转发到网络");
            toolTip.SetToolTip(textBoxFrameSpace, "单位mS，超过此时间没再收到数据，则认为一帧数据接收完成");
        }

        /// <summary>
        /// Tag must be non-null, because ToString is called on it directly. An empty Tag string
        /// lets the switch proceed. Otherwise Convert.ToBoolean must parse the Tag, and a false
        /// value cancels the tab change.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e){
            if (!string.IsNullOrEmpty(e.TabPage.Tag.ToString()))
		        if (!Convert.ToBoolean(e.TabPage.Tag))
			        e.Cancel = true;
	    }
        //扫描到IPv4使用的网络，并将IP显示到 comboBoxLocalIP
        private void localHostIP(object sender)
        {
            System.Console.WriteLine("Available Network Interfaces:");
            // Keeps only interfaces that are up and are not loopback.
            var activeNetworkInterfaces= System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && nic.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                .ToArray();//筛选出活跃的网络。ToArray把筛选的活跃的网络存入一个列表或数组
            // Cleared first so that the refresh button (button2_Click) does not list addresses
            // twice.
            comboBoxLocalIP.Items.Clear();
            for (int i = 0; i < activeNetworkInterfaces.Length; i++){
                foreach (var addr in activeNetworkInterfaces[i].GetIPProperties().UnicastAddresses){
                    if (addr.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork){//判断地址是否使用ipv4
                        comboBoxLocalIP.Items.Add(addr.Address.ToString());
                    }
                }
            }
            // Fills the box only while its text is empty. A refresh keeps the user's choice, and
            // the first IPv4 address becomes the default at startup.
            if(comboBoxLocalIP.Items.Count >0 && comboBoxLocalIP.Text.Equals(""))comboBoxLocalIP.Text=comboBoxLocalIP.Items[0].ToString();
	    }
        /// <summary>
        /// //重绘模式 
        /// </summary>
        private void ComboBox_DrawItem(Object sender, DrawItemEventArgs e){
            // Index is negative when there is no item to draw, such as the edit area of an empty
            // selection. Without this check, Items[e.Index] would throw.
            if (e.Index < 0){
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();
            // The item text is drawn 3 pixels below the item's top edge.
            e.Graphics.DrawString(comboBoxProtoType.Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y + 3);
        }

        /// <summary>
        /// Same drawing rule as ComboBox_DrawItem, applied to the baud-rate list.
        /// </summary>
        private void ComboBoxRate_DrawItem(Object sender, DrawItemEventArgs e){
            if (e.Index < 0){
                return;
            }
            else{
                e.DrawBackground();
                e.DrawFocusRectangle();
                e.Graphics.DrawString(comboBoxRate.Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y + 3);
            }
        }
        /// <summary>
        /// Same drawing rule as ComboBox_DrawItem, applied to the UART mode list.
        /// </summary>
        private void ComboBoxUartUse_DrawItem(Object sender, DrawItemEventArgs e){
            if (e.Index < 0){
                return;
            }
            else{
                e.DrawBackground();
                e.DrawFocusRectangle();
                e.Graphics.DrawString(comboBoxUartUse.Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y + 3);
            }
        }
        /// <summary>
        /// Joins two bytes, high byte first. For example, h=0x12 and l=0x34 give 0x1234 = 4660. The
        /// result is always 0 to 65535.
        /// </summary>
        private int u16_compose(byte h,byte l){
            uint y=h;
            y<<=8;
            y|=l;
            return (int)y;
        }
        /// <summary>
        /// Joins two bytes big-endian, then sign-extends values above 0x7FFF. For example,
        /// 0xFF,0xFE gives 0xFFFE, which becomes 0xFFFFFFFE, or -2.
        /// </summary>
        private int s16_compose(byte h,byte l){
            uint y=h;
            y<<=8;
            y|=l;
            if(y>0x7fff){
                y|=0xffff0000u;
            }
            return (int)y;
        }
        /// <summary>
        /// Bytes 0 and 1 form the whole part and bytes 2 and 3 the thousandths, both big-endian.
        /// For example, {0x00,0x05,0x01,0xF4} gives 5 + 500/1000 = 5.5.
        /// </summary>
        private double double_compose(byte[] b){
            int y=u16_compose(b[2], b[3]);
            double sum=y;
            sum/=1000;
            y=u16_compose(b[0], b[1]);
            sum+=y;
            return sum;
        }
        /// <summary>
        /// Signed form of double_compose. For example, {0xFF,0xFF,0xFE,0x0C} gives -1 + (-500/1000)
        /// = -1.5, since 0xFE0C sign-extends to -500.
        /// </summary>
        private double double_compose_s(byte[] b){
            int y=s16_compose(b[2], b[3]);
            double sum=y;
            sum/=1000;
            y=s16_compose(b[0], b[1]);
            sum+=y;
            return sum;
        }
        /// <summary>
        /// Parses unsigned decimal text. Any non-digit, or a string longer than 16 characters,
        /// returns 0, and an empty string also returns 0. For example, "123" accumulates 1, 12,
        /// 123. The loop has no overflow check.
        /// </summary>
        private int decimal_string_to_uint(string str){
            int y=0;
            int i=0;
            char[] strC=str.ToCharArray();
            while(i!=str.Length){
                if(strC[i]>'9'||strC[i]<'0')return 0;
                y=(strC[i]-'0')+y*10;
                i++;
                if(i>16)return 0;
            }
            return y;
        }
        /// <summary>
        /// Maps 0 to 9 onto '0' to '9' and 10 to 15 onto 'A' to 'F'; for example, 11 becomes 'B'.
        /// Values above 15 continue past 'F'.
        /// </summary>
        private char hex_ascii(byte value){
            if(value<10)return (char)(value+'0');
            else return (char)(value-10+'A');
        }
        /// <summary>
        /// Formats at most 1024 bytes as two uppercase hex digits plus a space each. The second
        /// loop copies 3*len-1 characters, which drops the trailing space. For example, {0x0A,0xFF}
        /// gives "0A FF", and len 0 gives an empty string.
        /// </summary>
        private string hex_to_string_space(byte[] buf,int len){
            if(len>1024)len=1024;
            string str="";
            char[] asc=new char[3*len];
            int i=0;
            for(;i<len;i++){
                asc[3*i]=hex_ascii((byte)((buf[i]>>4)&0x0f));
                asc[3*i+1]=hex_ascii((byte)(buf[i]&0x0f));
                asc[3*i+2]=' ';
            }
            i=0;
            for(;i<3*len-1;i++){
                str+=asc[i];
            }
            return str;
        }
        /// <summary>
        /// Reads "HH HH HH" text, three characters per byte with the separator ignored. For
        /// example, "0A FF" has length 5, so m=2. A non-hex character adds 16 to its nibble, so
        /// "1G" gives 0x10+0x10 = 0x20.
        /// </summary>
        private byte[] HexStringToByte(String s){
            int m = (s.Length + 1) / 3;
            byte[] r = new byte[m];
            char[] chars = s.ToCharArray();
            for (int i = 0; i < m; i++){
                char c = (char)(true_value(chars[i * 3]) << 4);
                c += (char)true_value(chars[i * 3 + 1]);
                r[i] = (byte)c;
            }
            return r;
        }
        /// <summary>
        /// Reads back-to-back hex pairs. An odd trailing character is dropped: "0A1" gives m=1.
        /// </summary>
        private byte[] HexStringToByteNoSpace(String s)//无间隔字符
        {
            int m = s.Length / 2;
            byte[] r = new byte[m];
            char[] chars = s.ToCharArray();
            for (int i = 0; i < m; i++){
                char c = (char)(true_value(chars[i * 2]) << 4);
                c += (char)true_value(chars[i * 2 + 1]);
                r[i] =(byte)c;
            }
            return r;
        }
        /// <summary>
        /// Writes two uppercase hex digits and a space for each of the first length bytes, keeping
        /// the trailing space. For example, {0x1F} gives "1F ".
        /// </summary>
        public string ByteToHexString(byte[] b, int length){
            string str="";
            for (int i = 0; i < length; i++){
                str+=hex_ascii((char)(b[i]>>4));
                str+=hex_ascii((char)(b[i]&0x0f));
                str += ' ';
            }
            return str;
        }
        /// <summary>
        /// Consumes two hex characters, then skips one separator character for each output char. So
        /// "41 42" yields two chars with codes 0x41 and 0x42. Unseparated text such as "4142"
        /// yields only one char.
        /// </summary>
        public string HexStringToString(String s){
            string str = "";
            char[] chars = s.ToCharArray();
            for (int i = 0; i+1 < s.Length; i++){
                char c = (char)(true_value(chars[i]) << 4);
                i++;
                c += (char)true_value(chars[i]);
                i++;
                str+=c;
            }
            return str;
        }
        /// <summary>
        /// Produces the spaced hex form that HexStringToString and HexStringToByte read back,
        /// including a trailing space. For a char above 0xFF, chars[i]&gt;&gt;4 exceeds 15, and
        /// hex_ascii returns a character past 'F'.
        /// </summary>
        public string StringToHexString(String s){
            string str="";
            char[] chars=s.ToCharArray();
            for (int i = 0; i < s.Length; i++){     
                str+=hex_ascii((char)(chars[i]>>4));
                str+=hex_ascii((char)(chars[i]&0x0f));
                str += ' ';
            }
            return str;
        }
        /// <summary>
        /// Same encoding as StringToHexString but without separators. For example, "12345" becomes
        /// "3132333435"; getHeartWriteCmd uses this form.
        /// </summary>
        public string StringToHexStringNoSpace(String s){
            string str="";
            char[] chars=s.ToCharArray();
            for (int i = 0; i < s.Length; i++){     
                str+=hex_ascii((char)(chars[i]>>4));
                str+=hex_ascii((char)(chars[i]&0x0f));
            }
            return str;
        }
        private char hex_ascii(char value){
            if(value<10)return (char)(value+'0');
            else return (char)(value-10+'A');
        }
        /// <summary>
        /// Returns 16 as an out-of-range marker for any non-hex character; callers add it into the
        /// result without checking.
        /// </summary>
        private byte true_value(char value){
            if (value <= '9' && value >= '0') return (byte)(value - '0');
            else if(value<='F'&&value>='A') return (byte)(value-'A'+10);
            else if(value<='f'&&value>='a') return (byte)(value-'a'+10);
            else return 16;
        }
        /// <summary>
        /// Removes only space characters, turning "41 42 " into "4142" for getHeartWriteCmd.
        /// </summary>
        public string hexStringDeleteSpace(String s){
            string str="";
            char[] chars=s.ToCharArray();
            int i=0;
            while(i<s.Length){
                if(chars[i]==' '){}
                else str+=chars[i];
                i++;
            }
            return str;
        }

        /// <summary>
        /// Runs every timerPoll interval: 1000 ms from the designer, or 80 ms once
        /// modbusPresetSingleReg has run. Past 20480 characters with auto-clear checked, it
        /// replaces the whole log with the single character "0".
        /// </summary>
        void timerPoll_Tick(object sender, EventArgs e){
            if(richTextBoxStatus.Text.Length>1024*20){
                if(checkBoxDisplayClear.Checked)richTextBoxStatus.Text="0";
            }
	    }
        private void richTextBoxStatus_TextChanged(object sender, EventArgs e){
		    // Moving the caret to the end and scrolling on every change keeps the newest line in
		    // view. Each += in the display helpers raises this handler again.
		    richTextBoxStatus.SelectionStart = richTextBoxStatus.TextLength;
		    richTextBoxStatus.ScrollToCaret();
	    }

        private void button1_Click(object sender, EventArgs e){
            richTextBoxStatus.Text = "";
        }

        /// <summary>
        /// Logs nothing unless checkBoxDisplay is checked. A line is a timestamp, the caller's tag
        /// (such as " eR: " or " eT: "), the bytes in spaced hex capped at 1024 bytes, and CRLF.
        /// </summary>
        private void display_byte(byte[] by,string str){
            if(!checkBoxDisplay.Checked)return;
            System.DateTime now = DateTime.Now;
            richTextBoxStatus.Text += now.ToString("->HH:mm:ss.fff");
            richTextBoxStatus.Text +=str;
            richTextBoxStatus.Text +=hex_to_string_space(by, by.Length);
            richTextBoxStatus.Text += "\r\n";
        }
        /// <summary>
        /// Unlike display_byte, this always logs, whatever the display checkbox says.
        /// </summary>
        private void display_msg(string str){
            System.DateTime now = DateTime.Now;
            richTextBoxStatus.Text += now.ToString("->HH:mm:ss.fff");
            richTextBoxStatus.Text+=" ";
            richTextBoxStatus.Text +=str;
            richTextBoxStatus.Text += "\r\n";
        }
        private void display_tBuf(object sender){
            System.DateTime now = DateTime.Now;
            richTextBoxStatus.Text += now.ToString("->HH:mm:ss.fff");
            richTextBoxStatus.Text +=" T: ";
            richTextBoxStatus.Text +=hex_to_string_space(tBuf, tNum);
            richTextBoxStatus.Text += "\r\n";
        }
        private void display_rBuf(object sender){
            System.DateTime now = DateTime.Now;
            richTextBoxStatus.Text += now.ToString("->HH:mm:ss.fff");
            richTextBoxStatus.Text +=" R: ";
            richTextBoxStatus.Text +=hex_to_string_space(rBuf,rNum);
            richTextBoxStatus.Text += "\r\n";
        }
        /// <summary>
        /// Fills function code 6 and the big-endian address and value into tBuf[1..5]. For example,
        /// add=0x0102 and data=300 give 01 02 01 2C. Bytes 0, 6 and 7 are not written here, yet
        /// tNum=8 counts them. It also sets the poll timer to 80 ms.
        /// </summary>
        private void modbusPresetSingleReg(int add,int data){
            tBuf[1]=6;
            tBuf[2]=(byte)(add>>8);
            tBuf[3]=(byte)add;
            tBuf[4]=(byte)(data>>8);
            tBuf[5]=(byte)data;
            timerPoll.Interval=80;
            tNum=8;
            display_tBuf(null);
        }

        //UDP接收
        // 接收线程中不直接操作界面组件，通过 Invoke 回到界面线程写数据

        private void buttonNetSearch_Click(object sender, EventArgs e){
            byte[] byteBuffer;
            if(!udpThreadRun){
                System.Net.IPAddress ip;
                try{
                    ip=System.Net.IPAddress.Parse(comboBoxLocalIP.Text);
                    // Releases the port held by a previous client whose thread has ended, so the
                    // new bind on 1092 can succeed.
                    if(udpClient!=null)udpClient.Close();//关闭已停止的接收线程的端口
                    udpClient= new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(ip, 1092) );
                }catch{
                    display_msg("网络异常");
                    return;
                }
            }
            // Three-byte discovery request. Replies of 170 bytes whose third byte is 1 are handled
            // as discovery answers.
            byteBuffer=(new byte[3] { 83, 80,0});
            if(!udpThreadRun){
                threadNetFind= new System.Threading.Thread(udpReceiveDeal);//实例化 Thread进程对象，并指定该进程中执行的方法
                threadNetFind.IsBackground = true;//设置为后台进程
                threadNetFind.Start(udpClient);//udpClient 作为方法参数传递
                udpThreadRun=true;
            }
            // Each click resends the request, even when the thread is already running. On a send
            // failure, the thread and socket are torn down and the flag is cleared, so the next
            // click rebinds.
            try{
                udpClient.Send(byteBuffer, byteBuffer.Length, serverEndPoint);
            }catch{
                display_msg("网络异常");
                threadNetFind.Abort();
                udpClient.Close();
                udpThreadRun=false;
            }
        }
        /// <summary>
        /// Runs on the UI thread. myMsg is true when the grid has one selected stored device whose
        /// MAC equals packet bytes 3 to 8. The network-set acknowledgement (third byte 3) is
        /// accepted from any sender. Port-read replies (9), port-write acknowledgements (11) and
        /// command replies (0xF1) are acted on only for the selected device.
        /// </summary>
        private void udpReceiveAnalyze(byte[] rB){
            bool myMsg=false;    
            // Packets shorter than 3 bytes are dropped before any header byte is indexed.
            if(rB.Length<3)return;
            byte[] mac=getSelectedDevMacQuiet();
            // Skip and Take stop at the array end, so a short packet gives fewer than 6 bytes and
            // simply fails to match.
            if(mac!=null)myMsg=mac.SequenceEqual(rB.Skip(3).Take(6).ToArray());
            if(rB.Length==170&&rB[0]==83&&rB[1]==80&&rB[2]==1){//查找设备的应答
                if(is_new_netDev(rB)){
                    newNetDevAdd(rB);
                }
            }
            else if(rB[0]==83&&rB[1]==80&&rB[2]==0x03){//修改网络配置成功
                display_msg("网络参数设置成功");
            }                                        //接下来是收到端口命令
            else if(myMsg&&rB[0]==83&&rB[1]==80&&rB[2]==9&&rB.Length>164+3){//本机查询端口得到的信息
                portSettingsDisplay(rB);
                display_msg("读取成功");        
                // Byte 11 carries the zero-based port index, 0 to 7.
                buttonChange(rB[11]);
                // Chains the heartbeat read for the same port. lastCmd is set to 1 so that the
                // next 0xF1 reply is decoded as heartbeat settings.
                sendAppCmd(getHeartReadCmd(rB[11]));
                lastCmd=1;
            }else if(myMsg&&rB[0]==83&&rB[1]==80){
                // The length check keeps rB[11] in range before the port index is read.
                if(rB[2]==11&&rB.Length>11){//设置端口成功
                    display_msg("写入成功");
                    writeOk(rB[11]);
                    // Follows a successful port write with the heartbeat write for the same port.
                    // Its 0xF1 reply finds lastCmd 0 and is only logged.
                    sendAppCmd(getHeartWriteCmd(rB[11]));
                }
                if(rB[2]==0xF1){
                    if(lastCmd==1){
                        heartSettingsDisplay(rB);
                    }
                    lastCmd=0;
                    display_msg("命令成功");
                }
            }
        }
        //创建网络udpClient线程，开启时将线程设置为后台线程
        private void udpReceiveDeal(Object socketclientpara){
            // Receive overwrites remote with each sender's address; its initial value only sets
            // the address family.
            System.Net.Sockets.UdpClient receive= socketclientpara as System.Net.Sockets.UdpClient;
            System.Net.IPEndPoint remote= new System.Net.IPEndPoint(System.Net.IPAddress.Any, 1092);
            try
            {
                // Receive blocks until a datagram arrives. Closing the socket makes it throw,
                // which is the only way out of this loop.
                while (true){
                    byte[] byteReceived=receive.Receive(ref remote);
                    // Invoke blocks this thread until the UI thread has handled the packet, so
                    // packets are processed one at a time and in arrival order.
                    this.Invoke(new EventHandler(delegate
                    {
                        display_byte(byteReceived," eR: ");
                        udpReceiveAnalyze(byteReceived);
                    }));
                }
            }
            catch (Exception)
            {
                this.Invoke(new EventHandler(delegate
                {
                    // Clearing the flag on the UI thread makes the next search click bind a fresh
                    // socket and start a new thread.
                    udpThreadRun=false;//接收已结束，再次搜索时重新开始
                    display_msg("搜索异常");
                }));
            }
        }

        /// <summary>
        /// Called on the UI thread, so its Invoke calls run their delegates inline. Returns true
        /// only when a new MAC was appended, in which case newNetDevAdd then fills row NetDevNum-1.
        /// A known MAC is refreshed in place, and a full table drops the reply.
        /// </summary>
        private bool is_new_netDev(byte[] rd){
            for(int i=0;i<NetDevNum;i++){
                int k=i*170;
                // Bytes 34 to 39 are the MAC, which identifies a record.
                if(rd[34]==NetDevData[34+k]&&rd[35]==NetDevData[35+k]&&rd[36]==NetDevData[36+k]&&rd[37]==NetDevData[37+k]&&rd[38]==NetDevData[38+k]&&rd[39]==NetDevData[39+k]){//之前存过,更新
                    Buffer.BlockCopy(rd,0,NetDevData,i*170,170);
                    //NetDevNum表示下一个可存放位置的标志，所以更新时先判断更新行是不是选定行
                    this.Invoke(new EventHandler(delegate{
                        // The delegate runs before the method returns, so it sees the i of the
                        // matching record.
                        int row=dataGridViewNetDev.SelectedRows.Count==1?dataGridViewNetDev.SelectedRows[0].Index:-1;
                        if(row==i)netDevSettingsDisplay(rd);
                        dataGridViewUpdate(i,rd);
                    }));
                    return false;
                }
            }
            // Capacity is the smaller of 128 records and the grid row count, which is 64 after
            // setup.
            if(NetDevNum>=NetDevData.Length/170||NetDevNum>=dataGridViewNetDev.Rows.Count)return false;
            this.Invoke(new EventHandler(delegate
            {//选中第一行，行切换触发，直接更新
                if(NetDevNum==0)netDevSettingsDisplay(rd);
            }));
            Buffer.BlockCopy(rd,0,NetDevData,NetDevNum*170,170);
            NetDevNum++;
            return true;
        }
        /// <summary>
        /// Returns the index of the first end_char, which is the length of a terminated field. For
        /// example, {65,66,0,...} with end 0 gives 2. Returns 0 when there is no terminator, and
        /// str must be non-empty.
        /// </summary>
        private int string_length(byte[] str,byte end_char){
            int i=0;
            while(str[i]!=end_char){
                i++;if(i==str.Length)return 0;
            }
            return i;
        }
        private string ipByteToString(byte[] ipByte){
            return new System.Net.IPAddress(ipByte).ToString();
        }
        private void newNetDevAdd(byte[] rd){
            // is_new_netDev has already incremented NetDevNum, so the new record's row is one
            // less.
            int d=NetDevNum-1;
            //备注：Skip和Take方法只是简单地操作索引，它们并不创建数组的深拷贝。
            // 如果你需要一个新的拷贝，应该将结果转换为数组或列表
            byte[] oldStr=rd.Skip(41).Take(38).ToArray();
            // The name field is bytes 41 to 78 up to the first zero. A field with no zero gives an
            // empty name.
            byte[] newStr=oldStr.Skip(0).Take(string_length(oldStr,0)).ToArray();
            dataGridViewNetDev.Rows[d].Cells[0].Value = System.Text.Encoding.ASCII.GetString(newStr);
            byte[] ip=rd.Skip(3).Take(4).ToArray();
            dataGridViewNetDev.Rows[d].Cells[1].Value=ipByteToString(ip);
            byte[] mac=rd.Skip(34).Take(6).ToArray();
            // BitConverter.ToString gives "00-1A-2B-3C-4D-5E"; removing the dashes leaves
            // "001A2B3C4D5E".
            dataGridViewNetDev.Rows[d].Cells[2].Value =BitConverter.ToString(mac).Replace("-", "");
            // Byte 106 is shown as a plain decimal number.
            byte i=rd[106];//版本
            dataGridViewNetDev.Rows[d].Cells[3].Value=i.ToString();
        }
        /// <summary>
        /// Refreshes only the name and IP cells for a known device. The MAC cell is the key and the
        /// version cell is left as first shown.
        /// </summary>
        private void dataGridViewUpdate(int line,byte[] rd){
            byte[] oldStr=rd.Skip(41).Take(38).ToArray();
            byte[] newStr=oldStr.Skip(0).Take(string_length(oldStr,0)).ToArray();
            dataGridViewNetDev.Rows[line].Cells[0].Value = System.Text.Encoding.ASCII.GetString(newStr);
            byte[] ip=rd.Skip(3).Take(4).ToArray();
            dataGridViewNetDev.Rows[line].Cells[1].Value=ipByteToString(ip);
        }
        /// <summary>
        /// Byte 59 zero selects manual, anything else DHCP. Setting Checked fires the radio
        /// handlers, which enable or disable the IP, mask and gateway boxes.
        /// </summary>
        private void netDevSettingsDisplay(byte[] dd){
            if(dd[59]==0)radioButtonManualIP.Checked=true;
            else radioButtonAutoIP.Checked=true;
            byte[] ip=dd.Skip(3).Take(4).ToArray();
            textBoxDevIP.Text=ipByteToString(ip);
            ip=dd.Skip(7).Take(4).ToArray();
            textBoxDevSubMask.Text=ipByteToString(ip);
            ip=dd.Skip(11).Take(4).ToArray();
            textBoxDevGateway.Text=ipByteToString(ip);
            ip=dd.Skip(65).Take(4).ToArray();
            textBoxDevDNS.Text=ipByteToString(ip);
            byte[] oldStr=dd.Skip(41).Take(38).ToArray();
            byte[] newStr=oldStr.Skip(0).Take(string_length(oldStr,0)).ToArray();
            textBoxDevName.Text = System.Text.Encoding.ASCII.GetString(newStr);
        }
        /// <summary>
        /// Patches the given copy in place; buttonDevNetSet_Click passes a ToArray copy, so
        /// NetDevData is unchanged. Mask, gateway and DNS are written even in DHCP mode.
        /// IPAddress.Parse throws on text that is not an address.
        /// </summary>
        private byte[] netDevSettingsUpdate(byte[] sd){
            // Turns the stored discovery record into a request by setting its third byte to 2.
            sd[2]=2;
            if(radioButtonManualIP.Checked)sd[59]=0;
            else sd[59]=1;
            System.Net.IPAddress ip;
            ip=System.Net.IPAddress.Parse(textBoxDevIP.Text);
            byte[] ipByte=ip.GetAddressBytes();//4个字节数组
            for(int i=0;i<4;i++)sd[3+i]=ipByte[i];
            ip=System.Net.IPAddress.Parse(textBoxDevSubMask.Text);
            ipByte=ip.GetAddressBytes();//4个字节数组
            for(int i=0;i<4;i++)sd[7+i]=ipByte[i];
            ip=System.Net.IPAddress.Parse(textBoxDevGateway.Text);
            ipByte=ip.GetAddressBytes();//4个字节数组
            for(int i=0;i<4;i++)sd[11+i]=ipByte[i];
            ip=System.Net.IPAddress.Parse(textBoxDevDNS.Text);
            ipByte=ip.GetAddressBytes();//4个字节数组
            for(int i=0;i<4;i++)sd[65+i]=ipByte[i];
            ////设备名，直到空字符或10个字节
            byte[] tempStr=System.Text.Encoding.UTF8.GetBytes(textBoxDevName.Text);
            byte[] str=new byte[10];
            // Copies at most 10 bytes: the break fires after index 9. A name of 10 characters can
            // exceed 10 UTF-8 bytes, since each CJK character takes 3, and it is then cut at byte
            // 10. Name bytes 51 to 78 keep the record's old values.
            for(int i=0;i<tempStr.Length;i++){str[i]=tempStr[i];if(i>8){break;}}
            for(int i=0;i<10;i++)sd[41+i]=str[i];
            // Offset 107 is set to 0xF0 in every request sent.
            sd[23+84]=0xf0;
            return sd;
        }

        /// <summary>
        /// Compares the visible item text, whose order in the designer (UDP_Client up to Disable)
        /// matches the SelectedIndex that sendPortWrite sends. The final else covers UDP_Client,
        /// UDP_Server and TCP_Client. portSettingsDisplay sets SelectedIndex, which also runs this
        /// handler.
        /// </summary>
        private void comboBoxProtoType_SelectedIndexChanged(object sender, EventArgs e){
            //所有地址、端口都是不能编辑的，根据协议类型选择再编辑
            textBoxLocalPort.Enabled=false;
            textBoxDestination.Enabled=false;
            textBoxDestinationPort.Enabled=false;
            textBoxMqttClientID.Enabled=false;
            textBoxMqttUserName.Enabled=false;
            textBoxKey.Enabled=false;
            textBoxPublish.Enabled=false;
            textBoxSubscribe.Enabled=false;
            comboBoxPublishQ.Enabled=false;
            comboBoxSubscribeQ.Enabled=false;
            textBoxPingPeriod.Enabled=false;
            comboBoxHttpMethod.Enabled=false;
            textBoxHttpURL.Enabled=false;
            if(comboBoxProtoType.Text=="TCP_Server"){
                textBoxLocalPort.Enabled=true;
            }else if(comboBoxProtoType.Text=="MQTT_Client"){
                textBoxLocalPort.Enabled=true;
                textBoxDestination.Enabled=true;
                textBoxDestinationPort.Enabled=true;
                //以下mqtt
                textBoxLocalPort.Enabled=true;
                textBoxDestination.Enabled=true;
                textBoxDestinationPort.Enabled=true;
                textBoxMqttClientID.Enabled=true;
                textBoxMqttUserName.Enabled=true;
                textBoxKey.Enabled=true;
                textBoxPublish.Enabled=true;
                textBoxSubscribe.Enabled=true;
                comboBoxPublishQ.Enabled=true;
                comboBoxSubscribeQ.Enabled=true;
                textBoxPingPeriod.Enabled=true;
            }else if(comboBoxProtoType.Text=="HTTP_Client"){
                textBoxLocalPort.Enabled=true;
                textBoxDestination.Enabled=true;
                textBoxDestinationPort.Enabled=true;
                textBoxHttpURL.Enabled=true;
            }else if(comboBoxProtoType.Text=="Disable"){
            }else{
                textBoxLocalPort.Enabled=true;
                textBoxDestination.Enabled=true;
                textBoxDestinationPort.Enabled=true;
            }
            // Heartbeat period and data can be edited only for the two client socket types.
            if(comboBoxProtoType.Text=="TCP_Client"||comboBoxProtoType.Text=="UDP_Client"){
                textBoxHeartTime.Enabled=true;
                textBoxHeartData.Enabled=true;
            }else{
                textBoxHeartTime.Enabled=false;
                textBoxHeartData.Enabled=false;
            }
        }
        /// <summary>
        /// Acts only on the side that becomes checked; the unchecked radio's handler changes
        /// nothing. DNS and device name stay editable in both modes.
        /// </summary>
        private void radioButtonAutoIP_CheckedChanged(object sender, EventArgs e){
            if(radioButtonAutoIP.Checked){
                textBoxDevIP.Enabled=false;
                textBoxDevSubMask.Enabled=false;
                textBoxDevGateway.Enabled=false;
            }
        }

        private void radioButtonManualIP_CheckedChanged(object sender, EventArgs e){
            if(radioButtonManualIP.Checked){
                textBoxDevIP.Enabled=true;
                textBoxDevSubMask.Enabled=true;
                textBoxDevGateway.Enabled=true;
            }
        }

        private void buttonDevRestart_Click(object sender, EventArgs e){
            // Sent as an application text command, so it reaches only the single selected device.
            sendAppCmd("__reset\r\n");
        }

        private void buttonDevNetSet_Click(object sender, EventArgs e){
            // Needs exactly one selected row, and that row must hold a stored record (i <
            // NetDevNum). udpClient exists only after a search has bound it.
            if(dataGridViewNetDev.SelectedRows.Count!=1)return;
            int i=dataGridViewNetDev.SelectedRows[0].Index;//选中行号
            if(i<NetDevNum){
                // Sends the whole 170-byte record back with the edited fields. The stored copy
                // changes only when the next discovery reply arrives.
                byte[] byteNetDevSet=NetDevData.Skip(i*170).Take(170).ToArray();
                byte[] sendNetDevPara=netDevSettingsUpdate(byteNetDevSet);
                udpClient.Send(sendNetDevPara, sendNetDevPara.Length, serverEndPoint);
                display_byte(sendNetDevPara," eT: ");
            }
        }
        private void dataGridViewNetDev_SelectionChanged(object sender, EventArgs e){
            if(dataGridViewNetDev.SelectedRows.Count!=1)return;
            if(NetDevNum!=0){
                // Loads the record for the selected row.
                int i=dataGridViewNetDev.SelectedRows[0].Index;
                netDevSettingsDisplay(NetDevData.Skip(i*170).Take(170).ToArray());
            }
        }

        private string GetCurrentTime( ){
		    return DateTime.Now.ToString("->HH:mm:ss.fff");
        }

        /// <summary>
        /// Runs for every received packet, so it returns null silently when no single stored device
        /// is selected.
        /// </summary>
        private byte[] getSelectedDevMacQuiet(){
            if(dataGridViewNetDev.SelectedRows.Count!=1){
                return null;
            }
            else{
                byte[] mac=new byte[6];
                int i=dataGridViewNetDev.SelectedRows[0].Index;
                if(i<NetDevNum){
                    byte[] byteNetDevSet=NetDevData.Skip(i*170).Take(170).ToArray();
                    for(i=0;i<6;i++)mac[i]=byteNetDevSet[34+i];
                    return mac;
                }
                return null;
            }
        }
        /// <summary>
        /// Same lookup as getSelectedDevMacQuiet, but it logs why no MAC is available. The
        /// multiple-selection message is appended without a timestamp.
        /// </summary>
        private byte[] getSelectedDevMac(){
            if(dataGridViewNetDev.SelectedRows.Count!=1){
                richTextBoxStatus.Text+="请只选中一个设备\r\n";
                return null;
            }
            else{
                byte[] mac=new byte[6];
                int i=dataGridViewNetDev.SelectedRows[0].Index;
                if(i<NetDevNum){
                    byte[] byteNetDevSet=NetDevData.Skip(i*170).Take(170).ToArray();
                    for(i=0;i<6;i++)mac[i]=byteNetDevSet[34+i];
                    return mac;
                }else{
                    display_msg("获取设备mac失败");
                    return null;
                }
            }
        }

        /// <summary>
        /// Builds a 584-byte port-write packet for the selected device, with header type 10, MAC at
        /// bytes 3 to 8 and port index at 11. portSettingsDisplay reads the same offsets back.
        /// Convert.ToUInt16 throws on non-numeric text in the numeric boxes. A length check failure
        /// returns before anything is sent.
        /// </summary>
        private void sendPortWrite(int pn){
            byte[] mac;
            mac=getSelectedDevMac();
            if(mac==null)return;
            //-------------------------------------
            byte[] cmd=new byte[584];
            cmd[0]=83;cmd[1]=80;cmd[2]=10;
            for(int i=0;i<6;i++)cmd[3+i]=mac[i];
            cmd[3+6]=2;
            cmd[3+7]=61;//发送目的端口61
            cmd[3+8]=(byte)pn;//对应哪个端口
            for(int i=3+9;i<4+580;i++)cmd[i]=0;
            //从指定索引开始用了同一个数值而已，两组参数并没有关联，只是让appHead与net180相同结构的属性对应上
            cmd[3+9+0]=(byte)comboBoxProtoType.SelectedIndex;
            cmd[3+9+1]=(byte)comboBoxRate.SelectedIndex;
            // Byte 13 packs baud index in bits 0-3, stop-bit index in bits 4-5 and parity index in
            // bits 6-7. For example, baud 9 with stop 0 and parity 1 gives 0x49.
            cmd[3+9+1]|=(byte)(comboBoxStopBit.SelectedIndex<<4);
            cmd[3+9+1]|=(byte)(comboBoxParity.SelectedIndex<<6);
            // Only the low byte is kept, so 300 ms becomes 44.
            cmd[3+9+2]=(byte)Convert.ToUInt16(textBoxFrameSpace.Text);
            cmd[3+9+3]=(byte)comboBoxUartUse.SelectedIndex;
            // Byte 15 packs UART mode in the low nibble and data-bit index in the high nibble.
            cmd[3+9+3]|=(byte)(comboBoxUartDataBit.SelectedIndex<<4);
            if(checkBoxRTUTCP.Checked)cmd[164]=1;
            uint d=Convert.ToUInt16(textBoxAutoTime.Text);
            // For example, 1000 ms becomes 10, stored big-endian as 0x00 at 166 and 0x0A at 167.
            // portSettingsDisplay multiplies by 100 on the way back.
            d/=100;//0.1秒
            cmd[164+3]=(byte)(d%256);
            cmd[164+2]=(byte)(d>>8);
            byte[] str;
            int newSendLen=0;
            if(checkBoxHex.Checked){
                str=HexStringToByte(textBoxAutoData.Text);
            }else{//增加转义报文的功能，“\r\n”转义
                str=System.Text.Encoding.UTF8.GetBytes(textBoxAutoData.Text);
                int len=str.Length;
                // Turns a literal trailing backslash-r backslash-n into CR LF. For example,
                // ":010300010020DB\r\n" is 19 bytes: 0x0D goes to index 15 and 0x0A to index 16,
                // and the copy length drops to 17.
                if(len>4){
                    if(str[len-4]=='\\'&&str[len-3]=='r'){str[len-4]=0x0D;newSendLen++;}
                    if(str[len-2]=='\\'&&str[len-1]=='n'){str[len-2-newSendLen]=0x0A;newSendLen++;}
                }
            }
            for(int i=0;i<str.Length-newSendLen;i++){
                cmd[164+4+i]=str[i];
                if(i==31){
                    break;
                }
            }
            // Byte 165 holds the copied length, capped at 32 to match the copy loop.
            if(str.Length-newSendLen>32)cmd[164+1]=32;//超过32则为32字节
            else cmd[164+1]=(byte)(str.Length-newSendLen);
            //本地端口、目的地址、目的端口是相同含义，不需要变化
            ushort u=Convert.ToUInt16(textBoxLocalPort.Text);
            // Little-endian: 8080 (0x1F90) stores 0x90 at 16 and 0x1F at 17.
            cmd[3+13+0]=(byte)(u%256);
            cmd[3+13+1]=(byte)(u>>8);
            // Protocol indices 0 to 3 give type 1 to 4, indices 4 and 5 give 4, and anything else
            // gives 3.
            if(cmd[3+9+0]<4)cmd[3+13+2]=(byte)(cmd[3+9+0]+1);//目标地址类型为1
            else if(cmd[3+9+0]<6)cmd[3+13+2]=4;
            else cmd[3+13+2]=3;//目标地址类型为3
            char[] cArray=textBoxDestination.Text.ToArray();
            // Writes the "host,port" text from byte 19, keeping the low 8 bits of each char.
            // portSettingsDisplay splits it on the first comma.
            for(int i=0;i<cArray.Length;i++)cmd[3+13+3+i]=(byte)cArray[i];
            int cmdNum=3+13+3+cArray.Length;
            cmd[cmdNum++]=(byte)',';
            cArray=textBoxDestinationPort.Text.ToArray();
            for(int i=0;i<cArray.Length;i++)cmd[cmdNum+i]=(byte)cArray[i];
            cmd[72]=(byte)comboBoxPublishQ.SelectedIndex;
            cmd[73]=(byte)comboBoxSubscribeQ.SelectedIndex;
            cmd[74]=10;
            ushort s=Convert.ToUInt16(textBoxPingPeriod.Text);
            // Ping period is stored little-endian at bytes 76 and 77.
            cmd[76]=(byte)(s%256);
            cmd[77]=(byte)(s>>8);

            cArray=textBoxMqttClientID.Text.ToArray();
            if(cArray.Length>121){display_msg("Mqtt客户ID长度超过121");return;}
            for(int i=0;i<cArray.Length;i++)cmd[78+i]=(byte)cArray[i];

            cArray=textBoxMqttUserName.Text.ToArray();
            if(cArray.Length>63){display_msg("Mqtt用户名长度超过63");return;}
            for(int i=0;i<cArray.Length;i++)cmd[200+i]=(byte)cArray[i];
            cArray=textBoxKey.Text.ToArray();
            if(cArray.Length>63){display_msg("Mqtt用户密码长度超过63");return;}
            for(int i=0;i<cArray.Length;i++)cmd[264+i]=(byte)cArray[i];
            // Index 5 is HTTP_Client in the designer list. Publish topic and HTTP URL share bytes
            // 328 to 455, so only one of them is sent.
            if(cmd[3+9]!=5){//如果是http客户端协议则使用上面的URl
                cArray=textBoxPublish.Text.ToArray();
                if(cArray.Length>127){display_msg("Mqtt发布主题名长度超过127");return;}
                for(int i=0;i<cArray.Length;i++)cmd[328+i]=(byte)cArray[i];
            }else{
                cArray=textBoxHttpURL.Text.ToArray();
                if(cArray.Length>127){display_msg("Http URL长度超过127");return;}
                for(int i=0;i<cArray.Length;i++)cmd[328+i]=(byte)cArray[i];
            }

            cArray=textBoxSubscribe.Text.ToArray();
            if(cArray.Length>127){display_msg("Mqtt订阅主题名长度超过127");return;}
            for(int i=0;i<cArray.Length;i++)cmd[456+i]=(byte)cArray[i];
            //-----------------------------------------
            udpClient.Send(cmd, cmd.Length, serverEndPoint);
            display_byte(cmd," eT: ");
        }
        
        private void sendPortReadCmd(int pn){
            // Header type 8. Bytes 3 to 8 are filled with the MAC below, bytes 9 and 10 stay 0 and
            // 1, and byte 11 carries the zero-based port index. The device answers with type 9.
            byte[] sendByte=new byte[12] { 83, 80,8,0,0,0,0,0,0 , 0,1,0};
            sendByte[11]=(byte)pn;
            byte[] mac;
            mac=getSelectedDevMac();
            if(mac!=null){
                for(int i=0;i<6;i++)sendByte[3+i]=mac[i];
                udpClient.Send(sendByte, sendByte.Length, serverEndPoint);
                display_byte(sendByte," eT: ");
            }
        }

        /// <summary>
        /// Frame is type 0xF0, MAC, big-endian text length at bytes 9 and 10, then the text from
        /// byte 11, with the low 8 bits of each char. For example, "__reset\r\n" (9 chars) gives a
        /// 20-byte packet with length bytes 00 09. Replies carry type 0xF1.
        /// </summary>
        private void sendAppCmd(string str){
            //命令与远程升级功能共用，给网关网络设备发送APP命令
            byte[] bByte=new byte[str.Length+11];
            bByte[0]=83;
            bByte[1]=80;
            bByte[2]=0xF0;
            byte[] mac;
            mac=getSelectedDevMac();
            if(mac!=null){
                for(int i=0;i<6;i++)bByte[3+i]=mac[i];
                bByte[3+6]=(byte)(str.Length>>8);
                bByte[3+7]=(byte)(str.Length%256);
                char[] cArray=str.ToArray();
                for(int i=0;i<str.Length;i++)bByte[3+8+i]=(byte)cArray[i];
                udpClient.Send(bByte, bByte.Length, serverEndPoint);
                display_byte(bByte," eT: ");
            }
        }
        
        //读取端口1~8
        private void buttonRead1_Click(object sender, EventArgs e){
            // Ports are zero-based on the wire: button 1 sends 0 and button 8 sends 7.
            sendPortReadCmd(0);
        }
        private void buttonRead2_Click(object sender, EventArgs e){
            sendPortReadCmd(1);
        }
        private void buttonRead3_Click(object sender, EventArgs e){
            sendPortReadCmd(2);
        }
        private void buttonRead4_Click(object sender, EventArgs e){
            sendPortReadCmd(3);
        }
        private void buttonRead5_Click(object sender, EventArgs e){
            sendPortReadCmd(4);
        }
        private void buttonRead6_Click(object sender, EventArgs e){
            sendPortReadCmd(5);
        }
        private void buttonRead7_Click(object sender, EventArgs e){
            sendPortReadCmd(6);
        }
        private void buttonRead8_Click(object sender, EventArgs e){
            sendPortReadCmd(7);
        }
        /// <summary>
        /// Reverses sendPortWrite's layout. Protocol is clamped to 6, UART mode to 0 when above 2,
        /// data bits to 0 when above 3, and QoS to 0 when above 2. The baud nibble must be 0 to 9
        /// and the parity bits 0 to 2, because SelectedIndex throws past the item list.
        /// </summary>
        private void portSettingsDisplay(byte[] pd){
            int i=pd[12];//cmd.deviceCfg.band
            if(i>6)i=6;
            comboBoxProtoType.SelectedIndex=i;
            uint u=pd[13];
            comboBoxRate.SelectedIndex=(int)u&0x0F;
            comboBoxStopBit.SelectedIndex=(int)(u>>4)&0x03;
            comboBoxParity.SelectedIndex=(int)(u>>6)&0x03;
            //下方是多个控件对应一个字节的全部或部分情况
            int frameSpace=pd[14];
            textBoxFrameSpace.Text=frameSpace.ToString();//cmd.deviceCfg.bytesSpace;
            int devUseMode=pd[15]&0x0F;
            if(devUseMode>2)devUseMode=0;
            comboBoxUartUse.SelectedIndex=devUseMode;
            int uartBit=(pd[15]>>4)&0x0F;
            if(uartBit>3)uartBit=0;
            comboBoxUartDataBit.SelectedIndex=uartBit;
            if(pd[164]==1)checkBoxRTUTCP.Checked=true;
            else checkBoxRTUTCP.Checked=false;
            int autoDataPeriod=u16_compose(pd[164+2],pd[164+3]);
            autoDataPeriod*=100;//1mS
            textBoxAutoTime.Text=autoDataPeriod.ToString();
            string reStr;
            int strLen=pd[164+1];
            // The auto-send data is shown in whichever form checkBoxHex currently selects.
            if(checkBoxHex.Checked){//发送字符需要16进制格式显示
                reStr=ByteToHexString(pd.Skip(164+4).Take(strLen).ToArray(), strLen);
            }else{
                try{
                reStr=System.Text.Encoding.UTF8.GetString(pd.Skip(164+4).Take(strLen).ToArray());
                }catch{
                    reStr="";
                }
            }
            textBoxAutoData.Text=reStr;
            i=pd[11]+1;//端口号
            string s=i.ToString();
            // Remove(4) and Remove(6) keep the fixed prefix length of each designer caption and
            // append the one-based port. Any caption shorter than its prefix would make Remove
            // throw.
            labelNet.Text=labelNet.Text.Remove(4)+s;
            labelMqtt.Text=labelMqtt.Text.Remove(6)+s;
            labelCOM.Text=labelCOM.Text.Remove(4)+s;
            labelHttp.Text=labelHttp.Text.Remove(6)+s;
            //目的地址、目的端口、本地端口
            string dests="";
            string destP="";
            byte[] tempByte=pd.Skip(19).Take(3+12+38).ToArray();
            int len=string_length(tempByte,0);
            byte[] destIpPort=tempByte.Skip(0).Take(len).ToArray();
            if(destIpPort.Length!=0){
                i=string_length(destIpPort,44);//','的ASCII码为44
                dests=System.Text.Encoding.ASCII.GetString(destIpPort.Skip(0).Take(i).ToArray());
                destP=System.Text.Encoding.ASCII.GetString(destIpPort.Skip(i+1).Take(len-i-1).ToArray());
            }
            textBoxDestination.Text=dests;
            textBoxDestinationPort.Text=destP;
            // Little-endian local port, the inverse of sendPortWrite.
            ushort localPort=(ushort)u16_compose(pd[17],pd[16]);
            textBoxLocalPort.Text=localPort.ToString();
            //mqtt
            tempByte=pd.Skip(19+59).Take(122).ToArray();
            byte[] newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxMqttClientID.Text=System.Text.Encoding.ASCII.GetString(newStr);
            tempByte=pd.Skip(19+59+122).Take(64).ToArray();
            newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxMqttUserName.Text=System.Text.Encoding.ASCII.GetString(newStr);
            tempByte=pd.Skip(19+59+122+64).Take(64).ToArray();
            newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxKey.Text=System.Text.Encoding.ASCII.GetString(newStr);
            tempByte=pd.Skip(328).Take(128).ToArray();
            newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxPublish.Text=System.Text.Encoding.ASCII.GetString(newStr);
            tempByte=pd.Skip(456).Take(128).ToArray();
            newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxSubscribe.Text=System.Text.Encoding.ASCII.GetString(newStr);
            i=pd[72];
            if(i>2)i=0;
            comboBoxPublishQ.SelectedIndex=i;
            i=pd[73];
            if(i>2)i=0;
            comboBoxSubscribeQ.SelectedIndex=i;
            ushort mqttPingPeriod=(ushort)u16_compose(pd[77],pd[76]);
            textBoxPingPeriod.Text=mqttPingPeriod.ToString();
            //http
            
            tempByte=pd.Skip(328).Take(128).ToArray();
            newStr=tempByte.Skip(0).Take(string_length(tempByte,0)).ToArray();
            textBoxHttpURL.Text=System.Text.Encoding.ASCII.GetString(newStr);
        }
        /// <summary>
        /// Only a 156-byte reply is accepted. Its text from byte 11 is spaced hex, three characters
        /// per parsed byte: five bytes, then period (bytes 5 and 6, big-endian), then data length
        /// (byte 7), then data. This mirrors getHeartWriteCmd. Data byte 8 starts at character 24,
        /// which is reply offset 11+24 = 35.
        /// </summary>
        private void heartSettingsDisplay(byte[] pd){
            if(pd.Length!=156){display_msg("长度不对");return;}
            string s=System.Text.Encoding.UTF8.GetString(pd.Skip(11).Take(143).ToArray());
            byte[] strByte=HexStringToByte(s);
            textBoxHeartTime.Text=u16_compose(strByte[5],strByte[6]).ToString();
            if(checkBoxHeartHEX.Checked){
                textBoxHeartData.Text = System.Text.Encoding.UTF8.GetString(pd.Skip(35).Take(strByte[7]*3).ToArray());
            }else{
                textBoxHeartData.Text = HexStringToString(System.Text.Encoding.UTF8.GetString(pd.Skip(35).Take(strByte[7]*3).ToArray()));
            }
        }
        //后面多端口设置暂时采用覆盖式，覆盖当前端口
        private void buttonWrite1_Click(object sender, EventArgs e){
            // A write button sends only while its caption is the set-port text. After a read, the
            // other buttons read "N copy to M", and clicking one calls buttonCopy instead. That
            // retargets the panel to port M, and its now-relabelled button then sends the values.
            if (buttonWrite1.Text.Equals("设置端口1")) sendPortWrite(0);
            else buttonCopy(0);
        }
        private void buttonWrite2_Click(object sender, EventArgs e){
            if (buttonWrite2.Text.Equals("设置端口2")) sendPortWrite(1);
            else buttonCopy(1);
        }
        private void buttonWrite3_Click(object sender, EventArgs e){
            if (buttonWrite3.Text.Equals("设置端口3")) sendPortWrite(2);
            else buttonCopy(2);
        }
        private void buttonWrite4_Click(object sender, EventArgs e){
            if (buttonWrite4.Text.Equals("设置端口4")) sendPortWrite(3);
            else buttonCopy(3);
        }
        private void buttonWrite5_Click(object sender, EventArgs e){
            if (buttonWrite5.Text.Equals("设置端口5")) sendPortWrite(4);
            else buttonCopy(4);
        }
        private void buttonWrite6_Click(object sender, EventArgs e){
            if (buttonWrite6.Text.Equals("设置端口6")) sendPortWrite(5);
            else buttonCopy(5);
        }
        private void buttonWrite7_Click(object sender, EventArgs e){
            if (buttonWrite7.Text.Equals("设置端口7")) sendPortWrite(6);
            else buttonCopy(6);
        }
        private void buttonWrite8_Click(object sender, EventArgs e){
            if (buttonWrite8.Text.Equals("设置端口8")) sendPortWrite(7);
            else buttonCopy(7);
        }
        /// <summary>
        /// Makes port c+1 the write target. Every button is reset to WhiteSmoke, the target's write
        /// button becomes gray with the set caption, and the others read "c copy to x". The panel
        /// captions are retitled to the new port number.
        /// </summary>
        private void buttonCopy(int c){
            c++;
            buttonRead1.BackColor=Color.WhiteSmoke;
            buttonRead2.BackColor=Color.WhiteSmoke;
            buttonRead3.BackColor=Color.WhiteSmoke;
            buttonRead4.BackColor=Color.WhiteSmoke;
            buttonRead5.BackColor=Color.WhiteSmoke;
            buttonRead6.BackColor=Color.WhiteSmoke;
            buttonRead7.BackColor=Color.WhiteSmoke;
            buttonRead8.BackColor=Color.WhiteSmoke;
            buttonWrite1.BackColor=Color.WhiteSmoke;//白烟灰
            buttonWrite2.BackColor=Color.WhiteSmoke;
            buttonWrite3.BackColor=Color.WhiteSmoke;
            buttonWrite4.BackColor=Color.WhiteSmoke;
            buttonWrite5.BackColor=Color.WhiteSmoke;
            buttonWrite6.BackColor=Color.WhiteSmoke;
            buttonWrite7.BackColor=Color.WhiteSmoke;
            buttonWrite8.BackColor=Color.WhiteSmoke;
            string s=c.ToString()+"复制到";
            buttonWrite1.Text=s+"1";
            buttonWrite2.Text=s+"2";
            buttonWrite3.Text=s+"3";
            buttonWrite4.Text=s+"4";
            buttonWrite5.Text=s+"5";
            buttonWrite6.Text=s+"6";
            buttonWrite7.Text=s+"7";
            buttonWrite8.Text=s+"8";
            if(c==1){buttonWrite1.BackColor=Color.LightGray;buttonWrite1.Text="设置端口1";}
            else if(c==2){buttonWrite2.BackColor=Color.LightGray;buttonWrite2.Text="设置端口2";}
            else if(c==3){buttonWrite3.BackColor=Color.LightGray;buttonWrite3.Text="设置端口3";}
            else if(c==4){buttonWrite4.BackColor=Color.LightGray;buttonWrite4.Text="设置端口4";}
            else if(c==5){buttonWrite5.BackColor=Color.LightGray;buttonWrite5.Text="设置端口5";}
            else if(c==6){buttonWrite6.BackColor=Color.LightGray;buttonWrite6.Text="设置端口6";}
            else if(c==7){buttonWrite7.BackColor=Color.LightGray;buttonWrite7.Text="设置端口7";}
            else if(c==8){buttonWrite8.BackColor=Color.LightGray;buttonWrite8.Text="设置端口8";}
            //改变标题
            string ss=c.ToString();
            labelNet.Text=labelNet.Text.Remove(4)+ss;
            labelMqtt.Text=labelMqtt.Text.Remove(6)+ss;
            labelCOM.Text=labelCOM.Text.Remove(4)+ss;
            labelHttp.Text=labelHttp.Text.Remove(6)+ss;
        }
        /// <summary>
        /// Same relabelling as buttonCopy, but the read button of the port just read turns green.
        /// Panel titles are left to portSettingsDisplay, which already set them.
        /// </summary>
        private void buttonChange(int c){
            c++;
            buttonRead1.BackColor=Color.WhiteSmoke;
            buttonRead2.BackColor=Color.WhiteSmoke;
            buttonRead3.BackColor=Color.WhiteSmoke;
            buttonRead4.BackColor=Color.WhiteSmoke;
            buttonRead5.BackColor=Color.WhiteSmoke;
            buttonRead6.BackColor=Color.WhiteSmoke;
            buttonRead7.BackColor=Color.WhiteSmoke;
            buttonRead8.BackColor=Color.WhiteSmoke;
            buttonWrite1.BackColor=Color.WhiteSmoke;
            buttonWrite2.BackColor=Color.WhiteSmoke;
            buttonWrite3.BackColor=Color.WhiteSmoke;
            buttonWrite4.BackColor=Color.WhiteSmoke;
            buttonWrite5.BackColor=Color.WhiteSmoke;
            buttonWrite6.BackColor=Color.WhiteSmoke;
            buttonWrite7.BackColor=Color.WhiteSmoke;
            buttonWrite8.BackColor=Color.WhiteSmoke;
            string s=c.ToString()+"复制到";
            buttonWrite1.Text=s+"1";
            buttonWrite2.Text=s+"2";
            buttonWrite3.Text=s+"3";
            buttonWrite4.Text=s+"4";
            buttonWrite5.Text=s+"5";
            buttonWrite6.Text=s+"6";
            buttonWrite7.Text=s+"7";
            buttonWrite8.Text=s+"8";
            if(c==1){buttonRead1.BackColor=Color.LightGreen;buttonWrite1.Text="设置端口1";}
            else if(c==2){buttonRead2.BackColor=Color.LightGreen;buttonWrite2.Text="设置端口2";}
            else if(c==3){buttonRead3.BackColor=Color.LightGreen;buttonWrite3.Text="设置端口3";}
            else if(c==4){buttonRead4.BackColor=Color.LightGreen;buttonWrite4.Text="设置端口4";}
            else if(c==5){buttonRead5.BackColor=Color.LightGreen;buttonWrite5.Text="设置端口5";}
            else if(c==6){buttonRead6.BackColor=Color.LightGreen;buttonWrite6.Text="设置端口6";}
            else if(c==7){buttonRead7.BackColor=Color.LightGreen;buttonWrite7.Text="设置端口7";}
            else if(c==8){buttonRead8.BackColor=Color.LightGreen;buttonWrite8.Text="设置端口8";}
        }
        /// <summary>
        /// Indices outside 0 to 7 change no button.
        /// </summary>
        private void writeOk(int c){
            c++;
            if(c==1)buttonWrite1.BackColor=Color.LightGreen;
            else if(c==2)buttonWrite2.BackColor=Color.LightGreen;
            else if(c==3)buttonWrite3.BackColor=Color.LightGreen;
            else if(c==4)buttonWrite4.BackColor=Color.LightGreen;
            else if(c==5)buttonWrite5.BackColor=Color.LightGreen;
            else if(c==6)buttonWrite6.BackColor=Color.LightGreen;
            else if(c==7)buttonWrite7.BackColor=Color.LightGreen;
            else if(c==8)buttonWrite8.BackColor=Color.LightGreen;
        }

        private void buttonDevClear_Click(object sender, EventArgs e){
            // NetDevData is not zeroed. New discoveries overwrite from slot 0, and while NetDevNum
            // is 0 the selection handler ignores the stale bytes.
            NetDevNum=0;
            for(int i=0;i<64;i++)dataGridViewNetDev.Rows.Clear();
            // Restores the 64 rows that newNetDevAdd and is_new_netDev index into.
            for(int i=0;i<64;i++)dataGridViewNetDev.Rows.Add(new object[] { "" }) ;
        }

        private void button2_Click(object sender, EventArgs e){
            localHostIP(null);
        }

        /// <summary>
        /// Assigning the trimmed text raises this handler again, which then passes. The limit
        /// counts characters, while netDevSettingsUpdate counts UTF-8 bytes.
        /// </summary>
        private void textBoxDevName_TextChanged(object sender, EventArgs e){
            if(textBoxDevName.Text.Length>10){
                textBoxDevName.Text=textBoxDevName.Text.Remove(10);
                display_msg("设备名不能大于10个字符");
            }
        }

        /// <summary>
        /// Index 0 leaves everything disabled. Index 1 enables only the RTU/TCP option. Index 2
        /// enables period, data, HEX and RTU/TCP, plus the URL when the protocol index is 5.
        /// </summary>
        private void comboBoxUartUse_SelectedIndexChanged(object sender, EventArgs e){
            textBoxAutoTime.Enabled=false;
            textBoxAutoData.Enabled=false;
            checkBoxRTUTCP.Enabled=false;
            checkBoxHex.Enabled=false;
            if(comboBoxUartUse.SelectedIndex==1){
                checkBoxRTUTCP.Enabled=true;
            }else if(comboBoxUartUse.SelectedIndex==2){
                textBoxAutoTime.Enabled=true;
                textBoxAutoData.Enabled=true;
                checkBoxRTUTCP.Enabled=true;
                checkBoxHex.Enabled=true;
                if(comboBoxProtoType.SelectedIndex==5)textBoxHttpURL.Enabled=true;
            }
        }

        private void checkBoxHex_CheckedChanged(object sender, EventArgs e){
            //复选框的Enabled先为false，在外部控制显示与否但Enabled仍然是false，
            if(checkBoxHex.Checked)textBoxAutoData.Text=StringToHexString(textBoxAutoData.Text);
            else textBoxAutoData.Text=HexStringToString(textBoxAutoData.Text);
        }

        /// <summary>
        /// A trailing "xx" is replaced by a checksum. In HEX mode it is the first two bytes of
        /// ModbusCrc16.ComputeBytes over the spaced bytes before it. Otherwise, for text starting
        /// with ':', it is an LRC plus CR LF. Replace swaps every "xx" in the text, and the
        /// reassignment raises this handler once more.
        /// </summary>
        private void textBoxAutoData_TextChanged(object sender, EventArgs e){
            //如果字符串末尾等于“xx”则启动自动替换校验
            int ss=textBoxAutoData.Text.Length;
            if(ss>2){
                string l=textBoxAutoData.Text.Substring(ss-2);
                if(l.Equals("xx")){
                    if(checkBoxHex.Checked){
                        //截尾字节串（去crc位）
                        byte[] dataTra=HexStringToByte(textBoxAutoData.Text.Substring(0,ss-2));
                        byte[] crc_2u=ModbusCrc16.ComputeBytes(dataTra);
                        l=ByteToHexString(crc_2u,2);
                    }else if(textBoxAutoData.Text.Substring(0,1).Equals(":")){//LRC校验
                        // Takes the hex pairs between ':' and the "xx"; ":010300010020xx" yields
                        // 01 03 00 01 00 20.
                        byte[] dataTra=HexStringToByteNoSpace(textBoxAutoData.Text.Substring(1,ss-3));
                        byte  sum=0;
                        int i;
                        for(i=0;i<dataTra.Length;i++)sum+=dataTra[i];
                        // The sum wraps at 256 and is negated in two's complement: 0x25 (37)
                        // becomes 256-37 = 219 = 0xDB.
                        sum=(byte)(~sum + 1);
                        l=sum.ToString("X2")+"\r\n";
                    }
                    textBoxAutoData.Text=textBoxAutoData.Text.Replace("xx",l);
                }
            } 
        }
        /// <summary>
        /// Address is 1024+48*c in four lowercase hex digits. For example, c=0 gives
        /// "__eer:0400,30#" and c=3 gives 1168 = "0490".
        /// </summary>
        private string getHeartReadCmd(int c){
            //以下命令不需转义
            string str= "__eer:x,30#";
            int m=1024+48*c;
            str=str.Replace("x",m.ToString("x4"));
            display_msg(str);
            return str;
        }
        /// <summary>
        /// Builds "__eew:address,count,0000000000" followed by the period (4 hex digits), the data
        /// length (2 hex digits) and the data in hex. count is data bytes + 8: five zero bytes, two
        /// period bytes and one length byte. For example, data "12345" with period 101 on port 0
        /// gives "__eew:0400,0d,000000000000650531323334 35" without the space.
        /// </summary>
        private string getHeartWriteCmd(int c){
            string dataStr;
            //以下命令不需转义
            string str= "__eew:x,y,0000000000";
            int m=1024+48*c;
            str=str.Replace("x",m.ToString("x4"));
            if(checkBoxHeartHEX.Checked){
                dataStr=hexStringDeleteSpace(textBoxHeartData.Text);
            }else{
                dataStr=StringToHexStringNoSpace(textBoxHeartData.Text);
            }
            // An odd number of hex digits is truncated by the division.
            m=dataStr.Length/2+8;
            str=str.Replace("y",m.ToString("x2"));
            // Convert.ToInt32 throws on non-numeric text, and a value above 0xFFFF prints more
            // than four digits.
            m=Convert.ToInt32(textBoxHeartTime.Text);
            str+=m.ToString("x4");
            m=dataStr.Length/2;
            str+=m.ToString("x2");
            str+=dataStr;//暂时根据checkbox得到，所以存在用户输出过多影响最大长度的情况
            display_msg(str);
            return str;
        }

        private void checkBoxHeartHEX_CheckedChanged(object sender, EventArgs e){
            //datatextbox始终显示的是当前“hex”形式，所以切换时要改变自动发送的数据内容
            if(checkBoxHeartHEX.Checked)textBoxHeartData.Text=StringToHexString(textBoxHeartData.Text);
            else textBoxHeartData.Text=HexStringToString(textBoxHeartData.Text);
        }

        private void label14_Click(object sender, EventArgs e){
            // Builds and logs the write command for port index 3 without sending it.
            getHeartWriteCmd(3);
        }
    }
}
