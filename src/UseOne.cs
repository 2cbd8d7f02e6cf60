/*
 * A dialog whose only button, also pressed by Enter, closes it and returns OK.
 */
using System.Windows.Forms;

namespace EvteMex
{
    class UseOne : Form
    {
        public UseOne()
        {
            Text = "首次使用";
            Font = GlobalResourceManager.Font;
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
