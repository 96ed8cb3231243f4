/*
 * Drives LSTControl through a shown host Form for each scenario. Setup first writes the user's
 * registry values, pilst.ini's MRU and the UI_LANGID variable, and then Open builds the Form. The
 * test reads or changes named child controls, clicks OK or Cancel, and checks what reached the
 * registry and the ini file. The registry, the ini file and environment variables are shared by
 * the whole process, so each test sets all of its inputs first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LSTControl.Tests
{
    /// <summary>
    /// The jobs of the control, each through a shown host Form as the example joins it.
    /// </summary>
    public class LSTControlTests
    {
        /// <summary>
        /// Gives the culture's native display name, which is the text the combo lists and the radio
        /// buttons show in brackets.
        /// </summary>
        static string Native(string name)
        {
            return new CultureInfo(name).NativeName;
        }

        [Fact]
        public void OpenNamesTheInstallLanguageAndListsThePacksForTheApp()
        {
            Setup.SetUser(0, 1041);
            Setup.SetMRU(0);
            Environment.SetEnvironmentVariable("UI_LANGID", null);
            OSIsoft.I18N.LSTControl control;
            using (Setup.Open(out control))
            {
                // The install option names the machine's DefaultInstallLanguage, 1041, as Setup
                // wrote it.
                Assert.EndsWith("[ " + new CultureInfo(1041).NativeName + " ]", Setup.Find<RadioButton>(control, "radioBtn_Install").Text);
                ComboBox combo = Setup.Find<ComboBox>(control, "COMB_SelectedLang");
                // Only packs marked non-zero for TestApp appear: de-DE is marked 0, es-ES is
                // marked only for another app, and it-IT has no values.
                Assert.Equal(new[] { Native("en"), Native("en-US"), Native("fr"), Native("fr-FR") }, combo.Items.Cast<string>());
                // MRU 0 selects the install option, so the language list stays disabled.
                Assert.False(combo.Enabled);
                RadioButton windows = Setup.Find<RadioButton>(control, "radioBtn_Windows");
                Assert.True(windows.Enabled);
                Assert.EndsWith("[ " + Native("en-US") + " ]", windows.Text);
            }
        }

        /// <summary>
        /// One test in this order, since a parent fallback sets RWRegKey.IsParent for the process.
        /// </summary>
        [Fact]
        public void WindowsOptionFollowsTheUILanguageAndOKStoresIt()
        {
            Setup.SetUser(0, 1041);
            Setup.SetMRU(0);
            OSIsoft.I18N.LSTControl control;

            // Its own pack is installed.
            Environment.SetEnvironmentVariable("UI_LANGID", "1036");
            // UI_LANGID is given in decimal here and in hex below; both resolve to a culture whose
            // pack decides whether the Windows option is offered.
            using (Form host = Setup.Open(out control))
            {
                RadioButton windows = Setup.Find<RadioButton>(control, "radioBtn_Windows");
                Assert.True(windows.Enabled);
                Assert.EndsWith("[ " + Native("fr-FR") + " ]", windows.Text);
                windows.Checked = true;
                Setup.Find<Button>(control, "btnOK").PerformClick();
                // OK closes the host Form, so the using block only disposes a Form that is already
                // disposed.
                Assert.True(host.IsDisposed);
            }
            Assert.Equal(1, Setup.UserValue("IsPerUserLanguage"));
            Assert.Equal(1036, Setup.UserValue("UserSelectedDisplayLanguage"));
            // Choosing the Windows option stores MRU 1, beside 0 for install and 2 for preferred
            // in the other tests.
            Assert.Equal("1", Setup.MRU());

            // Only its parent's pack is installed: fr-CA falls back to fr.
            Environment.SetEnvironmentVariable("UI_LANGID", "0x0C0C");
            using (Form host = Setup.Open(out control))
            {
                RadioButton windows = Setup.Find<RadioButton>(control, "radioBtn_Windows");
                // It is checked without a click, because the MRU of 1 written by the previous OK
                // selects the Windows option.
                Assert.True(windows.Checked);
                Assert.True(windows.Enabled);
                Assert.EndsWith("[ " + Native("fr") + " ]", windows.Text);
                Setup.Find<Button>(control, "btnOK").PerformClick();
                Assert.True(host.IsDisposed);
            }
            // The stored LCID is the parent's, not the one UI_LANGID named.
            Assert.Equal(new CultureInfo("fr").LCID, Setup.UserValue("UserSelectedDisplayLanguage"));

            // Neither is installed.
            Environment.SetEnvironmentVariable("UI_LANGID", "1049");
            using (Setup.Open(out control))
            {
                // This language and its parent have no pack, so the option is disabled.
                Assert.False(Setup.Find<RadioButton>(control, "radioBtn_Windows").Enabled);
            }
            // The variable is process-wide, and clearing it keeps later tests from seeing 1049.
            Environment.SetEnvironmentVariable("UI_LANGID", null);
        }

        [Fact]
        public void MRUChoosesTheOptionAndAMissingIniStartsAtZero()
        {
            Setup.SetUser(0, 1041);
            OSIsoft.I18N.LSTControl control;

            Setup.SetMRU(2);
            using (Setup.Open(out control))
            {
                // MRU 2 selects the preferred option, which enables the language list.
                Assert.True(Setup.Find<RadioButton>(control, "radioBtn_Preferred").Checked);
                Assert.True(Setup.Find<ComboBox>(control, "COMB_SelectedLang").Enabled);
            }

            Setup.SetMRU(null);
            using (Setup.Open(out control))
            {
                Assert.True(Setup.Find<RadioButton>(control, "radioBtn_Install").Checked);
                Assert.False(Setup.Find<ComboBox>(control, "COMB_SelectedLang").Enabled);
            }
            // Setup.MRU reads the file directly and would throw if it were absent, so this also
            // shows that opening the control wrote pilst.ini with MRU 0.
            Assert.Equal("0", Setup.MRU());
        }

        [Fact]
        public void AlertShowsForAPreferredLanguageOtherThanTheOneInEffect()
        {
            Setup.SetUser(1, 1036);
            Setup.SetMRU(2);
            OSIsoft.I18N.LSTControl control;
            using (Setup.Open(out control))
            {
                ComboBox combo = Setup.Find<ComboBox>(control, "COMB_SelectedLang");
                Label alert = Setup.Find<Label>(control, "lbl_alert");
                // In per-user mode with 1036 stored, the combo starts at that language, and since
                // it is the one in effect no alert shows.
                Assert.Equal(Native("fr-FR"), combo.SelectedItem);
                Assert.False(alert.Visible);
                combo.SelectedItem = Native("en");
                // Picking any other language shows the alert, and going back to the one in effect
                // hides it again.
                Assert.True(alert.Visible);
                combo.SelectedItem = Native("fr-FR");
                Assert.False(alert.Visible);
            }
        }

        [Fact]
        public void OKWithPreferredStoresTheChosenLanguageAndClosesTheHost()
        {
            Setup.SetUser(0, 1041);
            Setup.SetMRU(0);
            OSIsoft.I18N.LSTControl control;
            using (Form host = Setup.Open(out control))
            {
                Setup.Find<RadioButton>(control, "radioBtn_Preferred").Checked = true;
                Setup.Find<ComboBox>(control, "COMB_SelectedLang").SelectedItem = Native("fr-FR");
                // OK switches to per-user mode and stores the LCID of the combo's selection, 1036
                // for fr-FR.
                Setup.Find<Button>(control, "btnOK").PerformClick();
                Assert.True(host.IsDisposed);
            }
            Assert.Equal(1, Setup.UserValue("IsPerUserLanguage"));
            Assert.Equal(1036, Setup.UserValue("UserSelectedDisplayLanguage"));
            Assert.Equal("2", Setup.MRU());
        }

        [Fact]
        public void OKWithInstallReturnsToTheInstallLanguageAndClosesTheHost()
        {
            Setup.SetUser(1, 1036);
            Setup.SetMRU(2);
            OSIsoft.I18N.LSTControl control;
            using (Form host = Setup.Open(out control))
            {
                Setup.Find<RadioButton>(control, "radioBtn_Install").Checked = true;
                // Choosing install clears the per-user flag and copies the machine's install
                // language, 1041, into the user's value.
                Setup.Find<Button>(control, "btnOK").PerformClick();
                Assert.True(host.IsDisposed);
            }
            Assert.Equal(0, Setup.UserValue("IsPerUserLanguage"));
            Assert.Equal(1041, Setup.UserValue("UserSelectedDisplayLanguage"));
            Assert.Equal("0", Setup.MRU());
        }

        [Fact]
        public void CancelClosesTheHostAndWritesNothing()
        {
            Setup.SetUser(1, 1036);
            Setup.SetMRU(1);
            OSIsoft.I18N.LSTControl control;
            using (Form host = Setup.Open(out control))
            {
                Setup.Find<RadioButton>(control, "radioBtn_Preferred").Checked = true;
                Setup.Find<ComboBox>(control, "COMB_SelectedLang").SelectedItem = Native("en");
                // Cancel closes the host even after the selections changed, and the values set
                // above stay as they were.
                Setup.Find<Button>(control, "btnCancel").PerformClick();
                Assert.True(host.IsDisposed);
            }
            Assert.Equal(1, Setup.UserValue("IsPerUserLanguage"));
            Assert.Equal(1036, Setup.UserValue("UserSelectedDisplayLanguage"));
            Assert.Equal("1", Setup.MRU());
        }

        [Fact]
        public void TechSupportLinkStartsTheBrowserWithTheAddress()
        {
            string output = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("IEXPLORE_OUT", output);
            Setup.SetMRU(0);
            OSIsoft.I18N.LSTControl control;
            using (Setup.Open(out control))
            {
                LinkLabel link = Setup.Find<LinkLabel>(control, "linkLabel_techsupport");
                // OnLinkClicked is protected, so reflection raises LinkClicked for the first link
                // as a user click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            // GetTempFileName creates the file empty, so the loop polls up to 50 times at 100 ms,
            // about five seconds, until the started browser has written the address.
            for (int i = 0; i < 50 && File.ReadAllText(output) == ""; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("http://techsupport.example", File.ReadAllText(output).Trim());
        }
    }
}
