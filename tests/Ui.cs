/*
 * Test helpers that reach private fields and methods by reflection, raise Click and KeyDown as if
 * the user acted, record the sound commands issued during an action, and close any window an
 * action opens. Game sets the language, writes the sounds, then shows the form, whose Load brings
 * up the entry screen; its Dispose closes the form before the sounds are closed and removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

// The program's screens share ClsMain's statics and the sound devices, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TinyPoker_Free.Tests
{
	/// <summary>
	/// 画面操作の補助（非公開メンバーはリフレクションで扱う）
	/// </summary>
	internal static class Ui
	{
		private const BindingFlags C_ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		internal static T Get<T>( object oTarget, string sName )
		{
			// GetField looks only at the object's runtime type, so a misspelled name returns null
			// and the call throws NullReferenceException.
			return (T)oTarget.GetType().GetField( sName, C_ANY ).GetValue( oTarget );
		}

		internal static void Set( object oTarget, string sName, object oValue )
		{
			oTarget.GetType().GetField( sName, C_ANY ).SetValue( oTarget, oValue );
		}

		internal static object Call( Type oType, object oTarget, string sName, params object[] oArgs )
		{
			try {
				return oType.GetMethod( sName, C_ANY ).Invoke( oTarget, oArgs );
			} catch( TargetInvocationException ex ) {
				// Rethrowing the inner exception lets tests assert on the program's own exception
				// instead of the reflection wrapper.
				throw ex.InnerException;
			}
		}

		/// <summary>
		/// クリック（設計時に結び付けたClickイベントを起こす）
		/// </summary>
		internal static void Click( Control oControl )
		{
			Call( typeof( Control ), oControl, "OnClick", EventArgs.Empty );
		}

		/// <summary>
		/// キー入力（設計時に結び付けたKeyDownイベントを起こす）
		/// </summary>
		internal static void Key( Control oControl, Keys iKey )
		{
			Call( typeof( Control ), oControl, "OnKeyDown", new KeyEventArgs( iKey ) );
		}

		/// <summary>
		/// 処理中にサウンドの代替（stubs/winmm.c）が受けたコマンドと結果（パスはファイル名だけにする）
		/// </summary>
		internal static string[] SoundLog( Action oAction )
		{
			string sLog = Path.GetTempFileName();
			// The variable is set only for this action; the finally block clears it and deletes
			// the file even if the action throws.
			Environment.SetEnvironmentVariable( "WINMM_STUB_LOG", sLog );
			try {
				oAction();
				// A quoted path such as "C:\app\res\bgma" becomes just bgma, so logs compare the
				// same wherever the program runs.
				return File.ReadAllLines( sLog )
					.Select( s => Regex.Replace( s, "\"[^\"]*res.(\\w+)\"", "$1" ) ).ToArray();
			} finally {
				Environment.SetEnvironmentVariable( "WINMM_STUB_LOG", null );
				File.Delete( sLog );
			}
		}

		/// <summary>
		/// 処理中に新しく開いた画面を閉じ、メッセージボックスならその本文を、他の画面ならその型名を返す
		/// </summary>
		internal static string CaptureWindow( Action oAction )
		{
			string sShown = null;
			List<Form> oBefore = Application.OpenForms.Cast<Form>().ToList();
			// A WinForms timer ticks only while messages are pumped, so it fires inside the modal
			// loop of a box the action shows; it closes the first new form and stops, and sShown
			// stays null if no form opens.
			Timer oTimer = new Timer { Interval = 50 };
			oTimer.Tick += ( s, e ) => {
				foreach( Form oForm in Application.OpenForms.Cast<Form>().Except( oBefore ) ) {
					oTimer.Stop();
					sShown = oForm.GetType().Name == "MessageBoxForm"
						? Get<string>( oForm, "msgbox_text" ) : oForm.GetType().Name;
					oForm.Close();
					return;
				}
			};
			oTimer.Start();
			oAction();
			oTimer.Dispose();
			return sShown;
		}
	}

	/// <summary>
	/// ClsMain.Main と同じ順でサウンドを作成し、FrmBase を表示する
	/// </summary>
	internal sealed class Game : IDisposable
	{
		internal readonly FrmBase oFrmBase;

		internal Game( int iLang )
		{
			ClsMain._iLang = iLang;
			Ui.Call( typeof( ClsMain ), null, "CreateSoundAll" );
			oFrmBase = new FrmBase();
			oFrmBase.Show();
		}

		internal PictureBox[] Cards { get { return Ui.Get<PictureBox[]>( ClsMain.oUclMain, "_pCard" ); } }
		internal PictureBox[] States { get { return Ui.Get<PictureBox[]>( ClsMain.oUclMain, "_pState" ); } }
		internal string[] Values { get { return Ui.Get<string[]>( ClsMain.oUclMain, "_sValue" ); } }

		internal T Main<T>( string sName )
		{
			return Ui.Get<T>( ClsMain.oUclMain, sName );
		}

		/// <summary>
		/// DEALを押し、入力を受け付ける状態に戻す
		/// </summary>
		internal void Deal()
		{
			Ui.Click( Main<PictureBox>( "PctDeal" ) );
			// Raising Idle returns the screen to taking input, since a click that comes before it
			// holds nothing.
			Application.RaiseIdle( EventArgs.Empty );
		}

		public void Dispose()
		{
			oFrmBase.Close();
			oFrmBase.Dispose();
			Ui.Call( typeof( ClsMain ), null, "DeleteSoundAll" );
		}
	}
}
