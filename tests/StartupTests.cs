/*
 * Checks startup and teardown around sound: CreateSoundAll and DeleteSoundAll against the MCI
 * command log, Main's language choice and single-copy guard, and the messages MciExec throws. The
 * sound files live in a res folder beside the program, and the first two tests expect that folder
 * to be gone at the end.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TinyPoker_Free.Tests
{
	public class StartupTests
	{
		private static readonly string C_RES = Path.Combine( Application.StartupPath, "res" );

		[Fact]
		public void SoundsAreWrittenOpenedThenClosedAndRemoved()
		{
			string[] sLines = Ui.SoundLog( () => {
				Ui.Call( typeof( ClsMain ), null, "CreateSoundAll" );
				// The sound files are written without extensions, and an ordinal sort gives a
				// fixed order to compare against.
				Assert.Equal( new[] { "bgma", "bgmfn", "deal", "held", "hita", "hitb", "hitc" },
					Directory.GetFiles( C_RES ).Select( Path.GetFileName ).OrderBy( s => s, StringComparer.Ordinal ) );
				Assert.Equal( Properties.Resources.bgmfn, File.ReadAllBytes( Path.Combine( C_RES, "bgmfn" ) ) );

				Ui.Call( typeof( ClsMain ), null, "DeleteSoundAll" );
				Assert.False( Directory.Exists( C_RES ) );
			} );
			// Every sound is opened as mpegvideo, then all are closed in the same order in which
			// they were opened.
			Assert.Equal( new[] {
				"open held type mpegvideo -> 0", "open deal type mpegvideo -> 0",
				"open hita type mpegvideo -> 0", "open hitb type mpegvideo -> 0",
				"open hitc type mpegvideo -> 0", "open bgma type mpegvideo -> 0",
				"open bgmfn type mpegvideo -> 0",
				"close held -> 0", "close deal -> 0", "close hita -> 0", "close hitb -> 0",
				"close hitc -> 0", "close bgma -> 0", "close bgmfn -> 0" }, sLines );
		}

		[Fact]
		public void MainReadsLanguageThenRefusesSecondCopy()
		{
			using( ManualResetEvent oHeld = new ManualResetEvent( false ) )
			using( ManualResetEvent oDone = new ManualResetEvent( false ) ) {
				// Another copy holds the product's named mutex (Application.ProductName in the program).
				Thread oOther = new Thread( () => {
					// The mutex is taken and released on this one thread, because a mutex must be
					// released by the thread that owns it; oDone keeps it held until the checks
					// finish.
					using( Mutex oMutex = new Mutex( false, "TinyPoker_Free" ) ) {
						oMutex.WaitOne();
						oHeld.Set();
						oDone.WaitOne();
						oMutex.ReleaseMutex();
					}
				} );
				oOther.Start();
				oHeld.WaitOne();

				CultureInfo oCulture = Thread.CurrentThread.CurrentCulture;
				try {
					// A Japanese culture gives language 0, any other 1.
					foreach( string sCulture in new[] { "ja-JP", "en-US" } ) {
						Thread.CurrentThread.CurrentCulture = new CultureInfo( sCulture );
						// Main must set the language from the culture before it finds the mutex
						// taken, shows this message and returns.
						Assert.Equal( "It is already running.",
							Ui.CaptureWindow( () => Ui.Call( typeof( ClsMain ), null, "Main" ) ) );
						Assert.Equal( sCulture == "ja-JP" ? 0 : 1, ClsMain._iLang );
					}
				} finally {
					Thread.CurrentThread.CurrentCulture = oCulture;
					oDone.Set();
					oOther.Join();
				}
				// The refused start leaves no res folder behind.
				Assert.False( Directory.Exists( C_RES ) );
			}
		}

		[Fact]
		public void SoundCommandFailuresAreErrors()
		{
			// MCI's error number leads the message: 263 no such device, 275 no such file, 261 no such command.
			Assert.StartsWith( "263seek", Assert.Throws<Exception>( () => ClsMain.MciExec( ClsMain.C_PLY, @"\res\none" ) ).Message );
			Assert.StartsWith( "275open", Assert.Throws<Exception>( () => ClsMain.MciExec( ClsMain.C_OPN, @"\res\none" ) ).Message );
			Assert.StartsWith( "261", Assert.Throws<Exception>( () => ClsMain.MciExec( "pause", @"\res\none" ) ).Message );
		}
	}
}
