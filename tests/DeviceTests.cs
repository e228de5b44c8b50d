/*
 * Tests the device list of a real Form1 against the device stub, with each test's stub on its own
 * thread at 127.0.10.n. Connect waits for the stub to answer a search, opens the form bound to
 * 127.0.20.n and searches until both rows fill. After that, the helpers wait on the grid or the
 * log rather than sleeping. Each test passes a different n because a started stub loops forever
 * and keeps its address bound for the whole run.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SP.Tests{
    static class Device{
        //在回环地址10.n上启动设备替身，程序绑定回环地址20.n，搜索到两台设备
        public static Form1 Connect(int n){
            string dev="127.0.10."+n;
            // The thread is a background thread so that the stub's endless loop does not keep the
            // test process alive.
            new Thread(()=>DeviceStub.Program.Main(new[]{dev})){IsBackground=true}.Start();
            using(UdpClient probe=new UdpClient(new IPEndPoint(IPAddress.Loopback,0))){
                probe.Client.ReceiveTimeout=100;
                IPEndPoint from=null;
                // Each try sends a search (command 0) and waits up to 100 ms. It repeats until a
                // 170-byte reply arrives or Pump's 3000 ms limit runs out.
                Assert.True(UI.Pump(()=>{
                    probe.Send(new byte[]{83,80,0},3,dev,1092);
                    try{return probe.Receive(ref from).Length==170;}catch(SocketException){return false;}
                }));
            }
            Environment.SetEnvironmentVariable("SP_DEVICE_ADDRESS",dev);
            Form1 f=UI.Open();
            f.Get<ComboBox>("comboBoxLocalIP").Text="127.0.20."+n;
            f.Search();
            return f;
        }
        public static void Search(this Form1 f){
            f.Press("buttonNetSearch");
            // Row 1 holding the second device's MAC shows that both replies were handled; the log
            // becomes the failure message.
            Assert.True(UI.Pump(()=>"020000000002".Equals(f.Grid().Rows[1].Cells[2].Value)),f.Log());
        }
        //清空日志，点击并等待日志中出现文字
        public static void ClickUntil(this Form1 f,string name,string log){
            // The log is cleared first so that text from an earlier step cannot satisfy the wait.
            f.Get<RichTextBox>("richTextBoxStatus").Text="";
            f.Press(name);
            Assert.True(UI.Pump(()=>f.Log().Contains(log)),f.Log());
        }
    }

    //通过设备替身的设备列表功能：搜索、选择、设置网络、重启、清空
    public class DeviceTests{
        [Fact]
        public void SearchListsBothDevicesAndUpdatesRowsInPlace(){
            Form1 f=Device.Connect(1);
            DataGridView grid=f.Grid();
            string[] Row(int r)=>grid.Rows[r].Cells.Cast<DataGridViewCell>().Select(c=>c.Value as string).ToArray();
            // The stub gives device n the IP 192.168.1.(100+n) and 10+n in its last field, so
            // device 1 shows .101 and 11.
            Assert.Equal(new[]{"DEV1","192.168.1.101","020000000001","11"},Row(0));
            Assert.Equal(new[]{"DEV2","192.168.1.102","020000000002","12"},Row(1));
            Assert.True(string.IsNullOrEmpty(Row(2)[0]));
            Assert.Equal("192.168.1.101",f.Get<TextBox>("textBoxDevIP").Text);
            Assert.Equal("255.255.255.0",f.Get<TextBox>("textBoxDevSubMask").Text);
            Assert.Equal("192.168.1.1",f.Get<TextBox>("textBoxDevGateway").Text);
            Assert.Equal("192.168.1.1",f.Get<TextBox>("textBoxDevDNS").Text);
            Assert.Equal("DEV1",f.Get<TextBox>("textBoxDevName").Text);
            Assert.True(f.Get<RadioButton>("radioButtonManualIP").Checked);
            f.Search();
            // This only pumps messages for 300 ms so the second search's replies can land. The
            // repeated MACs must update the rows in place, leaving row 2 empty.
            UI.Pump(()=>false,300);
            Assert.Equal(new[]{"DEV2","192.168.1.102","020000000002","12"},Row(1));
            Assert.True(string.IsNullOrEmpty(Row(2)[0]));
        }

        [Fact]
        public void SelectingSecondRowShowsItsSettings(){
            Form1 f=Device.Connect(2);
            f.Grid().CurrentCell=f.Grid().Rows[1].Cells[0];
            Application.DoEvents();
            Assert.Equal("192.168.1.102",f.Get<TextBox>("textBoxDevIP").Text);
            Assert.Equal("DEV2",f.Get<TextBox>("textBoxDevName").Text);
        }

        [Fact]
        public void SetNetworkChangesNameAndIpOfTheSameRow(){
            Form1 f=Device.Connect(3);
            f.Grid().CurrentCell=f.Grid().Rows[1].Cells[0];
            f.Get<RadioButton>("radioButtonAutoIP").Checked=true;
            f.Get<TextBox>("textBoxDevIP").Text="192.168.1.150";
            f.Get<TextBox>("textBoxDevName").Text="NEWNAME";
            // The stub stores the address, the name and other fields from the set packet. The next
            // search therefore shows the new values in row 1 while row 0 keeps DEV1.
            f.ClickUntil("buttonDevNetSet","网络参数设置成功");
            f.Search();
            Assert.True(UI.Pump(()=>"NEWNAME".Equals(f.Grid().Rows[1].Cells[0].Value)),f.Log());
            Assert.Equal("192.168.1.150",f.Grid().Rows[1].Cells[1].Value);
            Assert.Equal("DEV1",f.Grid().Rows[0].Cells[0].Value);
            Assert.True(f.Get<RadioButton>("radioButtonAutoIP").Checked);
        }

        [Fact]
        public void RestartIsAnswered(){
            Form1 f=Device.Connect(4);
            // The stub keeps no restart state, so only the success text in the log is checked.
            f.ClickUntil("buttonDevRestart","命令成功");
        }

        [Fact]
        public void ClearEmptiesTheListUntilTheNextSearch(){
            Form1 f=Device.Connect(5);
            f.Press("buttonDevClear");
            Assert.True(f.Grid().Rows.Cast<DataGridViewRow>().All(r=>string.IsNullOrEmpty(r.Cells[0].Value as string)));
            f.Search();
            Assert.Equal("DEV1",f.Grid().Rows[0].Cells[0].Value);
        }

        [Fact]
        public void NoRowSelectedRefusesReadAndKeepsListening(){
            Form1 f=Device.Connect(11);
            f.Grid().ClearSelection();
            f.Press("buttonDevNetSet");
            f.Press("buttonRead1");
            Assert.Contains("请只选中一个设备",f.Log());
            f.Press("buttonNetSearch");
            // The refusals must not stop the search socket: no search error may appear during 300
            // ms, and a read after selecting row 0 must succeed.
            UI.Pump(()=>false,300);
            Assert.DoesNotContain("搜索异常",f.Log());
            f.Grid().Rows[0].Selected=true;
            f.ClickUntil("buttonRead1","命令成功");
        }

        [Fact]
        public void SearchListensAgainAfterAReplyFailed(){
            Form1 f=Device.Connect(12);
            // This test uses local port 1 and an empty heartbeat time as the inputs that make the
            // write fail with a search error in the log.
            f.Get<TextBox>("textBoxLocalPort").Text="1";
            f.Get<TextBox>("textBoxHeartTime").Text="";
            f.ClickUntil("buttonWrite1","搜索异常");
            f.Press("buttonNetSearch");
            f.ClickUntil("buttonRead1","命令成功");
        }

        [Fact]
        public void ReadWithoutDeviceAndSearchFromForeignAddressFail(){
            Form1 f=UI.Open();
            f.Get<CheckBox>("checkBoxDisplay").Checked=true;
            f.Press("buttonRead1");
            Assert.Contains("获取设备mac失败",f.Log());
            // With checkBoxDisplay on, the absence of eT: text is taken as proof that no packet
            // was sent.
            Assert.DoesNotContain("eT:",f.Log());
            f.Get<ComboBox>("comboBoxLocalIP").Text="198.51.100.7";
            f.Press("buttonNetSearch");
            Assert.Contains("网络异常",f.Log());
        }
    }
}
