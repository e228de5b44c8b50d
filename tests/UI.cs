/*
 * Helpers that drive a real Form1 on the test thread, pumping Windows messages so that handlers
 * run between steps. Tests run one at a time because Connect sets a process-wide environment
 * variable.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SP.Tests{
    //像用户一样操作真实的Form1
    static class UI{
        public static Form1 Open(){
            Form1 f=new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }
        public static T Get<T>(this Form1 f,string name) where T:Control{
            // The search includes nested controls; an unknown name throws when [0] is read.
            return (T)f.Controls.Find(name,true)[0];
        }
        public static string Log(this Form1 f){
            return f.Get<RichTextBox>("richTextBoxStatus").Text;
        }
        public static void Press(this Form1 f,string name){
            Control c=f.Get<Control>(name);
            if(c is Button b)b.PerformClick();
            else typeof(Control).GetMethod("OnClick",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(c,new object[]{EventArgs.Empty});
            Application.DoEvents();
        }
        //处理界面消息直到条件成立或超时
        public static bool Pump(Func<bool> until,int ms=3000){
            Stopwatch sw=Stopwatch.StartNew();
            while(!until()){
                // Returns false only after ms milliseconds have passed with the condition still
                // false.
                if(sw.ElapsedMilliseconds>ms)return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
        public static DataGridView Grid(this Form1 f){
            return f.Get<DataGridView>("dataGridViewNetDev");
        }
    }
}
