/*
 * Declares the UDP socket and receive thread that the form's search code shares.
 */
using System.Windows.Forms;
namespace SP
{
    public partial class Form1 : Form
    {
        System.Net.Sockets.UdpClient udpClient;

        System.Threading.Thread threadNetFind;
    }
}
