/*
 * About dialog that replaces the designer's "Version" label text with the assembly version.
 */
using System.Windows.Forms;

namespace BriroRa
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            label_Version.Text = "Version " + typeof(FormAbout).Assembly.GetName().Version;
        }
    }
}
