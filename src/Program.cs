using System;
using System.Windows.Forms;
using System.Configuration;

namespace EvteMex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Visual styles and text rendering must be configured before any form is created,
                // which is why these calls come first.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                hywService.hywWebService webService = new hywService.hywWebService();
                // The service is loaded with DeWebCommand before it is handed to MainForm and
                // LoginForm.
                webService.Loading(DeWebCommand);
                GlobalResourceManager.Initialize();
                ESPlus.GlobalUtil.SetMaxLengthOfUserID(20);
                // Message length limit is 10*1024*1024, that is 10,485,760.
                ESPlus.GlobalUtil.SetMaxLengthOfMessage(10*1024*1024);
                OMCS.GlobalUtil.SetMaxLengthOfUserID(20);
                // The main form is built before login so that the customize handler and LoginForm
                // can hold it, but it only runs after a successful login.
                MainForm mainForm = new MainForm(webService);
               
                //创建被动式RapidPassiveEngine
                ESPlus.Rapid.IRapidPassiveEngine engine = ESPlus.Rapid.RapidEngineFactory.CreatePassiveEngine();
                engine.SecurityLogEnabled = false; //内部网络时，屏蔽掉安全日志。
                ESPlus.Application.CustomizeInfo.ComplexCustomizeHandler customizeHandler = new ESPlus.Application.CustomizeInfo.ComplexCustomizeHandler(mainForm);
                // When "client" is "0", UseOne must be confirmed and the setting is then saved as
                // "1", so later launches skip this dialog.
                if (ConfigurationManager.AppSettings["client"].Equals("0"))
                {
                    UseOne useone = new UseOne();
                    if (useone.ShowDialog() != DialogResult.OK)
                        return;
                    System.Configuration.Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    cfa.AppSettings.Settings["client"].Value = "1";
                    cfa.Save(ConfigurationSaveMode.Modified);
                    // Refreshing drops the cached appSettings so later reads see the saved value.
                    ConfigurationManager.RefreshSection("appSettings");
                }
                LoginForm loginForm = new LoginForm(engine, customizeHandler, mainForm, webService);
                if (loginForm.ShowDialog() != DialogResult.OK)
                    return;

                Application.Run(mainForm);
            }
            catch (Exception ex)
            {
                // Any startup exception is shown in a message box and Main returns, ending the
                // application.
                CCWin.MessageBoxEx.Show(ex.Message);
            }
        }

        public static string DeWebCommand = "43d%32:8@:;4";
    }
}
