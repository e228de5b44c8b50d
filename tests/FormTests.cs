/*
 * Checks form behaviour that sends no packets. This covers the start state, which controls each
 * protocol, work mode and DHCP choice enable, checksum and hex conversion in the data boxes, the
 * name limit, log clearing and the heartbeat label. Each test opens its own form.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace SP.Tests{
    //不发送数据包的窗口功能
    public class FormTests{
        [Fact]
        public void StartShowsIconEmptyRowsAndRefreshListsLocalIPv4(){
            Form1 f=UI.Open();
            Assert.Equal(16,f.Icon.Width);
            DataGridView grid=f.Grid();
            // The new-row placeholder is excluded, so exactly 64 data rows must start empty.
            Assert.Equal(64,grid.Rows.Cast<DataGridViewRow>().Count(r=>!r.IsNewRow&&string.IsNullOrEmpty(r.Cells[0].Value as string)));
            ComboBox localIP=f.Get<ComboBox>("comboBoxLocalIP");
            localIP.Items.Clear();
            f.Press("button2");
            // The expected list holds the IPv4 unicast addresses of every up, non-loopback
            // interface, in enumeration order; the machine needs at least one such address.
            string[] expected=NetworkInterface.GetAllNetworkInterfaces()
                .Where(n=>n.OperationalStatus==OperationalStatus.Up&&n.NetworkInterfaceType!=NetworkInterfaceType.Loopback)
                .SelectMany(n=>n.GetIPProperties().UnicastAddresses)
                .Where(a=>a.Address.AddressFamily==AddressFamily.InterNetwork)
                .Select(a=>a.Address.ToString()).ToArray();
            Assert.NotEmpty(expected);
            Assert.Equal(expected,localIP.Items.Cast<string>());
        }

        [Fact]
        public void ProtocolWorkModeAndDhcpDecideWhatIsEditable(){
            Form1 f=UI.Open();
            ComboBox proto=f.Get<ComboBox>("comboBoxProtoType");
            string[] fields={"textBoxLocalPort","textBoxDestination","textBoxDestinationPort","textBoxMqttClientID","textBoxMqttUserName","textBoxKey",
                "textBoxPublish","textBoxSubscribe","comboBoxPublishQ","comboBoxSubscribeQ","textBoxPingPeriod","textBoxHttpURL","textBoxHeartTime","textBoxHeartData"};
            // Selects a protocol by its item text and returns the enabled fields comma-joined in
            // the order of fields, so each assertion also pins which fields are off.
            string Editable(string type){
                proto.SelectedIndex=proto.Items.IndexOf(type);
                return string.Join(",",fields.Where(n=>f.Get<Control>(n).Enabled));
            }
            Assert.Equal("textBoxLocalPort",Editable("TCP_Server"));
            Assert.Equal("textBoxLocalPort,textBoxDestination,textBoxDestinationPort,textBoxMqttClientID,textBoxMqttUserName,textBoxKey,textBoxPublish,textBoxSubscribe,comboBoxPublishQ,comboBoxSubscribeQ,textBoxPingPeriod",Editable("MQTT_Client"));
            Assert.Equal("textBoxLocalPort,textBoxDestination,textBoxDestinationPort,textBoxHttpURL",Editable("HTTP_Client"));
            Assert.Equal("",Editable("Disable"));
            Assert.Equal("textBoxLocalPort,textBoxDestination,textBoxDestinationPort,textBoxHeartTime,textBoxHeartData",Editable("TCP_Client"));
            Assert.Equal("textBoxLocalPort,textBoxDestination,textBoxDestinationPort,textBoxHeartTime,textBoxHeartData",Editable("UDP_Client"));
            Assert.Equal("textBoxLocalPort,textBoxDestination,textBoxDestinationPort",Editable("UDP_Server"));

            ComboBox mode=f.Get<ComboBox>("comboBoxUartUse");
            string[] auto={"textBoxAutoTime","textBoxAutoData","checkBoxHex"};
            // Index 2, which PortTests reads back as 自动发送, enables the auto-send fields, and index
            // 1 disables them. Only index 0 disables checkBoxRTUTCP.
            mode.SelectedIndex=2;
            Assert.All(auto,n=>Assert.True(f.Get<Control>(n).Enabled));
            Assert.True(f.Get<Control>("checkBoxRTUTCP").Enabled);
            mode.SelectedIndex=1;
            Assert.All(auto,n=>Assert.False(f.Get<Control>(n).Enabled));
            Assert.True(f.Get<Control>("checkBoxRTUTCP").Enabled);
            mode.SelectedIndex=0;
            Assert.False(f.Get<Control>("checkBoxRTUTCP").Enabled);

            string[] net={"textBoxDevIP","textBoxDevSubMask","textBoxDevGateway"};
            // Only the address, mask and gateway boxes are checked here; the DNS box is not.
            f.Get<RadioButton>("radioButtonAutoIP").Checked=true;
            Assert.All(net,n=>Assert.False(f.Get<Control>(n).Enabled));
            f.Get<RadioButton>("radioButtonManualIP").Checked=true;
            Assert.All(net,n=>Assert.True(f.Get<Control>(n).Enabled));
        }

        [Fact]
        public void AutoSendDataGetsCrcOrLrcAndHexToggles(){
            Form1 f=UI.Open();
            f.Get<ComboBox>("comboBoxUartUse").SelectedIndex=2;
            TextBox data=f.Get<TextBox>("textBoxAutoData");
            CheckBox hex=f.Get<CheckBox>("checkBoxHex");
            // In this colon-led frame, xx becomes the LRC, which is the two's complement of the
            // byte sum. For example, 01+03+00+01+00+20 = 0x25 and 0x100-0x25 = DB, after which CR
            // LF is added.
            data.Text=":010300010020xx";
            Assert.Equal(":010300010020DB\r\n",data.Text);
            data.Text="AB";
            hex.Checked=true;
            // Turning hex on rewrites the text as two-digit codes, each followed by a space: A
            // becomes 41 and B becomes 42.
            Assert.Equal("41 42 ",data.Text);
            // Space-separated hex gets the Modbus CRC, low byte first. For example, 01 03 00 00 00
            // 0A gives 0xCDC5, shown as C5 CD; lowercase digits stay as typed.
            data.Text="01 03 00 00 00 0A xx";
            Assert.Equal("01 03 00 00 00 0A C5 CD ",data.Text);
            data.Text="01 03 00 00 00 0a xx";
            Assert.Equal("01 03 00 00 00 0a C5 CD ",data.Text);
            data.Text="41 42 ";
            hex.Checked=false;
            Assert.Equal("AB",data.Text);
            hex.Checked=true;
            // An unfinished last pair, such as the 4 here, is dropped when hex is turned off.
            data.Text="41 4";
            hex.Checked=false;
            Assert.Equal("A",data.Text);
        }

        [Fact]
        public void HeartbeatDataHexToggles(){
            Form1 f=UI.Open();
            TextBox data=f.Get<TextBox>("textBoxHeartData");
            data.Text="12345";
            f.Get<CheckBox>("checkBoxHeartHEX").Checked=true;
            Assert.Equal("31 32 33 34 35 ",data.Text);
            f.Get<CheckBox>("checkBoxHeartHEX").Checked=false;
            Assert.Equal("12345",data.Text);
        }

        [Fact]
        public void DeviceNameIsCutToTenCharacters(){
            Form1 f=UI.Open();
            // With more than ten characters, the box keeps the first ten and the log shows the
            // warning.
            f.Get<TextBox>("textBoxDevName").Text="ABCDEFGHIJKL";
            Assert.Equal("ABCDEFGHIJ",f.Get<TextBox>("textBoxDevName").Text);
            Assert.Contains("设备名不能大于10个字符",f.Log());
        }

        [Fact]
        public void LogIsClearedByButtonAndAutoClearTimer(){
            Form1 f=UI.Open();
            RichTextBox log=f.Get<RichTextBox>("richTextBoxStatus");
            log.Text="x";
            f.Press("button1");
            Assert.Equal("",log.Text);
            // 20481 characters, one more than 20 KB, must be cut down by the timer within Pump's
            // 3000 ms.
            log.Text=new string('x',1024*20+1);
            Assert.True(UI.Pump(()=>log.Text.Length<10));
        }

        [Fact]
        public void HeartbeatLabelLogsWriteCommandOfPort4(){
            Form1 f=UI.Open();
            f.Press("label14");
            // 0x490 is 0x30 (48) above the 0x460 that PortTests writes as port 3's heartbeat,
            // which makes it the slot for port 4.
            Assert.Contains("__eew:0490,",f.Log());
        }
    }
}
