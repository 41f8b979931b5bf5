using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace TormeZa.My
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        private static object addedHandlerLockObject = new object();

        public MySettings()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (AppContainer.Application.SaveMySettingsOnExit)
            {
                MySettings.Default.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            AppContainer.Application.Shutdown += new ShutdownEventHandler(AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
            [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("http://203.0.113.10")]
        public string Servidor
        {
            get
            {
                return (string)this["Servidor"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("http://license.example")]
        public string ServidorLicenca
        {
            get
            {
                return (string)this["ServidorLicenca"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://licensing.vendor.example")]
        public string ServidorTroca
        {
            get
            {
                return (string)this["ServidorTroca"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://web.whatsapp.com/")]
        public string WhatsAppWeb
        {
            get
            {
                return (string)this["WhatsAppWeb"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://www.google.com.br/maps/")]
        public string GoogleMaps
        {
            get
            {
                return (string)this["GoogleMaps"];
            }
        }
    }
}
