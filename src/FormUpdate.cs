/*
 * Update-available notice dialog; InitializeComponent builds its label, OK button and layout.
 */
using System.Windows.Forms;

namespace BulkSuggest
{
    public partial class FormUpdate : Form
    {
        public FormUpdate()
        {
            InitializeComponent();
        }
    }
}
