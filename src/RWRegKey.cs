using Microsoft.Win32;
using System;
using System.Windows.Forms ;
using System.Collections ;
using System.Globalization ;
using System.Security;
using System.Resources;
using System.Runtime.InteropServices;

namespace OSIsoft.I18N
{
#region IUILanguage

[GuidAttribute("dc347d33-57d7-3bdd-a77f-84e06b488376")]
	public interface GetUILanguage
	{
		int GetLanguageFromRegistry();

	}

	#endregion

#region IAppName

	[GuidAttribute("8733ed7a-5769-33c6-8a98-e2fab19b83c8")]
	public interface SetAppName
	{ 
		bool PassAppNameToLST();
	}

	#endregion

[GuidAttribute("253adc9f-6506-32d2-a98d-ea16c794f5ef")]
	public interface ShowPIlanguageSettingsTool
	{
		void InvokeMenuLanguageSettingsDialog();
	}

	/// <summary>
	/// Summary description for RWRegKey.
	/// </summary>
	public class RWRegKey
	{
		public ArrayList cultureNameList;

		public ArrayList InstalledLanguageList;

		public bool IsParent;

		String  sSubKey;            //在Windows 2000中的子键所在路径
		String  sPerUser;           //每机语言
		String	UILanguage;			//当前显示语言
		String	InstallLanguage;	//安装语言
		string  sSubLangPack;       //语言包所在路径

