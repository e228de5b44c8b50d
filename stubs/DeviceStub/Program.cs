//设备服务器的替身（stand-in），不是真实设备：在回环地址的UDP 1092端口上按同样的协议应答，
//含两台设备，各有170字节网络参数、8个端口的设置和2KB EEPROM（端口p的心跳在0x400+48*p）
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStub{
    public class Program{
        class Device{
            public byte[] net=new byte[170];
            public byte[][] ports=new byte[8][];
            public byte[] eeprom=new byte[2048];
            public Device(int n){
                net[0]=83;net[1]=80;net[2]=1;
                new byte[]{192,168,1,(byte)(100+n)}.CopyTo(net,3);
                new byte[]{255,255,255,0}.CopyTo(net,7);
                new byte[]{192,168,1,1}.CopyTo(net,11);
                new byte[]{0x02,0,0,0,0,(byte)n}.CopyTo(net,34);
                Encoding.ASCII.GetBytes("DEV"+n).CopyTo(net,41);
                new byte[]{192,168,1,1}.CopyTo(net,65);
                net[106]=(byte)(10+n);
                for(int p=0;p<8;p++)ports[p]=new byte[572];
            }
        }

        public static void Main(string[] args){
            Device[] devs={new Device(1),new Device(2)};
            UdpClient udp=new UdpClient(new IPEndPoint(IPAddress.Parse(args.Length>0?args[0]:"127.0.0.2"),1092));
            IPEndPoint remote=new IPEndPoint(IPAddress.Any,0);
            while(true){
                byte[] r=udp.Receive(ref remote);
                if(r.Length<3||r[0]!=83||r[1]!=80)continue;
                if(r[2]==0){//搜索
                    foreach(Device d in devs)udp.Send(d.net,170,remote);
                    continue;
                }
                int macAt=r[2]==2?34:3;
                if(r.Length<macAt+6)continue;
                Device dev=devs.FirstOrDefault(d=>d.net.Skip(34).Take(6).SequenceEqual(r.Skip(macAt).Take(6)));
                if(dev==null)continue;
                byte[] a=Answer(dev,r);
                if(a!=null)udp.Send(a,a.Length,remote);
            }
        }

        static byte[] Answer(Device dev,byte[] r){
            byte[] a;
            switch(r[2]){
            case 2://设置网络
                if(r.Length<170)return null;
                Array.Copy(r,3,dev.net,3,12);
                Array.Copy(r,41,dev.net,41,10);
                dev.net[59]=r[59];
                Array.Copy(r,65,dev.net,65,4);
                return new byte[]{83,80,3};
            case 8://读端口
                if(r.Length<12||r[11]>7)return null;
                a=new byte[584];
                Array.Copy(r,a,12);
                a[2]=9;
                dev.ports[r[11]].CopyTo(a,12);
                return a;
            case 10://写端口
                if(r.Length<584||r[11]>7)return null;
                Array.Copy(r,12,dev.ports[r[11]],0,572);
                a=new byte[12];
                Array.Copy(r,a,9);
                a[2]=11;a[11]=r[11];
                return a;
            case 0xF0://APP命令
                if(r.Length<11)return null;
                string cmd=Encoding.ASCII.GetString(r,11,Math.Min(r.Length-11,(r[9]<<8)|r[10]));
                string text="OK\r\n";
                if(cmd.StartsWith("__eer:")||cmd.StartsWith("__eew:")){
                    string[] f=cmd.Substring(6).TrimEnd('#').Split(',');
                    int addr=Convert.ToInt32(f[0],16),len=Convert.ToInt32(f[1],16);
                    if(addr+len>dev.eeprom.Length)return null;
                    if(cmd[4]=='w'){
                        for(int i=0;i<len;i++)dev.eeprom[addr+i]=Convert.ToByte(f[2].Substring(2*i,2),16);
                    }else text=BitConverter.ToString(dev.eeprom,addr,len).Replace('-',' ')+"\r\n";
                }
                a=new byte[11+text.Length];
                Array.Copy(r,a,9);
                a[2]=0xF1;
                a[9]=(byte)(text.Length>>8);a[10]=(byte)text.Length;
                Encoding.ASCII.GetBytes(text).CopyTo(a,11);
                return a;
            }
            return null;
        }
    }
}
