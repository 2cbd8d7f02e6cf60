/*
 * A login dialog: pressing the button or Enter passes the typed user ID and password to the
 * engine, titles the main window with the user ID, and closes the dialog with OK.
 */
using System.Windows.Forms;

namespace EvteMex
{
    class LoginForm : Form
    {
        public LoginForm(ESPlus.Rapid.IRapidPassiveEngine engine, ESPlus.Application.CustomizeInfo.ComplexCustomizeHandler customizeHandler, MainForm mainForm, hywService.hywWebService webService)
        {
            Text = "登录";
            Font = GlobalResourceManager.Font;
            TextBox userID = new TextBox();
            TextBox password = new TextBox { Top = 30, PasswordChar = '*' };
            Button login = new Button { Text = "登录", Top = 60 };
            login.Click += delegate
            {
                engine.Initialize(userID.Text, password.Text, customizeHandler);
                mainForm.Text = userID.Text;
                // Setting DialogResult closes a modal dialog, so ShowDialog returns OK.
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { userID, password, login });
            AcceptButton = login;
        }
    }
}
