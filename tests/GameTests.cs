/*
 * Drives the whole program through its screens with the Game fixture and the Ui helpers, clicking,
 * pressing keys and reading private fields of the main screen. Each test starts on the entry
 * screen, moves to the main screen, and checks cards, holds, the per-hand tally labels, help text
 * or the exit screen's result line. Two Game.Deal calls make one hand, dealt and then drawn.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TinyPoker_Free.Tests
{
	public class GameTests
	{
		/// <summary>
		/// Tally labels keep one line per hand row, top row first, so splitting on
		/// Environment.NewLine gives an array indexed by row; row 0 is ROYAL FLUSH with rate 2500.
		/// </summary>
		private static string[] Lines( Label oLabel )
		{
			return oLabel.Text.Split( new[] { Environment.NewLine }, StringSplitOptions.None );
		}

		[Fact]
		public void EntryGameResultThenEntryAgain()
		{
			string[] sLog = Ui.SoundLog( () => {
				using( Game oGame = new Game( 1 ) ) {
					Assert.True( ClsMain.oUclEntry.Visible );
					Assert.False( ClsMain.oUclMain.Visible );
					Assert.Same( ClsMain.oUclEntry, oGame.oFrmBase.ActiveControl );

					Ui.Click( ClsMain.oUclEntry );
					Assert.False( ClsMain.oUclEntry.Visible );
					Assert.True( ClsMain.oUclMain.Visible );
					Assert.Same( ClsMain.oUclMain, oGame.oFrmBase.ActiveControl );
					Assert.Equal( "ROYAL FLUSH", Lines( oGame.Main<Label>( "LblHandNm" ) )[0] );
					Assert.Equal( "2500", Lines( oGame.Main<Label>( "LblRate" ) )[0] );

					// The first Deal deals and the second draws, so exactly one hand is played
					// before exit, far below the 15-hand mark.
					oGame.Deal();
					oGame.Deal();
					Ui.Click( oGame.Main<PictureBox>( "PctExit" ) );
					Assert.False( ClsMain.oUclMain.Visible );
					Assert.True( ClsMain.oUclExit.Visible );
					Assert.Same( ClsMain.oUclExit, oGame.oFrmBase.ActiveControl );
					Assert.Equal( "You played fewer than 15 hands.", Ui.Get<Label>( ClsMain.oUclExit, "LblResult" ).Text );

					Ui.Key( ClsMain.oUclExit, Keys.Enter );
					Assert.False( ClsMain.oUclExit.Visible );
					Assert.True( ClsMain.oUclEntry.Visible );
					Assert.Same( ClsMain.oUclEntry, oGame.oFrmBase.ActiveControl );
				}
			} );
			// The entry screen plays bgma while it shows, the game plays bgmfn.
			string[] sMusic = sLog.Where( s => s.Contains( "bgm" ) && ( s.StartsWith( "play" ) || s.StartsWith( "stop" ) ) ).ToArray();
			// Open, close and effect-sound lines are filtered out; each entry ends in the MCI
			// return code, where 0 means success, and each tune is stopped before the next one
			// starts.
			Assert.Equal( new[] { "play bgma repeat -> 0", "stop bgma -> 0", "play bgmfn repeat -> 0",
				"stop bgmfn -> 0", "play bgma repeat -> 0" }, sMusic );
		}

		[Fact]
		public void DealTurnsUpFiveFaces()
		{
			using( Game oGame = new Game( 0 ) ) {
				Ui.Key( ClsMain.oUclEntry, Keys.Space );
				// Space starts the game from the entry screen and Enter on the main screen deals;
				// RaiseIdle then finishes the deal so the cards take holds.
				Ui.Key( ClsMain.oUclMain, Keys.Enter );
				Application.RaiseIdle( EventArgs.Empty );

				// Five distinct values show that no card was drawn twice; each face bitmap is kept
				// in Tag and also shown as BackgroundImage.
				Assert.Equal( 5, oGame.Values.Distinct().Count() );
				foreach( PictureBox oCard in oGame.Cards ) {
					Assert.IsType<Bitmap>( oCard.Tag );
					Assert.Same( oCard.Tag, oCard.BackgroundImage );
					Assert.True( oCard.Enabled );
				}
				Assert.False( oGame.Main<PictureBox>( "PctExit" ).Visible );
				Assert.False( oGame.Main<Label>( "LblResults" ).Visible );
			}
		}

		[Fact]
		public void HoldByClickAndKeyKeepsCardsOnDraw()
		{
			using( Game oGame = new Game( 0 ) ) {
				Ui.Click( ClsMain.oUclEntry );
				PictureBox[] pCard = oGame.Cards;
				PictureBox[] pState = oGame.States;

				// A click that comes in with the DEAL, before the program is idle again, holds nothing.
				Ui.Click( oGame.Main<PictureBox>( "PctDeal" ) );
				Ui.Click( pCard[0] );
				Assert.False( pState[0].Visible );
				Application.RaiseIdle( EventArgs.Empty );

				Ui.Click( pCard[0] );
				// D3 holds the third card; two presses of W must leave the holds unchanged.
				Ui.Key( ClsMain.oUclMain, Keys.D3 );
				Ui.Key( ClsMain.oUclMain, Keys.W );
				Ui.Key( ClsMain.oUclMain, Keys.W );
				Assert.Equal( new[] { true, false, true, false, false }, pState.Select( p => p.Visible ) );

				Image[] oBefore = pCard.Select( p => p.BackgroundImage ).ToArray();
				string sFirst = oGame.Values[0];
				string sThird = oGame.Values[2];
				oGame.Deal();

				// Held cards keep the very same Image instance through the draw, while each
				// replaced card gets a new image that is also its Tag; held values are checked
				// with Contains, so their place in the value array is not fixed.
				Assert.Same( oBefore[0], pCard[0].BackgroundImage );
				Assert.Same( oBefore[2], pCard[2].BackgroundImage );
				foreach( int iCol in new[] { 1, 3, 4 } ) {
					Assert.NotSame( oBefore[iCol], pCard[iCol].BackgroundImage );
					Assert.Same( pCard[iCol].Tag, pCard[iCol].BackgroundImage );
				}
				Assert.Contains( sFirst, oGame.Values );
				Assert.Contains( sThird, oGame.Values );
			}
		}

		[Fact]
		public void DrawJudgesAndScoresHand()
		{
			using( Game oGame = new Game( 0 ) ) {
				Ui.Click( ClsMain.oUclEntry );
				oGame.Deal();
				oGame.Deal();

				Label oResults = oGame.Main<Label>( "LblResults" );
				// The results label names the hand made, and its position in the hand-name column
				// gives the row to read in every other column.
				int iRow = Array.IndexOf( Lines( oGame.Main<Label>( "LblHandNm" ) ), oResults.Text );
				Assert.True( oResults.Visible );
				Assert.InRange( iRow, 0, 9 );
				string sRate = Lines( oGame.Main<Label>( "LblRate" ) )[iRow];
				// After one hand that row has count 1, points equal to its rate and 100.00% of
				// hands; the total label holds total count and total points on two lines.
				Assert.Equal( "1", Lines( oGame.Main<Label>( "LblCount" ) )[iRow] );
				Assert.Equal( sRate, Lines( oGame.Main<Label>( "LblPoint" ) )[iRow] );
				Assert.Equal( "100.00%", Lines( oGame.Main<Label>( "LblPerCent" ) )[iRow] );
				Assert.Equal( "1" + Environment.NewLine + sRate, oGame.Main<Label>( "LblTotal" ).Text );
				Assert.True( oGame.Main<PictureBox>( "PctExit" ).Visible );
				Assert.All( oGame.Cards, p => Assert.False( p.Enabled ) );

				// The 999th hand is the last: DEAL goes, and ENTER then ends the game.
				Ui.Set( ClsMain.oUclMain, "_iTotalCount", 998 );
				// With the count forced to 998, this hand is the 999th.
				oGame.Deal();
				oGame.Deal();
				Assert.False( oGame.Main<PictureBox>( "PctDeal" ).Visible );
				Ui.Key( ClsMain.oUclMain, Keys.Enter );
				Assert.True( ClsMain.oUclExit.Visible );
			}
		}

		[Fact]
		public void HelpShowsTextInLanguage()
		{
			using( Game oGame = new Game( 0 ) ) {
				Ui.Click( ClsMain.oUclEntry );
				// H in Japanese and a click on PctEffect in English each open a message box, which
				// CaptureWindow closes and returns the text of.
				Assert.StartsWith( "■■■ 遊び方 ■■■",
					Ui.CaptureWindow( () => Ui.Key( ClsMain.oUclMain, Keys.H ) ) );
			}
			using( Game oGame = new Game( 1 ) ) {
				Ui.Click( ClsMain.oUclEntry );
				Assert.StartsWith( "■■■ How to play. ■■■",
					Ui.CaptureWindow( () => Ui.Click( oGame.Main<PictureBox>( "PctEffect" ) ) ) );
			}
		}

		[Fact]
		public void ExitStatusByHandsAndRate()
		{
			using( Game oGame = new Game( 1 ) ) {
				// Hands played, points, then the result shown.
				Assert.Equal( "You played fewer than 15 hands.", ExitWith( oGame, 14, 100 ) );
				// The rate is points over hands: 8 of 15 is about 53.3%, under the mark, while 9
				// of 15 is exactly 60% and counts as reached; 14 hands fail on the count alone,
				// even with 100 points.
				Assert.Equal( "Your payout rate stayed under 60%.", ExitWith( oGame, 15, 8 ) );
				Assert.Equal( "Your payout rate reached 60% or more!", ExitWith( oGame, 15, 9 ) );
			}
		}

		/// <summary>
		/// Starts a game, forces both totals, ends it with Escape, reads the result and clicks back
		/// to the title, so the next call can start again on the same Game.
		/// </summary>
		private static string ExitWith( Game oGame, int iCount, int iPoint )
		{
			Ui.Click( ClsMain.oUclEntry );
			Ui.Set( ClsMain.oUclMain, "_iTotalCount", iCount );
			Ui.Set( ClsMain.oUclMain, "_iTotalPoint", iPoint );
			Ui.Key( ClsMain.oUclMain, Keys.Escape );
			string sResult = Ui.Get<Label>( ClsMain.oUclExit, "LblResult" ).Text;
			Ui.Click( ClsMain.oUclExit );
			return sResult;
		}
	}
}
