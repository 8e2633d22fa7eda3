/*
 * An empty chart window whose designer sets only its size and title.
 */
using System.Windows.Forms;

namespace thermograph
{
    public partial class Form_Chart : Form
    {
        public Form_Chart()
        {
            InitializeComponent();
        }
    }
}