		public RWRegKey()
		{
			sSubKey=@"SOFTWARE\PISYSTEM\Common";
			sPerUser="IsPerUserLanguage";
			UILanguage="UserSelectedDisplayLanguage";
			InstallLanguage="DefaultInstallLanguage";
			sSubLangPack=@"\Language Packs\";

			cultureNameList = new ArrayList();

			InstalledLanguageList = new ArrayList();
			IsParent = false;
	
		}
		/// <summary>
		/// 将每机语言特征标志值写入注册表，缺省方式
		/// </summary>
		public bool SetUserRegistryKey()
		{				
			try
			{
				//open or create a registry key for the given path .
				RegistryKey rkKey = Registry.CurrentUser.CreateSubKey(sSubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
				if(rkKey !=null)
				{
					try
					{
						// 0 marks per-machine mode.
						rkKey.SetValue(sPerUser,0,RegistryValueKind.DWord);
						// Per-machine mode copies the machine-wide install language into the
						// user's display language, so later reads agree with it.
						rkKey.SetValue(UILanguage,GetInstallLanguage(),RegistryValueKind.DWord);
						return true;
					}
					catch(Exception )
					{	
					}
					finally
					{
						rkKey.Close();
					}
								
				}
			}
			catch( Exception )
			{
			}

			return false;
		}
		/// <summary>
		/// 将每机语言特征标志值写入注册表，每操作者选择语言方式
		/// </summary>
		public bool SetUserRegistryKey(int langid)
		{

			// The ID is written as given, with no check that it names a valid locale.


			try
			{
				//open or create a registry key for the given path .
				RegistryKey rkKey = Registry.CurrentUser.CreateSubKey(sSubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
				if(rkKey !=null)
				{
					try
					{
						// 1 marks per-user mode; IsLanguageChanged and activeAlertMessage read
						// this flag back.
						rkKey.SetValue(sPerUser,1,RegistryValueKind.DWord);
						rkKey.SetValue(UILanguage,langid,RegistryValueKind.DWord);
						return true;
					}
					catch(Exception )
					{	
					}
					finally
					{
						rkKey.Close();
					}
								
				}
			}
			catch( Exception )
			{
			}
			return false;
		}
		/// <summary>
		/// 返回当前UI语言的Id，若读取失败则返回为0
		/// </summary>
		public int GetValueOfUILanguage()
		{
			int valueOfLanguage=0;//value's type is DWORD 
			CultureInfo DefaultLanguage = new CultureInfo("en", false);		
			int LCIDOfDefaultLanguage = DefaultLanguage.LCID;
			try
			{
				//open a registry key for the given path
				RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(sSubKey, false);//only readonly
				if(rkKey !=null)
				{
					try
					{
						// The cast throws if the stored value is not a DWORD; the catch then falls
						// through and the method returns 0, not the English LCID.
						valueOfLanguage = (int)rkKey.GetValue(UILanguage,LCIDOfDefaultLanguage);  //SOFTWARE/PISYSTEM/Common
						//return the result
						return valueOfLanguage;
					}
					catch(Exception )
					{
					}
						
							
					finally
					{
						rkKey.Close();
					}
				}
			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			return valueOfLanguage;
		}
	
		/// <summary>
		/// 返回每机语言特征值，若读取失败则返回-1
		/// </summary>
		public int ReadValueOfIsPerUserLanguage()
		{
			int value=0;//value's type is DWORD 
			int iDefault =0 ;
			//if fail , used the defalut setting
			try
			{
				//open a registry key for the given path
				RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(sSubKey, false);//only readonly
				if(rkKey !=null)
				{
					try
					{
						// A value of the wrong type makes the cast throw, which is reported as -1
						// just like a missing key.
						value = (int)rkKey.GetValue(sPerUser,iDefault);  //SOFTWARE/PISYSTEM/Common
						//return the result
						return value;
					}
					catch(Exception )
					{
						value = -1;
						return value;
					}
						
							
					finally
					{
						rkKey.Close();
					}
				}
				else
				{
					value = -1;
					return value;
				}
			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			// Reached only on a security or access error, which is reported as -1 like any other
			// failed read.
			value = -1;
			return value;
		}


		/// <summary>
		/// 返回安装语言，若读取失败则返回为英文
		/// </summary>
		public int GetInstallLanguage()
		{
			int valueOfLanguage=0;//value's type is DWORD 
			int DefaultLCID = this.WP_LocaleNameToLCID("en",0);

			try
			{
				//open a registry key for the given path
				RegistryKey rkKey = Registry.LocalMachine.OpenSubKey(sSubKey, false);//only readonly
				if(rkKey !=null)
				{
					try
					{
						// Both a missing value and a wrongly typed one end in the English LCID.
						valueOfLanguage = (int)rkKey.GetValue(InstallLanguage,DefaultLCID); 
						//return the result
						return valueOfLanguage;
					}
					catch(Exception )
					{
					}
						
							
					finally
					{
						rkKey.Close();
					}
				}
				return DefaultLCID;

			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			return DefaultLCID;
		}

		/// <summary>
		/// 获取已安装的所有语言包.
		/// </summary>
		public bool GetInstalledLanguageList(ArrayList LanguagePacks)
		{
			string subkey = sSubKey+sSubLangPack;
			try
			{
				//open a registry key for the given path
				using(RegistryKey rkKey = Registry.LocalMachine.OpenSubKey(subkey,false))
				{
					if(rkKey==null)            //for compatibility with previous versions of PI language packs.
					{
						return false;
					}
					try
					{
						String [] valueNames = rkKey.GetSubKeyNames();
						foreach(string sa in valueNames)
						{
							// Subkey names that are not known culture names are skipped, and only
							// normalized culture names are added.
							if(WP_IsValidLocaleName(sa))
							{
								CultureInfo c = new CultureInfo(sa,false);
								LanguagePacks.Add(c.Name);
							}
						}
						// The result reflects the whole list, so entries already in the caller's
						// list count toward true.
						if(LanguagePacks.Count>0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					catch(Exception)
					{
					}
				}
			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			return false;
		}
		/// <summary>
		/// 判断语言包版本,返回true表示此语言包适用于当前产品
		/// </summary>
		public bool IsLanguagePackAvailable(string LangName)
		{
			string AppName = LanguageHelper.sAppName;
			bool IsIncluded = false;
			string temp = sSubKey + sSubLangPack + LangName;
			object oValues = "1";
			try
			{
				//open a registry key for the given path
				RegistryKey rkKey = Registry.LocalMachine.OpenSubKey(temp, false);//only readonly
				if(rkKey != null)
				{
					try
					{
						// A language pack key with no values is treated as unusable, before the
						// application name is even considered.
						if(rkKey.ValueCount==0)      //for compatibility with previous versions of PI language packs.
						{
							return false;
						}
						// With no application name set, any pack that has at least one value
						// counts as suitable.
						if(string.IsNullOrEmpty(AppName))     //for compatibility with LST, which AppName is null or empty string. when AppName==null do not check.
						{
							return true;
						}
						String [] valueNames = rkKey.GetValueNames();    
						foreach(string sa in valueNames)
						{
							// The loop variable is unused: every pass reads the same AppName
							// value, so the result is decided on the first pass, and a missing
							// value converts to false.
							oValues = rkKey.GetValue(AppName); 
							IsIncluded = Convert.ToBoolean(oValues);
							if (IsIncluded)
							{
								return true;
							}
						}
					}
					catch(Exception )
					{
					}
					finally         
					{
						rkKey.Close();
					}
				}
				return false;

			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			return false;
		}
		/// <summary>
		/// 查看语言包是否存在
		/// </summary>
		public bool IsInstalledLanguagePack (string sLang)
		{
			CultureInfo c;
		
			if (WP_IsValidLocaleName (sLang))
			{
				c = new CultureInfo(sLang);
				// An empty name means the invariant culture, which is never treated as an
				// installed pack.
				if (c.Name == "")
				{
					return false;
				}
			}
			else
			{
				return false;
			}


			string temp = sSubKey + sSubLangPack + sLang;
			try
			{
				//open a registry key for the given path
				RegistryKey rkKey = Registry.LocalMachine.OpenSubKey(temp, false);
				// Only the existence of the subkey is checked, not whether the pack suits the
				// current product.
				if (rkKey != null)
				{
					rkKey.Close();
					return true;
				}
				return false;
			}
			catch(System.Security.SecurityException)
			{
			}
			catch(System.UnauthorizedAccessException)
			{
			}
			return false;          
		}

		/// <summary>
		/// 判断缺省显示语言是否对外改变
		/// </summary>
		public bool IsLanguageChanged()
		{
			int PerUser =this.ReadValueOfIsPerUserLanguage();

			// A read failure counts as a change so the alert is still shown.
			if (PerUser == -1)   //rwreg.ReadValue.. is error
				return true;             //show the alarm

			if (PerUser == 0)    //not peruser  mode
				return false;     //not show the alarm

			//if PerUser is active
			return true;        //should show the alarm

		}

		/// <summary>
		/// 判断缺省显示语言是否对外改变
		/// </summary>
		public bool IsLanguageChanged(int iLCID)
		{
			int PerUser =this.ReadValueOfIsPerUserLanguage();
			int LCID = this.GetValueOfUILanguage();
			if (PerUser == -1)   //rwreg.ReadValue.. is error
				return true;             //show the alarm

			// Without per-user mode any requested LCID counts as a change.
			if (PerUser == 0)    //not peruser  mode
				return true;

			//if PerUser is active
			if (iLCID == LCID)  //same language
				return false;

			else                    //different language       
				return true;
		}

		public bool activeAlertMessage()
		{
			//compare install language with user selected display language
			
			int PerUser =this.ReadValueOfIsPerUserLanguage();
			int LCID = this.GetValueOfUILanguage();
			int DefaultLCID = this.GetInstallLanguage();    //the install language
			
			// Unlike IsLanguageChanged, a read failure here suppresses the alert.
			if(PerUser == -1)
				return false;
			if(PerUser ==0)
				return false;
			// The alert is shown only in per-user mode when the chosen language differs from the
			// install language.
			if(LCID == DefaultLCID)
				return false;

			return true;

	
		}

		public bool activeAlertMessage(int iLCID)
		{
			int PerUser =this.ReadValueOfIsPerUserLanguage();
			int LCID = this.GetValueOfUILanguage();
			int EnLCID = this.WP_LocaleNameToLCID("en", 0);
			int DefaultLCID = this.GetInstallLanguage();
			//PerUser==-1 means the value PerUser read fail
			if(PerUser == -1)        //if read fail
			{
							
				// With the mode unknown, English is taken as the current language.
				if(iLCID == EnLCID)  //language does not changed
					return false;
				else                    //language changed
				{
					return true;
				}				
			}
			//PerUser==0 means the Peruser modle is not selected      install language
			if(PerUser==0)			  //if PerUser is disactive     
			{
				// In per-machine mode the install language is the language in effect.
				if(iLCID == DefaultLCID)      //if no changes
					return false;
				else                       //exist changes
				{
					return true;	
				}
				
			}
			//PerUser==1 means the Peruser modle is selected   
			if(iLCID == LCID)                          //if the User select the current language is not changed
				return false;
			else                                      //if the User select the current language is changed
				return true;	//show the alarm

		}

		#region  WindowsAPI
		
		public bool WP_IsValidLocale(int iLocaleId)
		{
			//for neutral cultures
			foreach(CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
			{
				if(c.IsNeutralCulture)
				{
					if (c.LCID == iLocaleId)
						return true;
					else 
						continue;
				}
				// A specific culture matches either by its own LCID or by its parent's LCID, so a
				// neutral language ID is accepted through any of its specific cultures.
				if(c.LCID == iLocaleId || c.Parent.LCID == iLocaleId)
					return true;
			}
			return false;
		}

		public bool WP_IsValidLocaleName(String sLocaleName)
		{
			foreach(CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
			{
				if(c.IsNeutralCulture)
				{
					if(String.Compare(c.Name,sLocaleName,StringComparison.OrdinalIgnoreCase)==0)
					{
						return true;
					}
					// Chinese neutral cultures also match by their parent's name, so a
					// parent-level name is accepted as valid.
					if(String.Compare (c.TwoLetterISOLanguageName,"zh",StringComparison.OrdinalIgnoreCase) == 0)
					{
						if(String.Compare(c.Parent.Name,sLocaleName,StringComparison.OrdinalIgnoreCase) == 0)
						{
							return true;
						}
					}
					continue;
				}
				if(String.Compare (c.Name,sLocaleName,StringComparison.OrdinalIgnoreCase) == 0 || String.Compare(c.Parent.Name,sLocaleName,StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			return false;
		}

		public string WP_LCIDToLocaleName(int iLCID, int dwFlags)
		{
			if(this.WP_IsValidLocale(iLCID))
			{
				CultureInfo c = new CultureInfo(iLCID,false);
				// For a neutral Chinese culture the parent's name is returned instead of the
				// culture's own name.
				if (String.Compare (c.TwoLetterISOLanguageName,"zh") == 0)    //the LocaleName for Chinese in special
				{
					if (c.IsNeutralCulture)
					{
						return c.Parent.Name;
					}
					else
					{
						return c.Name;
					}
				}
				return c.Name;
			}
			// Returns null when the ID is not known to .NET; callers must check before using the
			// name.
			return null;
		}

		public int WP_LocaleNameToLCID(String sLocaleName, int dwFlags)
		{
			if (this.WP_IsValidLocaleName(sLocaleName))
			{
				CultureInfo c = new CultureInfo(sLocaleName,false);
				return c.LCID;
			}
			// Returns 0 for an unknown name; GetInstallLanguage relies on "en" always being valid
			// here.
			return 0;
		}
		#endregion

	}
}
