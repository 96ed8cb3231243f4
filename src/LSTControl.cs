/*
 * Builds a WinForms user control for choosing the UI language that applications use: the language
 * set at install, the Windows user UI language, or a preferred language picked from installed
 * language packs. The constructor labels the three radio buttons and fills the combo box from the
 * shared static RegKey, whose culture-name and native-name lists are later used to map a combo
 * entry back to a culture. The last chosen option is kept as an MRU number in a per-user ini file
 * and restored at startup. Radio and combo handlers switch the combo on or off and show or hide an
 * alert label. OK writes the chosen LCID through RegKey, records the MRU and closes the host;
 * Cancel only closes it.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using OSIsoft.I18N.Properties;

namespace OSIsoft.I18N
{
    public partial class LSTControl : UserControl
    {
        /// <summary>
        /// Static, so its lists and its IsParent flag are shared by every LSTControl in the
        /// process. LabelCOMB_SelectedLang fills cultureNameList and LabelRadioBtn_Windows sets
        /// IsParent, and the handlers and btnOK_Click read them later.
        /// </summary>
        private static RWRegKey RegKey = new RWRegKey();
        
      
        public LSTControl()
        {
            // Creates the controls, wires the handlers and applies the localized resource texts.
            // The Label methods append to those texts, so they must run after it.
            InitializeComponent();
            InitializeResource();
            InitializeUI();          
            // Must follow InitializeUI, because IniMRULanguage reads radioBtn_Windows.Enabled,
            // which LabelRadioBtn_Windows sets. Checking a button there fires the CheckedChanged
            // handlers, which set the combo's Enabled state and the alert.
            IniMRULanguage();
        }
        
        

        void InitializeUI()
        {
            LabelRadioBtn_Install();
            LabelCOMB_SelectedLang();
            LabelRadioBtn_Windows();
        }

        void InitializeResource()
        {
            richTextBoxCopyRight.Text = NonTranslatable.OSISOFT_COPY_RIGHT;
            lblTitle.Text = NonTranslatable.PI_LST_TITLE;
        }

        /// <summary>
        /// Appends the install language's native name in brackets to the resource text. For
        /// example, a text "Install" with a French install LCID becomes "Install [ français ]". An
        /// LCID that WP_IsValidLocale rejects shows English's native name instead.
        /// </summary>
        void LabelRadioBtn_Install()
        {
            string UILanguageNativeName = "";
            CultureInfo culture = new CultureInfo("en", false);
            int installLanguage = RegKey.GetInstallLanguage();
            if (RegKey.WP_IsValidLocale(installLanguage))
            {
                culture = new CultureInfo(installLanguage, false);
                UILanguageNativeName = culture.NativeName;
            }
            else
            {
                culture = new CultureInfo("en", false);
                UILanguageNativeName = culture.NativeName;
            }
            radioBtn_Install.Text = radioBtn_Install.Text + " [ " + UILanguageNativeName + " ]";
        }


        /// <summary>
        /// Fills the combo with the native names of languages that RegKey lists and that have a
        /// language pack, then preselects one. Afterwards cultureNameList holds culture names such
        /// as "de", and InstalledLanguageList holds the sorted native names shown. The two lists
        /// are not index-aligned, so later code finds a culture by comparing NativeName strings.
        /// </summary>
        void LabelCOMB_SelectedLang()
        {
           string UILanguageNativeName = "";
                  
            CultureInfo culture = new CultureInfo("en", false);
           
            
            /// the check will be done only when the LSTKey is present.
            /// this is to avoid i18n failures in cases when the apps does not use this feature.
            if (RegKey.GetInstalledLanguageList(RegKey.InstalledLanguageList))
            {
                // Walks every .NET culture and keeps the names that are in InstalledLanguageList
                // and whose pack is available. The resulting order follows GetCultures, not the
                // registry list.
                foreach (CultureInfo ci in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
                {
                    UILanguageNativeName = ci.Name;

                    if (RegKey.InstalledLanguageList.Contains(UILanguageNativeName) && RegKey.IsLanguagePackAvailable(UILanguageNativeName))
                    {
                        RegKey.cultureNameList.Add(UILanguageNativeName);
                    }
                }

                /// zh-Hxxx not listed in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);
                UILanguageNativeName = "zh-Hans";
                // The Contains test on cultureNameList keeps the name from being added twice if
                // GetCultures did return it.
                if ((RegKey.InstalledLanguageList.Contains(UILanguageNativeName) && (!RegKey.cultureNameList.Contains(UILanguageNativeName)) && RegKey.IsLanguagePackAvailable(UILanguageNativeName)))
                {
                    RegKey.cultureNameList.Add(UILanguageNativeName);
                }

                UILanguageNativeName = "zh-Hant";
                if ((RegKey.InstalledLanguageList.Contains(UILanguageNativeName)) && (!RegKey.cultureNameList.Contains(UILanguageNativeName)) && RegKey.IsLanguagePackAvailable(UILanguageNativeName))
                {
                    RegKey.cultureNameList.Add(UILanguageNativeName);
                }

                RegKey.cultureNameList.TrimToSize();

                // The list is reused: from here on it holds native display names instead of
                // culture names. Names that fail WP_IsValidLocaleName stay in cultureNameList but
                // are not shown in the combo.
                RegKey.InstalledLanguageList.Clear();

                foreach (string cultureName in RegKey.cultureNameList)
                {
                    if (RegKey.WP_IsValidLocaleName(cultureName))
                    {
                        culture = new CultureInfo(cultureName, false);
                        UILanguageNativeName = culture.NativeName;
                        // Two culture names with the same NativeName would give one combo entry,
                        // because this check drops the duplicate.
                        if (!RegKey.InstalledLanguageList.Contains(UILanguageNativeName))
                        {
                            RegKey.InstalledLanguageList.Add(UILanguageNativeName);
                        }
                    }
                }
                RegKey.InstalledLanguageList.TrimToSize();
                RegKey.InstalledLanguageList.Sort();

                foreach (string uiLanguageNativeName in RegKey.InstalledLanguageList)
                {
                    COMB_SelectedLang.Items.Add(uiLanguageNativeName);
                }

                // English always goes to position 0 of the combo. When "en" was not found, it is
                // also added to both lists, so the name lookups in
                // COMB_SelectedLang_SelectionChangeCheck and btnOK_Click can resolve it.
                if (!RegKey.cultureNameList.Contains("en"))
                {
                    culture = new CultureInfo("en", false);
                    UILanguageNativeName = culture.NativeName;
                    COMB_SelectedLang.Items.Insert(0, UILanguageNativeName);
                    RegKey.InstalledLanguageList.Insert(0, UILanguageNativeName);
                    RegKey.cultureNameList.Insert(0, "en");
                }
                else
                {
                    /// place EN on the top, under <Preferred>
                    culture = new CultureInfo("en", false);
                    UILanguageNativeName = culture.NativeName;
                    // Remove does nothing when the name is absent, so Insert still puts it at the
                    // top.
                    COMB_SelectedLang.Items.Remove(UILanguageNativeName);
                    COMB_SelectedLang.Items.Insert(0, UILanguageNativeName);
                }

                // Resulting order, for example: English, then English (United States), then the
                // remaining names in sorted order.
                if (RegKey.cultureNameList.Contains("en-US"))
                {
                    /// place en-US at the second place.
                    culture = new CultureInfo("en-US", false);
                    UILanguageNativeName = culture.NativeName;
                    COMB_SelectedLang.Items.Remove(UILanguageNativeName);
                    COMB_SelectedLang.Items.Insert(1, UILanguageNativeName);
                }
            }
            else
            {
                // Without the registry list, English is the only choice.
                culture = new CultureInfo("en", false);
                UILanguageNativeName = culture.NativeName;
                COMB_SelectedLang.Items.Insert(0, UILanguageNativeName);
                RegKey.InstalledLanguageList.Insert(0, UILanguageNativeName);
                RegKey.cultureNameList.Insert(0, "en");
            }


            int isPerUserLanguage = RegKey.ReadValueOfIsPerUserLanguage();
            int uiLanguage = RegKey.GetValueOfUILanguage();
            int installLanguage = RegKey.GetInstallLanguage();

            culture = new CultureInfo("en", false);
         

            // The values -1 and 0 take the same path: select the install language, otherwise
            // English.
            if (isPerUserLanguage == -1)
            {
                if (RegKey.WP_IsValidLocale(installLanguage))
                {
                    culture = new CultureInfo(installLanguage, false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;

                }
                else
                {
                    culture = new CultureInfo("en", false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;
                               }
            }
            else if (isPerUserLanguage == 0)
            {
                if (RegKey.WP_IsValidLocale(installLanguage))
                {
                    culture = new CultureInfo(installLanguage, false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;

                }
                else
                {
                    culture = new CultureInfo("en", false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;
                }
            }
            else
            {
                // Any other value prefers the stored UI language, then the install language, then
                // English. Setting SelectedItem raises SelectedIndexChanged and runs
                // COMB_SelectedLang_SelectionChangeCheck, which does nothing while the combo is
                // disabled.
                if (RegKey.WP_IsValidLocale(uiLanguage))
                {
                    culture = new CultureInfo(uiLanguage, false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;

                }
                else if (RegKey.WP_IsValidLocale(installLanguage))
                {
                    culture = new CultureInfo(installLanguage, false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;
                }
                else
                {
                    culture = new CultureInfo("en", false);
                    COMB_SelectedLang.SelectedItem = culture.NativeName;
                }
            }           
        }

        /// <summary>
        /// Returns the current user's UI language identifier, which this control passes to
        /// CultureInfo and RegKey as an LCID.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        static extern Int16 GetUserDefaultUILanguage();

        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        static extern Int16 GetSystemDefaultUILanguage();

        /// <summary>
        /// Sets the Windows radio button's label and Enabled state from the user's UI language and
        /// the installed packs. It sets RegKey.IsParent when the parent culture's pack stands in
        /// for a specific one. Example: fr-CA with only an "fr" pack gives "[ français ]", Enabled
        /// true and IsParent true; with neither pack the button is disabled.
        /// </summary>
        void LabelRadioBtn_Windows()
        {
            int systemUILanguageID = 0;
            string UILanguageNativeName = "";

            CultureInfo culture = new CultureInfo("en", false);

           
            systemUILanguageID = GetUserDefaultUILanguage();


            // An identifier that WP_IsValidLocale rejects is replaced by English's LCID, so the
            // CultureInfo below is built from a checked value.
            if (RegKey.WP_IsValidLocale(systemUILanguageID))
            {
                culture = new CultureInfo(systemUILanguageID, false);
                UILanguageNativeName = culture.NativeName;
            }
            else
            {
                culture = new CultureInfo("en", false);
                UILanguageNativeName = culture.NativeName;
                systemUILanguageID = culture.LCID;
            }

            CultureInfo win32LanguageCulture = new CultureInfo(systemUILanguageID, false);

            UILanguageNativeName = win32LanguageCulture.NativeName;

            // Every English path enables the button. A specific English culture without its own
            // pack shows the parent's name without checking for a parent pack.
            if (win32LanguageCulture.TwoLetterISOLanguageName == "en")
            {
                /// win32 language is EN
                if (win32LanguageCulture.IsNeutralCulture)
                {
                    /// EN itself is netural
                    radioBtn_Windows.Enabled = true;
                }
                else
                {
                    if (RegKey.IsInstalledLanguagePack(win32LanguageCulture.Name))
                    {
                        /// Language Pack specific is installed
                        radioBtn_Windows.Enabled = true;
                    }
                    else
                    {
                        /// Language Pack specific is NOT installed
                        /// prepare the parent
                        UILanguageNativeName = win32LanguageCulture.Parent.NativeName;
                        radioBtn_Windows.Enabled = true;
                        // This method only ever sets IsParent to true.
                        // radioBtn_Windows_CheckedChanged and btnOK_Click read it to choose the
                        // parent LCID.
                        RegKey.IsParent = true;
                    }
                }
            }
            else
            {
                // win32 lanauge is not EN
                if (win32LanguageCulture.IsNeutralCulture)
                {
                    if (RegKey.IsInstalledLanguagePack(win32LanguageCulture.Name))
                    {
                        /// Language Pack specific is installed
                        radioBtn_Windows.Enabled = true;
                    }
                    else
                    {
                        /// the app does not have the LP installed
                        radioBtn_Windows.Enabled = false;
                    }
                }
                else
                {
                    if (RegKey.IsInstalledLanguagePack(win32LanguageCulture.Name))
                    {
                        /// Language Pack specified is installed
                        radioBtn_Windows.Enabled = true;

                    }
                    else
                    {
                        /// Language Pack specified is NOT installed -- check parent
                        if (RegKey.IsInstalledLanguagePack(win32LanguageCulture.Parent.Name))
                        {
                            UILanguageNativeName = win32LanguageCulture.Parent.NativeName;
                            radioBtn_Windows.Enabled = true;
                            RegKey.IsParent = true;
                        }
                        else
                        {
                            radioBtn_Windows.Enabled = false;
                        }
                    }
                }
            }

           // As with the install label, the name is appended to the existing resource text.
           radioBtn_Windows.Text = radioBtn_Windows.Text + " [ " + UILanguageNativeName + " ]";

        }

        /// <summary>
        /// Restores the last option from the ini MRU value: 0 is install, 1 is Windows, 2 is
        /// preferred, and any other number is install.
        /// </summary>
        void IniMRULanguage()
        {
            string MRU = IniFileReadValue("LocalSection", "MRU");

            int iMRU = 0;
            if (MRU != "")
            {
                // An empty value counts as 0. Text that is not an integer makes int.Parse throw
                // out of the constructor.
                iMRU = int.Parse(MRU);
            }

            switch (iMRU)
            {
                case 0:
                    radioBtn_Install.Checked = true;
                    break;
                case 1:
                    // The Windows option stays unchecked when setup disabled it for a missing
                    // language pack, and the install option is used instead.
                    if (radioBtn_Windows.Enabled)
                    {
                        radioBtn_Windows.Checked = true;
                    }
                    else
                    {
                        radioBtn_Install.Checked = true;
                    }
                    break;
                case 2:
                    radioBtn_Preferred.Checked = true;
                    break;
                default:
                    radioBtn_Install.Checked = true;
                    break;
            }            
        }

       

        /// <summary>
        /// The handler does not test Checked, so it also runs when the button is being unchecked.
        /// It turns the combo off and refreshes the alert.
        /// </summary>
        private void radioBtn_Install_CheckedChanged(object sender, EventArgs e)
        {
            if (COMB_SelectedLang.Enabled == true)
            {
                COMB_SelectedLang.Enabled = false;
            }

            radioBtn_Install_Check();

        }

        void radioBtn_Install_Check()
        {
            // The overload without arguments decides the alert for the install choice; the other
            // two options use the LCID overload.
            if (RegKey.activeAlertMessage())
            {
                lbl_alert.Visible = true;
            }
            else
            {
                lbl_alert.Visible = false;
            }
        }

        /// <summary>
        /// Computes the same LCID that btnOK_Click stores for the Windows option, so the two rules
        /// must stay in step. A neutral culture uses its own LCID; a specific one uses its parent's
        /// LCID when LabelRadioBtn_Windows set IsParent.
        /// </summary>
        private void radioBtn_Windows_CheckedChanged(object sender, EventArgs e)
        {
            int systemUILang = GetUserDefaultUILanguage();

            CultureInfo culture = new CultureInfo(systemUILang, false);

            if (COMB_SelectedLang.Enabled == true)
            {
                COMB_SelectedLang.Enabled = false;
            }

            if (culture.IsNeutralCulture)
            {
                systemUILang = culture.LCID;
            }
            else
            {
                if (RegKey.IsParent == true)
                {
                    systemUILang = culture.Parent.LCID;                  
                }
                else
                {
                    systemUILang = culture.LCID;
                }
            }

            if (RegKey.activeAlertMessage(systemUILang))
            {
                lbl_alert.Visible = true;
            }
            else
            {
                lbl_alert.Visible = false;
            }
        }

        /// <summary>
        /// Enables the combo on any Checked change, then hides the alert and recomputes it from the
        /// current combo selection.
        /// </summary>
        private void radioBtn_Preferred_CheckedChanged(object sender, EventArgs e)
        {          
            COMB_SelectedLang.Enabled = true;

            if (lbl_alert.Visible == true)
            {
                lbl_alert.Visible = false;
            }
            COMB_SelectedLang_SelectionChangeCheck();
           

        }

        /// <summary>
        /// Maps the selected native name back to an LCID by scanning cultureNameList and comparing
        /// each culture's NativeName. With no match, for example when nothing is selected, the
        /// English LCID is kept. While the combo is disabled, the alert is left untouched.
        /// </summary>
        void COMB_SelectedLang_SelectionChangeCheck()
        {
            CultureInfo culture = new CultureInfo("en", false);
            int UILanguageCode = culture.LCID;
            const int LOCALE_NEUTRAL = 0x00000000;

            string UILanguageNativeName = RegKey.WP_LCIDToLocaleName(UILanguageCode, LOCALE_NEUTRAL);

            if (COMB_SelectedLang.Enabled == true)
            {
                foreach (string cultureName in RegKey.cultureNameList)
                {

                    culture = new CultureInfo(cultureName, false);
                    UILanguageNativeName = culture.NativeName;


                    if (UILanguageNativeName == (string)(COMB_SelectedLang.SelectedItem))
                    {
                        UILanguageCode = culture.LCID;
                        break;
                    }
                }

                if (RegKey.activeAlertMessage(UILanguageCode))
                {
                    lbl_alert.Visible = true;
                }
                else
                {
                    lbl_alert.Visible = false;
                }
            }
        }

        /// <summary>
        /// Saves the chosen option and closes the host. The MRU number written is 0 for install, 1
        /// for Windows and 2 for preferred.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CultureInfo culture = new CultureInfo("en", false);
            int UILanguageCode = culture.LCID;
            int MRU = 0;

            if (radioBtn_Install.Checked == true)
            {
                MRU = 0;
                // The install option calls the overloads without an LCID, writes MRU 0 and returns
                // early, skipping the shared registry step below.
                if (RegKey.IsLanguageChanged())
                {
                    RegKey.SetUserRegistryKey();
                }
                
                IniFileWriteValue(MRU);
                
                /// ** To close the HOST dialog once user clicks on "OK" button. 
                /// This will eliminate the need for host apps to be dependant on the extender class
                /// **
                this.Parent.Dispose();
                // The Parent.Dispose call above needs a non-null Parent, so the control must sit
                // in a host container.
                this.Dispose();
                return;
            }
            else if (radioBtn_Windows.Checked == true)
            {
                MRU = 1;
                // Uses the same parent-or-own LCID rule as radioBtn_Windows_CheckedChanged.
                UILanguageCode = GetUserDefaultUILanguage();

                culture = new CultureInfo(UILanguageCode, false);

                if (culture.IsNeutralCulture)
                {/// a platform supplied LP would be set as Specific/whole culture anyway.
                    UILanguageCode = culture.LCID;
                }
                else
                {
                    if (RegKey.IsParent == true)
                    {
                        UILanguageCode = culture.Parent.LCID;                       
                    }
                    else
                    {
                        UILanguageCode = culture.LCID;
                    }
                }
            }
            else if (radioBtn_Preferred.Checked == true)
            {
                MRU = 2;
                string uiLanguageNativeName;

                // Matches the combo's Text, not SelectedItem, against each culture's native name;
                // if nothing matches, the English LCID from the top of the method is used.
                foreach (string cultureName in RegKey.cultureNameList)
                {
                    culture = new CultureInfo(cultureName, false);
                    uiLanguageNativeName = culture.NativeName;

                    if (uiLanguageNativeName == COMB_SelectedLang.Text)
                    {
                        UILanguageCode = culture.LCID;
                        break;
                    }
                }

            }
            else
            {
                MRU = 0;/// default
            }

            // The registry is written only for an LCID that WP_IsValidLocale accepts and that
            // IsLanguageChanged reports as different from the stored one.
            if (RegKey.WP_IsValidLocale(UILanguageCode))
            {
                if (RegKey.IsLanguageChanged(UILanguageCode))
                {
                    RegKey.SetUserRegistryKey(UILanguageCode);
                }
            }


            // The MRU is recorded even when the registry was left unchanged.
            IniFileWriteValue(MRU);

            /// ** To close the HOST dialog once user clicks on "OK" button. 
            /// This will eliminate the need for host apps to be dependant on the extender class
            /// **
            this.Parent.Dispose();
            this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            /// ** To close the HOST dialog once user clicks on "Cancel" button. 
            /// This will eliminate the need for host apps to be dependant on the extender class
            /// **
            this.Parent.Dispose();
            // Closes the host without touching the registry or the ini file, so the remembered
            // option stays as it was.
            this.Dispose();
        }

        /// <summary>
        /// The designer wires this to SelectedIndexChanged, so it runs on every index change,
        /// including the SelectedItem assignments in LabelCOMB_SelectedLang.
        /// </summary>
        private void COMB_SelectedLang_SelectionChangeCommitted(object sender, EventArgs e)
        {
            COMB_SelectedLang_SelectionChangeCheck();          
            
        }
             
        private void linkLabel_techsupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts Internet Explorer with the support address as its argument; Process.Start
            // throws if the executable cannot be started.
            ProcessStartInfo psi = new ProcessStartInfo("IExplore.exe");
            psi.Arguments = "http://techsupport.example";
            Process.Start(psi);

        }


        /// <summary>
        /// This function defines the location for the LST control ini file, PILST.ini
        /// </summary>
        /// <returns>
        /// A string defining the local path of LST control ini file
        /// </returns>
        string IniFilePath()
        {
            // Get the main application data directory from which we will construct our full path.
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The complete path is the application data path plus the path to our settings directory and the LST control Ini filename.
            string fileLocation = Path.Combine(appDataPath, "PISystem");
            // The full path is the current user's roaming AppData folder, then
            // PISystem\PILanguageSettings\pilst.ini.
            fileLocation = Path.Combine(fileLocation, "PILanguageSettings");
            // CreateDirectory returns quietly when the folder exists. It is outside the try, so
            // its exceptions reach the caller.
            Directory.CreateDirectory(fileLocation);

            string LSTFileName = "pilst.ini";
            fileLocation = Path.Combine(fileLocation, LSTFileName);
            try
            {
                // On first use, an empty file is created and seeded with defaults, including MRU
                // 0, so a new user starts on the install option.
                if (!File.Exists(fileLocation))
                {
                    using (FileStream fs = File.Create(fileLocation))
                    {
                        fs.Close();
                    }

               

                    IniFile ini = new IniFile(fileLocation);
                    ini.IniWriteValue("GlobalSection", "Culture00", "Neutral");
                    ini.IniWriteValue("GlobalSection", "Culture01", "Specific");
                    ini.IniWriteValue("LocalSection", "MRU", "0");
                }
            }
            catch (IOException)
            {
                //File Creation Failed
            }         

            // The path is returned even if seeding threw an IOException.
            return fileLocation;
        }

        /// <summary>
        /// This function updates the last known state of radio button selection to the LST conrol into a ini file
        /// </summary>
        /// <param name="iFlag">
        /// iFlag takes on an integer value which signifies the new state which needs to be written into the ini file
        /// </param>
        void IniFileWriteValue(int iFlag)
        {
            // btnOK_Click passes only 0, 1 or 2, matching the switch in IniMRULanguage.
            string iniFileValue = iFlag.ToString();

            // Every call goes through IniFilePath, so the folder and the seeded file exist before
            // the write.
            string fileLocation = IniFilePath();

            try
            {
                IniFile ini = new IniFile(fileLocation);

                // An IOException is ignored, so a failed write loses only the remembered option.
                ini.IniWriteValue("LocalSection", "MRU", iniFileValue);
            }
            catch (IOException)
            {
                //File Write Failed
            }
        }

        /// <summary>
        /// This function reads the value from the ini catered with corresponding section name and keyname
        /// </summary>
        /// <param name="SectionName">
        /// A string specifying the section name used to group common sets of key names with similar group function
        /// </param>
        /// <param name="KeyName">
        /// A string specifying the unique key name needed to identify the value assigned against that key
        /// </param>
        /// <returns>
        /// A string value against the section name and key name
        /// </returns>
        string IniFileReadValue(string SectionName, string KeyName)
        {
            // Stays "" when an IOException occurs; IniMRULanguage treats "" as 0.
            string fileValue = "";

            // Reading also goes through IniFilePath, so the first read creates and seeds the file.
            string fileLocation = IniFilePath();

            try
            {
                IniFile ini = new IniFile(fileLocation);

                fileValue = ini.IniReadValue(SectionName, KeyName);
            }
            catch (IOException)
            {
                //File Read Failed
            }

            return fileValue;
        }

        /// <summary>
        /// This function is a helper function used to display an IEnumerable collection passed as the parameter
        /// </summary>
        /// <param name="myList">
        /// The IEnumerable collection which needs to be displayed
        /// </param>
        public static void PrintValues(IEnumerable myList)
        {
            // Writes each element, each preceded by a tab, on one line, then a newline. An empty
            // collection gives just the newline, and a null argument throws at GetEnumerator.
            IEnumerator myEnumerator = myList.GetEnumerator();
            while (myEnumerator.MoveNext())
                Console.Write("\t{0}", myEnumerator.Current);
            Console.WriteLine();
        }
        private void lblVersion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this handler to LinkClicked; it does the same as
        /// linkLabel_techsupport_LinkClicked.
        /// </summary>
        private void linkLabel_techsupport_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo("IExplore.exe");
            psi.Arguments = "http://techsupport.example";
            Process.Start(psi);


        }

  }
}
