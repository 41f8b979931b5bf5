using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace TormeZa.My
{
    /// <summary>
    /// The VB application object: shows the login form first; the main menu ends the program.
    /// </summary>
    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterAllFormsClose;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = AppContainer.Forms.FrmLogin;
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            AppContainer.Application.Run(args);
        }
    }
}
