using System.Windows.Forms;

namespace ADL5811_12_rev0
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
