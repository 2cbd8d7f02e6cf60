/*
 * Main window; LoginForm sets its title to the logged-in user ID.
 */
using System.Windows.Forms;

namespace EvteMex
{
    class MainForm : Form
    {
        public MainForm(hywService.hywWebService webService)
        {
            Font = GlobalResourceManager.Font;
        }
    }
}
