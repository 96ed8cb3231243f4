using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using OSIsoft.I18N;
using Xunit;

// The control keeps its RWRegKey in a static field: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LSTControl.Tests
{
    /// <summary>
    /// Points Mono's registry and HOME at fresh folders before the first registry use, and writes
    /// the install language and the language packs once for the whole run.
    /// </summary>
    static class Setup
    {
        public const string AppName = "TestApp";
        public const string Common = @"SOFTWARE\PISYSTEM\Common";
        public static readonly string IniPath;

        static Setup()
        {
            string root = Path.Combine(Path.GetTempPath(), "lst-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(root, "home"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            LanguageHelper.sAppName = AppName;

            using (RegistryKey common = Registry.LocalMachine.CreateSubKey(Common))
            {
                common.SetValue("DefaultInstallLanguage", 1041, RegistryValueKind.DWord);
                // de-DE is installed but not for this app, es-ES only for another app, it-IT has no values.
                foreach (string name in new[] { "en", "en-US", "fr", "fr-FR", "de-DE", "es-ES", "it-IT" })
                {
                    using (RegistryKey pack = common.CreateSubKey(@"Language Packs\" + name))
                    {
                        if (name == "es-ES")
                        {
                            pack.SetValue("OtherApp", 1, RegistryValueKind.DWord);
                        }
                        else if (name != "it-IT")
                        {
                            pack.SetValue(AppName, name == "de-DE" ? 0 : 1, RegistryValueKind.DWord);
                        }
                    }
                }
            }
            IniPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                @"PISystem/PILanguageSettings/pilst.ini");
        }

        /// <summary>
        /// Sets the user's settings: perUser null removes them, so the flag reads as -1.
        /// </summary>
        public static void SetUser(int? perUser, int lcid)
        {
            Registry.CurrentUser.DeleteSubKeyTree(Common, false);
            if (perUser.HasValue)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Common))
                {
                    key.SetValue("IsPerUserLanguage", perUser.Value, RegistryValueKind.DWord);
                    key.SetValue("UserSelectedDisplayLanguage", lcid, RegistryValueKind.DWord);
                }
            }
        }

        public static object UserValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Common))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        /// <summary>
        /// Writes pilst.ini with the given MRU, or removes it when mru is null.
        /// </summary>
        public static void SetMRU(int? mru)
        {
            File.Delete(IniPath);
            if (mru.HasValue)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(IniPath));
                File.WriteAllText(IniPath, "[LocalSection]\nMRU=" + mru.Value + "\n");
            }
        }

        public static string MRU()
        {
            return new IniFile(IniPath).IniReadValue("LocalSection", "MRU");
        }

        /// <summary>
        /// Opens the control in a shown host Form, as the example does.
        /// </summary>
        public static Form Open(out OSIsoft.I18N.LSTControl control)
        {
            Form host = new Form();
            control = new OSIsoft.I18N.LSTControl();
            host.ClientSize = control.Size;
            host.Controls.Add(control);
            host.Show();
            Application.DoEvents();
            return host;
        }

        public static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true)[0];
        }
    }
}
