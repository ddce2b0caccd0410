using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TinyPoker_Free
	{
	/// <summary>
	/// Win32 API呼び出しクラス
	/// </summary>
	internal static class NativeMethods
		{
		#region メソッド

		/// <summary>
		/// MCIコマンド送信（戻り値はMCIのエラー番号、0は成功）
		/// </summary>
		[DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = CharSet.Ansi)]
		internal static extern int MciSendString(string sCommand, StringBuilder sReturn,
			int iReturnLength, IntPtr hWndCallback);

		#endregion
		}
	}
