// Stand-in for the commercial IrisSkin skin library, which no registry serves: it lets Form1 set
// its skin and draws none, and reads no skin file.
namespace Sunisoft.IrisSkin
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SkinEngine : Component
    {
        public SkinEngine(Control control)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }
    }
}
