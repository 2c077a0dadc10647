using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Reflection;

namespace DPCLatencyTuner
{
	/// <summary>
	/// Equivalent to a .INI file in the .NET Framework
	/// </summary>
	public class IniProcessor : IDisposable
	{
		/// <summary>
		/// Win32 function declarations
		/// </summary>
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		private bool bDisposed;
		/// <summary> 
		/// INI file name accessor
		/// </summary> 
		public string FilePath
		{
			get
			{
				// Never returns null; an unset path reads as an empty string.
				if (_FilePath == null)
				{
					return string.Empty;
				}
				return _FilePath;
			}
			set
			{
				if (_FilePath != value)
				{
					_FilePath = value;
				}
			}
		}
		
		private string _FilePath = string.Empty;
		private string m_fileName = string.Empty;
		private System.IO.FileStream m_fs;
		
		public IniProcessor(string path)
        {
            this._FilePath = path;
			if (!File.Exists(_FilePath))
			{
				// Creates a zero-length file and closes it at once, so the profile calls can later
				// open it.
				m_fs = new System.IO.FileStream(_FilePath,FileMode.OpenOrCreate,FileAccess.Write, FileShare.Write);
				m_fs.Close();
				WriteDefaultValue();
			}
        }

		public IniProcessor()
		{
			// The default file lives in the directory of the executing assembly.
			_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			_FilePath = Path.Combine(_FilePath, "ECO_Service.cfg");
			if (!File.Exists(_FilePath))
			{
				m_fs = new System.IO.FileStream(_FilePath,FileMode.OpenOrCreate,FileAccess.Write, FileShare.Write);
				m_fs.Close();
				WriteDefaultValue();
			}
		}

		~IniProcessor()
		{
			Dispose(false);
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool IsDisposing)
		{
			// Repeated Dispose calls return here and do nothing.
			if (bDisposed)
			{
				return;
			}
			bDisposed = true;

		}
		/// <summary> 
		/// Write default value
		/// </summary> 
		public void WriteDefaultValue()
		{
		}

		/// <summary>
		/// Write Data to the INI File
		/// </summary>
		/// <param name="IN_Section"></param>
		/// Section name
		/// <param name="IN_Key"></param>
		/// Key Name
		/// <param name="IN_Value"></param>
		/// Value Name
		public void setKeyValue(string IN_Section, string IN_Key, string IN_Value)
		{
			WritePrivateProfileString(IN_Section, IN_Key, IN_Value, _FilePath);
		}

		/// <summary>
		/// Read Data Value From the Ini File
		/// </summary>
		/// <param name="IN_Section"></param>
		/// <param name="IN_Key"></param>
		/// <returns></returns>
		public string getKeyValue(string IN_Section, string IN_Key)
		{
			StringBuilder temp = new StringBuilder(255);
			// The buffer holds 255 characters including the terminator, so longer values come back
			// cut to 254 characters. A missing key yields an empty string.
			GetPrivateProfileString(IN_Section, IN_Key, "", temp, 255, _FilePath);
			return temp.ToString();
                          
		}

		public string getKeyValue(string Section, string Key, string DefaultValue)
        {
            try
            {
                StringBuilder temp = new StringBuilder(255);
                GetPrivateProfileString(Section, Key, "", temp, 255, _FilePath);
                // A key present with an empty value cannot be told apart from a missing key; both
                // return DefaultValue.
                return temp.Length > 0 ? temp.ToString() : DefaultValue;
            }
            catch
            {
                // Any exception returns an empty string, not DefaultValue.
                return string.Empty;
            }
        }
    }
}
