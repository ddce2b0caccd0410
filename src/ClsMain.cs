/*
 * Starts the application: picks the display language from the current culture, builds the window
 * title, and refuses to start a second instance through a named mutex. Before the main form runs,
 * each embedded sound resource is written to a res folder under the startup directory and opened
 * as an MCI device. After the form closes, each device is closed, its file deleted, and the folder
 * removed. MciExec is the single route for MCI commands, naming each device by its full file path,
 * and errors surface as a message box.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TinyPoker_Free.Properties;

namespace TinyPoker_Free
	{
	/// <summary>
	/// メイン処理クラス
	/// </summary>
	internal static class ClsMain
		{
		#region メンバ

		/// <summary>
		/// Joined with the product name and version to form _sFrmTitle.
		/// </summary>
		private const string C_VERSION = " v";
		internal static string _sCultureName = String.Empty;
		/// <summary>
		/// 表示言語（0：日本語、1：英語）
		/// </summary>
		internal static int _iLang = 0;
		internal static string _sFrmTitle = String.Empty;

		private const string C_MUTEX_MSG = "It is already running.";

		/// <summary>
		/// Relative to Application.StartupPath; the sound constants below are file paths inside
		/// this folder, written without an extension.
		/// </summary>
		private const string C_SND_DIR = @"\res";
		internal const string C_SND_HELD = @"\res\held";
		internal const string C_SND_DEAL = @"\res\deal";
		internal const string C_SND_HIT_A = @"\res\hita";
		internal const string C_SND_HIT_B = @"\res\hitb";
		internal const string C_SND_HIT_C = @"\res\hitc";
		internal const string C_SND_BGM_A = @"\res\bgma";
		internal const string C_SND_BGM_N = @"\res\bgmfn";

		//aliasコマンド
		internal const string C_OPN = "open";
		/// <summary>
		/// Values accepted by the switch in MciExec; C_OPN is also used when sounds are created and
		/// C_CLS when they are deleted.
		/// </summary>
		internal const string C_PLY = "play";
		internal const string C_RPT = "repeat";
		internal const string C_STP = "stop";
		internal const string C_CLS = "close";

		internal static UclEntry oUclEntry = null;
		internal static UclMain oUclMain = null;
		internal static UclExit oUclExit = null;

		#endregion


		#region メソッド

		/// <summary>
		/// サウンド作成
		/// </summary>
		private static void CreateSoundAll()
            {
			CreateResourcesSound(Resources.held, C_SND_HELD);
			CreateResourcesSound(Resources.deal, C_SND_DEAL);
			CreateResourcesSound(Resources.hita, C_SND_HIT_A);
			CreateResourcesSound(Resources.hitb, C_SND_HIT_B);
			CreateResourcesSound(Resources.hitc, C_SND_HIT_C);
			CreateResourcesSound(Resources.bgma, C_SND_BGM_A);
			CreateResourcesSound(Resources.bgmfn, C_SND_BGM_N);
            }


		/// <summary>
		/// サウンド削除
		/// </summary>
		private static void DeleteSoundAll()
            {
			DeleteResourcesSound(C_SND_HELD);
			DeleteResourcesSound(C_SND_DEAL);
			DeleteResourcesSound(C_SND_HIT_A);
			DeleteResourcesSound(C_SND_HIT_B);
			DeleteResourcesSound(C_SND_HIT_C);
			DeleteResourcesSound(C_SND_BGM_A);
			DeleteResourcesSound(C_SND_BGM_N);
			DeleteResourcesSoundDir();
            }


		/// <summary>
		/// サウンド作成
		/// </summary>
		private static void CreateResourcesSound(byte[] iByteData, string sPathParts)
            {
			string sFldPath = Application.StartupPath + C_SND_DIR;
			if (Directory.Exists(sFldPath) == false)
                {
				Directory.CreateDirectory(sFldPath);
                }

			// FileMode.Create overwrites a file left from an earlier run.
			FileStream oFile = new FileStream(Application.StartupPath + sPathParts,
				FileMode.Create, FileAccess.Write);
			oFile.Write(iByteData, 0, iByteData.Length);
			if (oFile != null)
				{
				oFile.Close();
				oFile.Dispose();
				}

			// The file is closed before this open, which registers it with MCI under its path so
			// later play, stop and close commands can name it.
			if (MciExec(C_OPN, sPathParts) == false)
				{
				throw new Exception(string.Empty);
				}
			}


		/// <summary>
		/// サウンド削除
		/// </summary>
		private static void DeleteResourcesSound(string sPathParts)
			{
			// Closes the MCI device first, then deletes the file it was opened from.
			if (MciExec(C_CLS, sPathParts) == false)
				{
				throw new Exception(string.Empty);
				}

			File.Delete(Application.StartupPath + sPathParts);
			}


		/// <summary>
		/// サウンド削除
		/// </summary>
		private static void DeleteResourcesSoundDir()
            {
			string sFldPath = Application.StartupPath + C_SND_DIR;
            // Non-recursive delete, so it succeeds only after every sound file inside has been
            // deleted, which is why DeleteSoundAll calls this last.
            Directory.Delete(sFldPath);
            }


		/// <summary>
		/// 実行
		/// </summary>
		private static bool Execute(string sCommandStr)
			{
			int resultInt =
				NativeMethods.MciSendString(
												sCommandStr,
												null,
												0,
												IntPtr.Zero
												);

			// mciSendString reports success as 0; any other code raises an exception whose message
			// is the code followed by the command text, so this method returns true or throws.
			if (resultInt != 0)
				{
				throw new Exception(resultInt.ToString() + sCommandStr);
				}
			else
				{
				return true;
				}
			}


		/// <summary>
		/// サウンド実行
		/// </summary>
		internal static bool MciExec(string sExecType, string sMp3)
			{
			string sPath = Application.StartupPath + sMp3;
			string sCommand = String.Empty;

			switch(sExecType)
				{
				case C_OPN:
					// Opens the file with the mpegvideo device type; the quoted path then serves
					// as the device name in later commands.
					sCommand = "open \"" + sPath + "\" type mpegvideo";
					break;

				case C_PLY:
					// Seeks to the start first so play and repeat begin from the beginning even
					// after an earlier playback.
					sCommand = "seek \"" + sPath + "\" to start";
					Execute(sCommand);
					sCommand = "play \"" + sPath + "\"";
					break;

				case C_RPT:
					sCommand = "seek \"" + sPath + "\" to start";
					Execute(sCommand);
					sCommand = "play \"" + sPath + "\" repeat";
					break;

				case C_STP:
					sCommand = "stop \"" + sPath + "\"";
					break;

				case C_CLS:
					sCommand = "close \"" + sPath + "\"";
					break;
				}

			return Execute(sCommand);
			}


		/// <summary>
		/// メイン処理
		/// </summary>
		[STAThread]
		internal static void Main()
            {
			Mutex oMutexMain = null;
			try
				{
				_sCultureName = CultureInfo.CurrentCulture.Name;
				// E.g. "ja-JP" gives 0 (Japanese) and "en-US" gives 1; only the language prefix is
				// checked.
				_iLang = _sCultureName.StartsWith("ja", StringComparison.Ordinal) ? 0 : 1;
				_sFrmTitle = Application.ProductName + C_VERSION + Application.ProductVersion;

				//多重起動を抑止する
				oMutexMain =
					new Mutex(false, Application.ProductName);
				// Zero timeout: if another process already holds the mutex named after the
				// product, WaitOne returns false at once and the thrown message appears in the
				// message box below.
				if (oMutexMain.WaitOne(0, false) == false)
					{
					throw new Exception(C_MUTEX_MSG);
					}

				//サウンド作成
				CreateSoundAll();

				//共通
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				//メイン画面の表示
				Application.Run(new FrmBase());

				//サウンド削除
				DeleteSoundAll();
				}
			catch (Exception ex)
				{
				// Catches failures from startup, the running form and cleanup alike; if
				// Application.Run throws, the sound cleanup after it is skipped.
				MessageBox.Show(
					ex.Message,
					_sFrmTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Stop);
				}
			finally
				{
				// Releases this instance's handle to the single-instance mutex.
				oMutexMain.Close();
				oMutexMain.Dispose();
				GC.Collect();
				}
			}

		#endregion
		}
	}
