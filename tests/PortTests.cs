/*
 * Tests port reads and writes through the form against the device stub. Put bypasses the form and
 * preloads the stub's first device with raw packets, so a read can be checked against known bytes.
 * The other tests write through the form, alter or clear the panel, and read back to find the same
 * values.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SP.Tests{
    //通过设备替身的端口功能：读端口、写端口、复制端口设置、心跳
    public class PortTests{
        static string T(Form1 f,string name){
            return f.Get<Control>(name).Text;
        }
        static void Set(Form1 f,string name,string text){
            f.Get<Control>(name).Text=text;
        }
        /// <summary>
        /// Returns the four panel titles, each of which ends with the number of the port on show.
        /// </summary>
        static string[] Titles(Form1 f){
            return new[]{"labelNet","labelMqtt","labelCOM","labelHttp"}.Select(n=>T(f,n)).ToArray();
        }
        //直接给替身中的第一台设备（MAC 020000000001）发一个包并等应答
        static void Put(int n,byte cmd,byte[] tail){
            // The packet starts with header 83 80 and the command, followed by the first device's
            // MAC 02 00 00 00 00 01 in bytes 3 to 8, where the stub matches it. The tail starts at
            // byte 9.
            byte[] p=new byte[]{83,80,cmd,2,0,0,0,0,1}.Concat(tail).ToArray();
            using(UdpClient u=new UdpClient(new IPEndPoint(IPAddress.Loopback,0))){
                // Receive throws after 2 s if no reply comes, and the reply must carry the command
                // plus one.
                u.Client.ReceiveTimeout=2000;
                u.Send(p,p.Length,"127.0.10."+n,1092);
                IPEndPoint from=null;
                Assert.Equal(cmd+1,u.Receive(ref from)[2]);
            }
        }

        [Fact]
        public void ReadPortFillsPanelFromWhatTheDeviceHolds(){
            byte[] s=new byte[572];
            // Positions are given as packet offsets, and the settings block starts at packet byte
            // 12, hence i-12.
            void At(int i,string v){Encoding.ASCII.GetBytes(v).CopyTo(s,i-12);}
            // s[1] packs several serial fields into one byte: 9|2<<4|1<<6 = 0x69. Bytes 4 and 5,
            // 0xF6 0x01, read low byte first, give 502, the local port checked below.
            s[0]=4;s[1]=9|2<<4|1<<6;s[2]=50;s[3]=2|1<<4;s[4]=0xF6;s[5]=0x01;
            At(19,"broker.local,1883");
            s[72-12]=1;s[73-12]=2;s[76-12]=60;
            At(78,"cid-3");
            s[164-12]=1;s[165-12]=4;s[167-12]=15;
            At(168,"AB\r\n");
            At(200,"user");At(264,"pw");At(328,"up/3");At(456,"down/3");
            Form1 f=Device.Connect(6);
            // Command 10 with tail 0,0,2 writes port index 2, the third port. The 12 header bytes
            // plus 572 make the 584 bytes the stub requires.
            Put(6,10,new byte[]{0,0,2}.Concat(s).ToArray());
            // Writes 0x0c bytes at 0x460 = 0x400 + 48*2; the form is expected to show them for
            // port 3 as heartbeat time 120 and data ping.
            string heart="__eew:0460,0c,000000000000780470696E67";
            // Bytes 9 and 10 carry the command length, high byte first; because the length is
            // under 256, the high byte is 0.
            Put(6,0xF0,new byte[]{0,(byte)heart.Length}.Concat(Encoding.ASCII.GetBytes(heart)).ToArray());
            f.ClickUntil("buttonRead3","命令成功");
            Assert.Contains("读取成功",f.Log());
            Assert.Equal(new[]{"MQTT_Client","115200","2bit","EVEN","7bit","自动发送","50","1500","AB\r\n"},
                new[]{"comboBoxProtoType","comboBoxRate","comboBoxStopBit","comboBoxParity","comboBoxUartDataBit","comboBoxUartUse","textBoxFrameSpace","textBoxAutoTime","textBoxAutoData"}.Select(n=>T(f,n)));
            Assert.True(f.Get<CheckBox>("checkBoxRTUTCP").Checked);
            Assert.Equal(new[]{"502","broker.local","1883","cid-3","user","pw","up/3","down/3","1","2","60","up/3"},
                new[]{"textBoxLocalPort","textBoxDestination","textBoxDestinationPort","textBoxMqttClientID","textBoxMqttUserName","textBoxKey","textBoxPublish","textBoxSubscribe","comboBoxPublishQ","comboBoxSubscribeQ","textBoxPingPeriod","textBoxHttpURL"}.Select(n=>T(f,n)));
            Assert.Equal(System.Drawing.Color.LightGreen,f.Get<Button>("buttonRead3").BackColor);
            Assert.All(Titles(f),t=>Assert.EndsWith("3",t));
            Assert.Equal("120",T(f,"textBoxHeartTime"));
            Assert.Equal("ping",T(f,"textBoxHeartData"));
        }

        [Fact]
        public void WrittenPortsReadBackTheSame(){
            Form1 f=Device.Connect(7);
            string[] fields={"textBoxFrameSpace","textBoxAutoTime","textBoxAutoData","textBoxLocalPort","textBoxDestination","textBoxDestinationPort",
                "textBoxMqttClientID","textBoxMqttUserName","textBoxKey","textBoxPublish","textBoxSubscribe","textBoxPingPeriod","textBoxHeartTime","textBoxHeartData"};
            // Index 4 reads back as MQTT_Client and rate index 5 as 19200, as the last assertions
            // show.
            f.Get<ComboBox>("comboBoxProtoType").SelectedIndex=4;
            f.Get<ComboBox>("comboBoxRate").SelectedIndex=5;
            f.Get<ComboBox>("comboBoxStopBit").SelectedIndex=2;
            f.Get<ComboBox>("comboBoxParity").SelectedIndex=1;
            f.Get<ComboBox>("comboBoxUartDataBit").SelectedIndex=1;
            f.Get<ComboBox>("comboBoxUartUse").SelectedIndex=2;
            f.Get<ComboBox>("comboBoxPublishQ").SelectedIndex=1;
            f.Get<ComboBox>("comboBoxSubscribeQ").SelectedIndex=2;
            f.Get<CheckBox>("checkBoxRTUTCP").Checked=true;
            // AB is followed by backslash-r and backslash-n typed as plain text; the final read
            // expects real CR and LF in their place.
            string[] values={"30","2000","AB\\r\\n","8080","broker.local","1883","client-7","user","pw","up/7","down/7","45","60","hello"};
            for(int i=0;i<fields.Length;i++)Set(f,fields[i],values[i]);
            f.ClickUntil("buttonWrite2","命令成功");
            Assert.Contains("写入成功",f.Log());
            Assert.Equal(System.Drawing.Color.LightGreen,f.Get<Button>("buttonWrite2").BackColor);

            // Port 3 is written as HTTP with both hex boxes on, then blanked and read back, so the
            // hex text must survive the round trip.
            f.Get<ComboBox>("comboBoxProtoType").SelectedIndex=5;
            Set(f,"textBoxHttpURL","/api/data");
            f.Get<CheckBox>("checkBoxHex").Checked=true;
            f.Get<CheckBox>("checkBoxHeartHEX").Checked=true;
            Set(f,"textBoxAutoData","01 02 0D ");
            Set(f,"textBoxHeartData","AA BB ");
            f.ClickUntil("buttonWrite3","命令成功");
            Set(f,"textBoxAutoData","");
            Set(f,"textBoxHeartData","");
            f.ClickUntil("buttonRead3","命令成功");
            Assert.Equal("HTTP_Client",T(f,"comboBoxProtoType"));
            Assert.Equal("/api/data",T(f,"textBoxHttpURL"));
            Assert.Equal("01 02 0D ",T(f,"textBoxAutoData"));
            Assert.Equal("AA BB ",T(f,"textBoxHeartData"));
            f.Get<CheckBox>("checkBoxHex").Checked=false;
            f.Get<CheckBox>("checkBoxHeartHEX").Checked=false;

            // Every field is set to 0, so the read of port 2 must put back each written value.
            foreach(string n in fields)Set(f,n,"0");
            f.ClickUntil("buttonRead2","命令成功");
            values[2]="AB\r\n";
            Assert.Equal(values,fields.Select(n=>T(f,n)));
            Assert.Equal(new[]{"MQTT_Client","19200","2bit","EVEN","7bit","自动发送","1","2"},
                new[]{"comboBoxProtoType","comboBoxRate","comboBoxStopBit","comboBoxParity","comboBoxUartDataBit","comboBoxUartUse","comboBoxPublishQ","comboBoxSubscribeQ"}.Select(n=>T(f,n)));
            Assert.True(f.Get<CheckBox>("checkBoxRTUTCP").Checked);
        }

        [Fact]
        public void CopyWritesTheShownSettingsToAnotherPort(){
            Form1 f=Device.Connect(8);
            f.ClickUntil("buttonRead1","命令成功");
            // After port 1 is read, the second write button offers to copy port 1 to port 2.
            Assert.Equal("1复制到2",T(f,"buttonWrite2"));
            Assert.Equal("设置端口1",T(f,"buttonWrite1"));
            f.Get<ComboBox>("comboBoxProtoType").SelectedIndex=2;
            Set(f,"textBoxLocalPort","5000");
            // This press is expected to switch the panel to port 2 with the shown values,
            // relabelling the buttons and titles. The write the test waits on comes from the next
            // press.
            f.Press("buttonWrite2");
            Assert.Equal("设置端口2",T(f,"buttonWrite2"));
            Assert.Equal("2复制到1",T(f,"buttonWrite1"));
            Assert.All(Titles(f),t=>Assert.EndsWith("2",t));
            f.ClickUntil("buttonWrite2","写入成功");
            f.ClickUntil("buttonRead1","命令成功");
            // The value is still 0 because the stub starts with zeroed ports and only port 2 was
            // written.
            Assert.Equal("0",T(f,"textBoxLocalPort"));
            f.ClickUntil("buttonRead2","命令成功");
            Assert.Equal("TCP_Server",T(f,"comboBoxProtoType"));
            Assert.Equal("5000",T(f,"textBoxLocalPort"));
        }

        [Fact]
        public void AutoSendDataIsCutAt32BytesAndEscapesALoneNewline(){
            Form1 f=Device.Connect(10);
            f.Get<ComboBox>("comboBoxProtoType").SelectedIndex=4;
            f.Get<ComboBox>("comboBoxUartUse").SelectedIndex=2;
            Set(f,"textBoxLocalPort","1");
            Set(f,"textBoxMqttUserName","");
            Set(f,"textBoxAutoData","0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ");
            f.ClickUntil("buttonWrite1","写入成功");
            f.ClickUntil("buttonRead1","命令成功");
            // Only the first 32 of the 36 typed characters are expected back.
            Assert.Equal("0123456789ABCDEFGHIJKLMNOPQRSTUV",T(f,"textBoxAutoData"));
            Assert.Equal("",T(f,"textBoxMqttUserName"));
            Set(f,"textBoxAutoData","ABC\\n");
            f.ClickUntil("buttonWrite1","命令成功");
            f.ClickUntil("buttonRead1","命令成功");
            // The typed backslash-n is expected back as a real newline.
            Assert.Equal("ABC\n",T(f,"textBoxAutoData"));
        }

        [Fact]
        public void OverlongMqttFieldsAreRefusedUnsent(){
            Form1 f=Device.Connect(9);
            f.Get<CheckBox>("checkBoxDisplay").Checked=true;
            f.Get<ComboBox>("comboBoxProtoType").SelectedIndex=4;
            Set(f,"textBoxLocalPort","1");
            // Fills the field with len letters, presses write on a cleared log and pumps for 300
            // ms so that a late reply would show. It then expects the warning, no eT: text and no
            // success message, and empties the field for the next case.
            void Refused(string name,int len,string msg){
                Set(f,name,new string('a',len));
                f.Get<RichTextBox>("richTextBoxStatus").Text="";
                f.Press("buttonWrite1");
                UI.Pump(()=>false,300);
                Assert.Contains(msg,f.Log());
                Assert.DoesNotContain("eT:",f.Log());
                Assert.DoesNotContain("写入成功",f.Log());
                Set(f,name,"");
            }
            // Each length is one above the limit that its message names.
            Refused("textBoxMqttClientID",122,"Mqtt客户ID长度超过121");
            Refused("textBoxMqttUserName",64,"Mqtt用户名长度超过63");
            Refused("textBoxPublish",128,"Mqtt发布主题名长度超过127");
        }
    }
}
