using System.Windows.Forms;

namespace VeldaRen
{
    /// <summary>
    /// The small window shown while a large HPR message loads.
    /// </summary>
    public partial class Wait : Form
    {
        public Wait()
        {
            InitializeComponent();
        }
    }
}
