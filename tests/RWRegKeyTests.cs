/*
 * Calls RWRegKey directly against the install language and packs that Setup wrote. It covers pack
 * filtering by app name, the pack list, how the user's mode and stored LCID decide whether the
 * language changed or an alert is due, and the locale conversions.
 */
using System.Collections;
using System.Linq;
using OSIsoft.I18N;
using Xunit;

namespace LSTControl.Tests
{
    /// <summary>
    /// RWRegKey's rules that the control's jobs rest on, read from the packs that Setup writes.
    /// </summary>
    public class RWRegKeyTests
    {
        /// <summary>
        /// xUnit builds a new test class for each test, so each test gets its own RWRegKey.
        /// </summary>
        RWRegKey regKey = new RWRegKey();

        [Fact]
        public void IsLanguagePackAvailableChecksTheAppOnlyWhenItIsNamed()
        {
            Setup.SetUser(0, 1041);
            // fr-FR is marked 1 for TestApp, de-DE is marked 0, es-ES has only another app's
            // value, and ru-RU has no pack.
            Assert.True(regKey.IsLanguagePackAvailable("fr-FR"));
            Assert.False(regKey.IsLanguagePackAvailable("de-DE"));
            Assert.False(regKey.IsLanguagePackAvailable("es-ES"));
            Assert.False(regKey.IsLanguagePackAvailable("ru-RU"));

            LanguageHelper.sAppName = null;
            try
            {
                // With no name, de-DE and es-ES pass despite their values, while it-IT, which has
                // no values, still fails.
                Assert.True(regKey.IsLanguagePackAvailable("de-DE"));
                Assert.True(regKey.IsLanguagePackAvailable("es-ES"));
                Assert.False(regKey.IsLanguagePackAvailable("it-IT"));
            }
            finally
            {
                // sAppName is static and read by every test, so it is restored even when an assert
                // fails.
                LanguageHelper.sAppName = Setup.AppName;
            }
        }

        [Fact]
        public void GetInstalledLanguageListGivesEveryPackAsACultureName()
        {
            Setup.SetUser(0, 1041);
            ArrayList packs = new ArrayList();
            Assert.True(regKey.GetInstalledLanguageList(packs));
            // Every pack key is listed whatever its values hold, and sorting keeps the check free
            // of the enumeration order.
            Assert.Equal(new[] { "de-DE", "en", "en-US", "es-ES", "fr", "fr-FR", "it-IT" }, packs.Cast<string>().OrderBy(name => name));
        }

        [Fact]
        public void TheUserModeDecidesChangeAndAlert()
        {
            // No user settings: the flag reads as -1.
            Setup.SetUser(null, 0);
            Assert.True(regKey.IsLanguageChanged());
            Assert.True(regKey.IsLanguageChanged(9));
            Assert.False(regKey.activeAlertMessage());
            Assert.False(regKey.activeAlertMessage(9));
            Assert.True(regKey.activeAlertMessage(1036));

            // Per machine: the install language, 1041, is in effect.
            Setup.SetUser(0, 1036);
            // In per-machine mode with install language 1041, the stored 1036 is ignored, and
            // asking about 1036 reports a change because it differs from 1041.
            Assert.False(regKey.IsLanguageChanged());
            Assert.True(regKey.IsLanguageChanged(1036));
            Assert.False(regKey.activeAlertMessage());
            Assert.False(regKey.activeAlertMessage(1041));
            Assert.True(regKey.activeAlertMessage(1036));

            // Per user: the stored language is in effect.
            Setup.SetUser(1, 1036);
            Assert.True(regKey.IsLanguageChanged());
            Assert.False(regKey.IsLanguageChanged(1036));
            Assert.True(regKey.IsLanguageChanged(1041));
            // An alert is due here because the stored 1036 differs from the install language; with
            // 1041 stored it is not.
            Assert.True(regKey.activeAlertMessage());
            Assert.False(regKey.activeAlertMessage(1036));
            Assert.True(regKey.activeAlertMessage(1041));
            Setup.SetUser(1, 1041);
            Assert.False(regKey.activeAlertMessage());
        }

        [Fact]
        public void WindowsAPIConversionsAcceptKnownLocalesOnly()
        {
            Assert.True(regKey.WP_IsValidLocale(12));
            Assert.False(regKey.WP_IsValidLocale(12345));
            // Name checks ignore case, and unknown inputs give null for a name and 0 for an LCID.
            Assert.True(regKey.WP_IsValidLocaleName("FR-fr"));
            Assert.False(regKey.WP_IsValidLocaleName("xx-bogus"));
            Assert.Equal("fr-FR", regKey.WP_LCIDToLocaleName(1036, 0));
            Assert.Null(regKey.WP_LCIDToLocaleName(12345, 0));
            Assert.Equal(1036, regKey.WP_LocaleNameToLCID("fr-FR", 0));
            Assert.Equal(0, regKey.WP_LocaleNameToLCID("xx-bogus", 0));
        }
    }
}
