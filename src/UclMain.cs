/*
 * Runs a five-card draw poker screen as a user control. InitializeShow resets the state, starts
 * the background music and builds the payout and tally table through DisplayInit. Each DoDeal call
 * switches between two steps: a first deal of five cards from a new ClsCard, and a second deal
 * that replaces the cards not held, judges the hand and updates the tallies. Mouse clicks and keys
 * both lead into DoDeal, HoldTargetCard, DoExit and ShowHelpMessage. _iApplicationPeek blocks
 * repeated deals and holds until the UI thread is idle again. DoExit turns the round count and
 * point total into an exit status, passes it to ClsMain.oUclExit, and then clears this control
 * with InitializeHide.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TinyPoker_Free.Properties;

namespace TinyPoker_Free
{
	/// <summary>
	/// Main Form ( Tiny Poker )
	/// </summary>
	internal partial class UclMain : UserControl
	{
		#region ----- Declare -----

		/// <summary>
		/// ゲーム終了の条件の最低盤数
		/// </summary>
		private const int C_COUNT_MIN = 15;

		/// <summary>
		/// ゲーム終了の条件の最低還元率
		/// </summary>
		private const int C_WIN_RATE = 60;

		/// <summary>
		/// 役の種類数
		/// </summary>
		private const int C_HAND_ALL = 10;

		/// <summary>
		/// 集計しているデータの項目名
		/// </summary>
		private enum E_TASK
		{
			/// <summary>
			/// These values index _iStoryTask. Only COUNT is read here: the Exit button starts
			/// visible only when _iStoryTask[COUNT] is 0.
			/// </summary>
			COUNT   = 0,
			HAND    = 1,
			POINT   = 2
		};

		/// <summary>
		/// 表示言語・ストーリーの達成状況・終了ステータス
		/// </summary>
		private int   _iLang         = 0;
		/// <summary>
		/// InitializeShow replaces this array with the caller's array reference, so the caller and
		/// this control share the same array.
		/// </summary>
		private int[] _iStoryTask    = new int[3];
		/// <summary>
		/// DoExit sets this to 0, 1 or 2 and passes it to the exit screen.
		/// </summary>
		private int   _iExitStatus   = 0;

		/// <summary>
		/// カード表示用PictureBox
		/// </summary>
		private PictureBox[] _pCard  = null;

		/// <summary>
		/// HELD表示用PictureBox
		/// </summary>
		private PictureBox[] _pState = null;

		/// <summary>
		/// シャッフルしたカード
		/// </summary>
		private ClsCard _oCard       = null;

		/// <summary>
		/// 局面過程（カード配布後か否か）
		/// </summary>
		private bool _iDeal          = false;

		/// <summary>
		/// 現在表示中のカード名
		/// </summary>
		private string[] _sValue     = null;

		/// <summary>
		/// カウント( ROUND COUNT )
		/// </summary>
		private int _iTotalCount     = 0;

		/// <summary>
		/// 得点( POINT )
		/// </summary>
		private int _iTotalPoint     = 0;
		/// <summary>
		/// Indexed by the hand category 0 to 9 that JdgPokerHand returns. DisplayInit creates it,
		/// and every display method that runs after DisplayInit depends on it.
		/// </summary>
		private ClsHand[] _oHand     = null;
		
		/// <summary>
		/// DEALボタンとESCの連打対策用
		/// </summary>
		private bool _iApplicationPeek = false;

		/// <summary>
		/// BGMのパス
		/// </summary>
		private string _sBgmPath     = string.Empty;

		#endregion

		#region ----- Constructor -----

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal UclMain()
		{
			// The designer controls must exist before any handler or method below touches them.
			InitializeComponent();

			// 通知先処理に設定
			Application.Idle += new EventHandler(Application_Idle);
		}

		#endregion

		#region ----- Internal Method -----

		/// <summary>
		/// 円盤の初期化・後始末
		/// </summary>
		internal void InitializeHide()
		{
			// 変数等初期化
			_iDeal        = false;
			// Resets the same fields that InitializeShow sets. After this, _pCard and _oHand are
			// null, so the control must go through InitializeShow before it can deal again.
			_iExitStatus  = 0;
			_iTotalCount  = 0;
			_iTotalPoint  = 0;
			_oCard        = null;
			_oHand        = null;
			_pCard        = null;
			_pState       = null;
			_sValue       = null;
			_sBgmPath     = string.Empty;

			// 表示関係を初期化
			LblHandNm.Text  = string.Empty;
			LblRate.Text    = string.Empty;
			LblCount.Text   = string.Empty;
			LblPoint.Text   = string.Empty;
			LblPerCent.Text = string.Empty;
			LblItemNm.Text  = string.Empty;
			LblTotal.Text   = string.Empty;
			LblResults.Text = string.Empty;
			// Clearing PctEffect here also matters to ShowHelpMessage, which treats a null effect
			// image as the screen not being active.
			PctEffect.BackgroundImage = null;
			PctCard1.BackgroundImage  = null;
			PctCard2.BackgroundImage  = null;
			PctCard3.BackgroundImage  = null;
			PctCard4.BackgroundImage  = null;
			PctCard5.BackgroundImage  = null;
			PctState1.BackgroundImage = null;
			PctState2.BackgroundImage = null;
			PctState3.BackgroundImage = null;
			PctState4.BackgroundImage = null;
			PctState5.BackgroundImage = null;
			PctDeal.BackgroundImage   = null;
			PctExit.BackgroundImage   = null;
			BackgroundImage           = null;

			// 非表示にする
			this.Hide();

			// Runs after every image reference above has been dropped, so the released bitmaps can
			// be collected.
			GC.Collect();
		}

		/// <summary>
		/// 初期化・表示処理
		/// </summary>
		/// <param name="iLang">表示する言語の指定</param>
		/// <param name="iStoryTask">ストーリーの達成状況</param>
		internal void InitializeShow( int iLang, int[] iStoryTask )
		{
			// とりあえず再描画を中断しとく
			this.SuspendLayout();

			// 変数等初期化
			this._iLang        = iLang;
			// The array is not copied, so later changes by the caller are visible here.
			this._iStoryTask   = iStoryTask;
			this._iDeal        = false;
			this._iExitStatus  = 0;
			this._iTotalCount  = 0;
			this._iTotalPoint  = 0;
			this._oCard        = null;
			this._oHand        = null;
			this._pCard        = null;
			this._pState       = null;
			// One slot per card position, filled with card codes by InitCard and by the second
			// deal.
			this._sValue       = new string[] { null, null, null, null, null };
			// Kept in a field so DoExit stops the same track that was started here.
			this._sBgmPath     = ClsMain.C_SND_BGM_N;

			// BGM再生開始
			if( !ClsMain.MciExec( ClsMain.C_RPT, _sBgmPath ) ) throw new Exception( string.Empty );

			// 色を設定
			SetCheatColor( Color.MediumBlue, Color.DarkBlue, Resources.Base1 );

			// The order of the two arrays must match: index i is PctCard(i+1) and PctState(i+1).
			// HoldTargetCard derives the index from the control name and relies on this.
			_pCard  = new PictureBox[] { PctCard1 , PctCard2 , PctCard3 , PctCard4 , PctCard5  };
			_pState = new PictureBox[] { PctState1, PctState2, PctState3, PctState4, PctState5 };

			for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
				_pCard[iCol].BackgroundImage   = null;
				// The HELD image is set once. After that, holding a card only toggles this
				// overlay's Visible flag, and that flag is the hold state that DoDeal and TurnOver
				// read.
				_pState[iCol].BackgroundImage  = Resources.btn_Held;
				_pState[iCol].Visible          = false;
			}

			LblResults.Visible   = false;

			// 集計表示を初期化
			DisplayInit();

			// DisplayResults must run after DisplayInit, because it dereferences every _oHand
			// entry.
			PctEffect.BackgroundImage   = Resources.EffectN;
			DisplayResults();

			PctDeal.BackgroundImage     = Resources.btn_Deal;
			PctDeal.Visible             = true;

			PctExit.BackgroundImage     = Resources.btn_Exit;
			// After the first judged hand, DisplayHandler shows the Exit button no matter what
			// this check decided.
			PctExit.Visible             = _iStoryTask[(int)E_TASK.COUNT] == 0;

			// 最前面に表示
			this.Show();

			// 再描画を開始
			this.ResumeLayout();

			// 改めてフォーカスを与えておく
			this.Focus();
		}

		#endregion

		#region ----- Private Method -----

		/// <summary>
		/// カンニング用の色に変更する
		/// </summary>
		/// <param name="oClr1">段や役の色</param>
		/// <param name="oClr2">役名やデータの色</param>
		/// <param name="oImg">背景柄</param>
		private void SetCheatColor( Color oClr1, Color oClr2, Image oImg )
		{
			// 見栄えを変える
			BackColor              = oClr1;
			// oClr2 goes to the dark-blue column labels. LblCount, LblPoint and LblTotal keep
			// their black background.
			BackgroundImage        = oImg;
			LblHandNm.BackColor    = oClr2;
			LblRate.BackColor      = LblHandNm.BackColor;
			LblPerCent.BackColor   = LblHandNm.BackColor;
			LblItemNm.BackColor    = LblHandNm.BackColor;
		}

		/// <summary>
		/// カード配布処理
		/// </summary>
		/// <param name="iCheat">不正配布の有無</param>
		/// <returns>配布に使用したシャッフル済みのデッキ情報</returns>
		private ClsCard InitCard( bool iCheat )
		{
			// The first five entries of _sCard become the starting hand. Entries from index 5
			// onward are the replacements used by the second deal in DoDeal.
			ClsCard oCard = new ClsCard( iCheat );

			// 渡ったカードを表示する
			for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
				// Every card first shows the back image. The real face image waits in Tag until
				// TurnOver copies it in.
				_pCard[iCol].BackgroundImage  = Resources.Front;
				_pCard[iCol].Tag              = GetResourcesObj( oCard._sCard[iCol].ToString() );
				// The code string, such as "07h", is kept separately because JdgPokerHand works on
				// text, not images.
				_sValue[iCol]                 = oCard._sCard[iCol].ToString();
				
				// カードを無効化し、HELD表示を消す
				_pCard[iCol].Enabled          = false;
				_pState[iCol].Visible         = false;
			}

			return oCard;
		}

		/// <summary>
		/// Resourceから画像を受け取る
		/// </summary>
		/// <param name="sCardValue">表示するカード名</param>
		private Image GetResourcesObj( string sCardValue )
		{
			// A code is a two-digit rank from 01 to 13 plus a suit letter. Any other string falls
			// back to the card-back image.
			switch( sCardValue )
			{
				// スペード
				case "01s" : return Resources._01s;
				case "02s" : return Resources._02s;
				case "03s" : return Resources._03s;
				case "04s" : return Resources._04s;
				case "05s" : return Resources._05s;
				case "06s" : return Resources._06s;
				case "07s" : return Resources._07s;
				case "08s" : return Resources._08s;
				case "09s" : return Resources._09s;
				case "10s" : return Resources._10s;
				case "11s" : return Resources._11s;
				case "12s" : return Resources._12s;
				case "13s" : return Resources._13s;

				// ハート
				case "01h" : return Resources._01h;
				case "02h" : return Resources._02h;
				case "03h" : return Resources._03h;
				case "04h" : return Resources._04h;
				case "05h" : return Resources._05h;
				case "06h" : return Resources._06h;
				case "07h" : return Resources._07h;
				case "08h" : return Resources._08h;
				case "09h" : return Resources._09h;
				case "10h" : return Resources._10h;
				case "11h" : return Resources._11h;
				case "12h" : return Resources._12h;
				case "13h" : return Resources._13h;

				// ダイヤ
				case "01d" : return Resources._01d;
				case "02d" : return Resources._02d;
				case "03d" : return Resources._03d;
				case "04d" : return Resources._04d;
				case "05d" : return Resources._05d;
				case "06d" : return Resources._06d;
				case "07d" : return Resources._07d;
				case "08d" : return Resources._08d;
				case "09d" : return Resources._09d;
				case "10d" : return Resources._10d;
				case "11d" : return Resources._11d;
				case "12d" : return Resources._12d;
				case "13d" : return Resources._13d;

				// クラブ
				case "01c" : return Resources._01c;
				case "02c" : return Resources._02c;
				case "03c" : return Resources._03c;
				case "04c" : return Resources._04c;
				case "05c" : return Resources._05c;
				case "06c" : return Resources._06c;
				case "07c" : return Resources._07c;
				case "08c" : return Resources._08c;
				case "09c" : return Resources._09c;
				case "10c" : return Resources._10c;
				case "11c" : return Resources._11c;
				case "12c" : return Resources._12c;
				case "13c" : return Resources._13c;

				// それ以外
				default    : return Resources.Front;
			}
		}

		/// <summary>
		/// カードをめくる処理
		/// </summary>
		private void TurnOver()
		{
			// Paints the face-down state and pauses 320 ms so the player sees the backs before the
			// cards turn one by one.
			Refresh();
			System.Threading.Thread.Sleep(320);

			for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
				
				// ホールドしたカードはめくらずに飛ばす
				if( !_pState[iCol].Visible ) {
					// Only cards without a visible HELD overlay are turned. Held cards already
					// show their face, and their Tag still holds the same image.
					_pCard[iCol].BackgroundImage  = (Image)_pCard[iCol].Tag;
					_pCard[iCol].Refresh();
					System.Threading.Thread.Sleep(112);
				}
			}
		}

		/// <summary>
		/// 終了ボタン押下時の処理
		/// </summary>
		private void DoExit()
		{
			// 終了ステータスを決める
			if( _iTotalCount < C_COUNT_MIN ) {
				// Fewer than 15 rounds always gives status 0. Otherwise the check below uses
				// integer percent: 20 rounds and 11 points gives 1100/20 = 55, below 60, so status
				// 1. 12 points gives exactly 60, so status 2. A negative point total always gives
				// 1.
				_iExitStatus = 0;
			} else {
				if( ( _iTotalPoint * 100 ) / _iTotalCount < C_WIN_RATE ) {
					_iExitStatus = 1;
				} else {
					_iExitStatus = 2;
				}
			}

			// BGM再生を停止
			if( !ClsMain.MciExec( ClsMain.C_STP, _sBgmPath ) ) throw new Exception( string.Empty );

			// 終了処理実施
			ClsMain.oUclExit.InitializeShow( _iLang, _iExitStatus );
			// Runs after the exit screen is shown. It nulls _pCard, so nothing may index the cards
			// after DoExit returns.
			InitializeHide();
		}

		/// <summary>
		/// キー操作イベント
		/// </summary>
		/// <param name="iKeyCode">操作されたキー</param>
		private void EventKeyInput( Keys iKeyCode )
		{
			// Drops keys that were queued while DoDeal was blocking the UI thread.
			if( _iApplicationPeek ) return;

			// イベントキー変数初期化
			int iPeek = -1;

			switch( iKeyCode )
			{
				// ESC
				case Keys.Escape :
					// Escape only exits when the Exit button is visible, so it cannot leave in the
					// middle of a round.
					if( PctExit.Visible ) {
						DoExit();
					}
					break;
				// 1
				case Keys.D1      :
				case Keys.A       :
				case Keys.Q       :
				case Keys.Z       :
				case Keys.NumPad1 :
					// Each card position has five keys: a digit, a letter from each of the three
					// letter rows in the same column, and a numpad digit.
					iPeek = 0;
					break;
					// 2
				case Keys.D2      :
				case Keys.S       :
				case Keys.W       :
				case Keys.X       :
				case Keys.NumPad2 :
					iPeek = 1;
					break;
					// 3
				case Keys.D3      :
				case Keys.C       :
				case Keys.D       :
				case Keys.E       :
				case Keys.NumPad3 :
					iPeek = 2;
					break;
					// 4
				case Keys.D4      :
				case Keys.F       :
				case Keys.R       :
				case Keys.V       :
				case Keys.NumPad4 :
					iPeek = 3;
					break;
					// 5
				case Keys.D5      :
				case Keys.B       :
				case Keys.G       :
				case Keys.T       :
				case Keys.NumPad5 :
					iPeek = 4;
					break;
				// Ｈ
				case Keys.H       :
					ShowHelpMessage();
					break;
					// ENTER / SPACE
				case Keys.Enter   :
				case Keys.Space   :
					// Deal takes priority. The Exit path applies only once DisplayHandler has
					// hidden the Deal button at 999 rounds.
					if( PctDeal.Visible ) {
						DoDeal();
					} else if( PctExit.Visible ) {
						DoExit();
					}
					break;
				default :
					break;
			}

			// 数字キーならホールド処理を行う
			if( 0 <= iPeek && _pCard[iPeek].Enabled ) {
				// Escape leaves iPeek at -1, so the first test fails and the null _pCard left by
				// DoExit is never indexed. The Enabled test limits holding to the time between the
				// first and second deal.
				HoldTargetCard( _pCard[iPeek] );
			}
		}

		/// <summary>
		/// ホールドボタンが押されたときの挙動
		/// </summary>
		/// <param name="oTargetCard">対象のカード</param>
		private void HoldTargetCard( PictureBox oTargetCard )
		{
			// DEAL直後はホールドしない
			if( _iApplicationPeek ) return;

			// Takes the position from the control name: "PctCard3" becomes 3, minus 1 gives index
			// 2.
			int iIdx = int.Parse( oTargetCard.Name.Replace( "PctCard", string.Empty ) ) - 1;
			DisplayHeld( iIdx );
		}

		/// <summary>
		/// ディール処理
		/// </summary>
		private void DoDeal()
		{
			// Once set, the flag stays true until Application_Idle runs. Clicks and keys that pile
			// up during the sleeps below are handled before that, so they are ignored.
			if( this._iApplicationPeek ) return;
			this._iApplicationPeek = true;

			// カードの無効化
			for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
				_pCard[iCol].Enabled = false;
			}

			// 表示系の初期化
			PctEffect.BackgroundImage   = Resources.EffectN;
			LblResults.Visible          = false;

			// ディールボタンを押させない
			PctDeal.Enabled             = false;

			// ボタン押下時画像に変更して再描画
			PctDeal.BackgroundImage     = Resources.btn_DealOn;
			// The paint must happen now, because the UI thread is blocked by the sounds and sleeps
			// that follow.
			PctDeal.Refresh();

			// DEAL音を再生
			if( !ClsMain.MciExec( ClsMain.C_PLY, ClsMain.C_SND_DEAL ) ) throw new Exception( string.Empty );

			// When _iDeal is false this is the first deal of a round; otherwise it is the draw.
			if( !_iDeal ) {
				
				PctExit.Visible   = false;                  // ゲーム終了ボタンを見えなくしておく
				// The Exit button stays hidden until the round is judged, so a round cannot be
				// left half-played.
				_oCard            = InitCard( false );      // １回目の配布
				TurnOver();                                 // カードをめくる

				// カードを復活させる
				for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
					// Cards become clickable only after they are revealed. DoDeal disables them
					// again at the start of the draw.
					_pCard[iCol].Enabled = true;
				}
	
			} else {
				
				// Replacements come from deck index 5 onward, in slot order. For example, holding
				// slots 1 and 3 gives slots 0, 2 and 4 the deck entries 5, 6 and 7.
				int iIdx = 5;
	
				// ２回目の配布
				for( int iCol = 0; iCol < _pCard.Length; iCol++ ) {
					if( !_pState[iCol].Visible ) {
						_pCard[iCol].BackgroundImage  = Resources.Front;
						_pCard[iCol].Tag              = GetResourcesObj( _oCard._sCard[iIdx].ToString() );
						_sValue[iCol]                 = _oCard._sCard[iIdx].ToString();
						iIdx++;
					}
				}

				// The deck is not needed after the draw. The next first deal creates a new one.
				_oCard.Dispose();
				TurnOver();                                 // カードをめくる

				// JdgPokerHand sorts _sValue in place, so its order no longer matches the card
				// slots. The next first deal rewrites all five entries before they are used again.
				int iHandCat = JdgPokerHand( _sValue );     // 役の判定処理
				DisplayHandler( iHandCat );
			}

			// Flipping here, after both branches, makes each DoDeal call alternate between deal
			// and draw.
			_iDeal = !_iDeal;

			// DEALボタンを通常画像に戻す
			PctDeal.BackgroundImage = Resources.btn_Deal;

			// 再描画
			LblResults.Refresh();
			this.Refresh();
			// A short pause with Deal still disabled, so the result is seen before the next round
			// can start.
			System.Threading.Thread.Sleep(480);

			// ディールボタンを押させる
			PctDeal.Enabled = true;
		}

		/// <summary>
		/// 役成立時の処理
		/// </summary>
		/// <param name="iPokerHand">集計する役種別</param>
		private void DisplayHandler( int iPokerHand )
		{
			// 役の表示と集計
			DisplayHandFree( iPokerHand );

			// 終了ボタン表示
			PctExit.Visible = true;

			// DEALボタンを押せなくする
			if( _iTotalCount == 999 ) {
				// The check is exactly 999. After this only Exit or Enter/Space, which falls
				// through to exit, can move on.
				PctDeal.Visible = false;
			}
		}

		/// <summary>
		/// 役判定処理
		/// </summary>
		/// <param name="sValue">判定に使用するカードリスト</param>
		/// <returns>下表の通りの値</returns>
		/// <remarks>０：ガーベージ、１：ワンペア、２：ツーペア、３：スリーカード、４：ストレート、５：フラッシュ、６：フルハウス、７：フォーカード、８：ストレートフラッシュ、９：ロイヤルストレートフラッシュ</remarks>
		private int JdgPokerHand( string[] sValue )
		{
			// Sorts the caller's array. Ranks are zero-padded to two digits, so the text order is
			// ascending rank, with equal ranks next to each other.
			Array.Sort( sValue );

			string[] sPrefConv = new string[5];
			int[] iNumConv     = new int[5];
			bool iIsHand4      = false;
			bool iIsHand8      = false;
			bool iIsHand5      = false;

			// 比較しやすいようにカード名をバラす
			for( int iCol = 0; iCol < sValue.Length; iCol++ ) {
				// The first two characters are the rank and the third is the suit letter.
				iNumConv[iCol]    = int.Parse  ( sValue[iCol].Substring(0, 2) );
				sPrefConv[iCol]   =     sValue[iCol].Substring(2, 1);
			}

			// ロイヤル・ストレート・フラッシュの判定
			if( iNumConv[0] == 1 && iNumConv[1] == 10 && iNumConv[2] == 11 && iNumConv[3] == 12 && iNumConv[4] == 13 ) iIsHand4 = true;
			// iIsHand4 is the ace-high run A-10-J-Q-K, which sorts as 1, 10, 11, 12, 13. iIsHand8
			// is five consecutive ranks, which also covers A-2-3-4-5.
			if( iNumConv[0] + 1 == iNumConv[1] && iNumConv[0] + 2 == iNumConv[2] && iNumConv[0] + 3 == iNumConv[3] && iNumConv[0] + 4 == iNumConv[4] )  iIsHand8 = true;
			if( sPrefConv[0] == sPrefConv[1] && sPrefConv[0] == sPrefConv[2] && sPrefConv[0] == sPrefConv[3] && sPrefConv[0] == sPrefConv[4] ) iIsHand5 = true;

			// 同じ数字の連続枚数
			int iCounter = 1;
			// iHighest is the longest run of equal ranks. iMatched is the number of distinct
			// ranks.
			int iHighest = 1;

			// 数字の種類数
			int iMatched = 1;

			// 同じ数字の枚数を数える
			for( int iCol = 1; iCol < iNumConv.Length; iCol++ ) {
				// For 3,3,7,7,9 this gives iMatched 3 and iHighest 2. For 5,5,5,9,9 it gives
				// iMatched 2 and iHighest 3.
				if( iNumConv[iCol - 1] == iNumConv[iCol] ) {
					iCounter++;

					// 最大一致枚数を更新したら
					if( iHighest < iCounter ) iHighest = iCounter;

				// 一致しなかったら
				} else {
					iCounter = 1;
					iMatched++;
				}
			}

			// 役判定
			// ロイヤルストフラの場合は９
			if( iIsHand4 && iIsHand5 ) {
				// The order of the checks sets the ranking. A full house also has iHighest 3 and a
				// straight flush is also a flush, so the higher hand must be tested first.
				return 9;

			// ストフラの場合は８
			} else if( iIsHand8 && iIsHand5 ) {
				return 8;

			// フォーカードの場合は７
			} else if( iHighest == 4 ) {
				return 7;

			// フルハウスの場合は６
			} else if( iHighest == 3 && iMatched == 2 ) {
				return 6;

			// フラッシュの場合は５
			} else if( iIsHand5 ) {
				return 5;

			// ストレートの場合は４
			} else if( iIsHand4 || iIsHand8 ) {
				// The ace-high run counts as a plain straight when the suits differ.
				return 4;

			// スリーの場合は３
			} else if( iHighest == 3 ) {
				return 3;

			// ツーペアの場合は２
			} else if( iMatched == 3 ) {
				// Three of a kind also has three distinct ranks, but it was already caught above,
				// so only two pair reaches this line.
				return 2;

			// ワンペアの場合は１
			} else if( iMatched == 4 ) {
				return 1;

			// どれにも当てはまらない場合は０
			} else {
				return 0;
			}
		}

		/// <summary>
		/// 表示用の処理
		/// </summary>
		/// <param name="iPokerHand">判定結果</param>
		private void DisplayHandFree( int iPokerHand )
		{
			// 表示用の役名表示
			LblResults.Visible     = true;
			// The result of JdgPokerHand indexes _oHand directly, so both must use the same 0 to 9
			// order.
			LblResults.Text        = _oHand[iPokerHand]._sHandNm;
			LblResults.BackColor   = _oHand[iPokerHand]._oColor;

			// 画面変更
			PctEffect.BackgroundImage = _oHand[iPokerHand]._oEffect;

			// 所定メソッドに回数集計を依頼
			_oHand[iPokerHand].Add( ref _iTotalCount );
			// _iTotalCount is passed by reference, so Add can change it before DisplayResults
			// reads it.
			DisplayResults();
			
			// 音が割り当てられているなら
			if( _oHand[iPokerHand]._sSoundHit != null ) {
				// Only hands with a sound assigned play one. ONE PAIR and GARBAGE have none.
				if( !ClsMain.MciExec( ClsMain.C_PLY, _oHand[iPokerHand]._sSoundHit ) ) throw new Exception( string.Empty );
			}
		}

		/// <summary>
		/// ＩＮＩＴ状態で回数集計画面を表示するメソッド
		/// </summary>
		private void DisplayInit()
		{
			// New tally objects are created on each InitializeShow, so counts and points start
			// from zero for each session.
			_oHand = new ClsHand[C_HAND_ALL];

			// 役ごとの集計オブジェクトを生成
			for( int iCol = 9; 0 <= iCol; -- iCol ) {
				_oHand[iCol] = new ClsHand();
			}

			// 役名・配当・効果音・画像・色を設定
			_oHand[9].Init( "ROYAL FLUSH", 2500, ClsMain.C_SND_HIT_A, Resources.EffectA, Color.Red         );
			// The Init arguments are name, rate, hit sound, effect image and result colour.
			// GARBAGE is set with rate -1 and ONE PAIR with 0.
			_oHand[8].Init( "STRAIGHT FLUSH", 250, ClsMain.C_SND_HIT_A, Resources.EffectA, Color.Red       );
			_oHand[7].Init( "4 OF A KIND", 25, ClsMain.C_SND_HIT_A, Resources.EffectA, Color.Red           );
			_oHand[6].Init( "FULL HOUSE", 9, ClsMain.C_SND_HIT_B, Resources.EffectB, Color.Black         );
			_oHand[5].Init( "FLUSH", 6, ClsMain.C_SND_HIT_B, Resources.EffectB, Color.Black         );
			_oHand[4].Init( "STRAIGHT", 4, ClsMain.C_SND_HIT_B, Resources.EffectB, Color.Black         );
			_oHand[3].Init( "3 OF A KIND", 3, ClsMain.C_SND_HIT_C, Resources.EffectC, Color.MediumBlue    );
			_oHand[2].Init( "TWO PAIR", 2, ClsMain.C_SND_HIT_C, Resources.EffectC, Color.MediumBlue    );
			_oHand[1].Init( "ONE PAIR", 0, null            , Resources.EffectN, Color.MediumBlue    );
			_oHand[0].Init( "GARBAGE", -1, null            , Resources.EffectN, Color.MediumBlue    );

			LblHandNm.Text = string.Empty;
			LblRate.Text   = string.Empty;

			// 役名と配当枚数表示
			for( int iCol = 9; 0 <= iCol; --iCol ) {
				// Rows go from index 9 down to 0, so the best hand is on top. A newline separates
				// rows, with none after the last row.
				LblHandNm.Text += _oHand[iCol]._sHandNm;
				LblRate.Text   += _oHand[iCol]._iRate.ToString();
				if( 0 < iCol ) {
					LblHandNm.Text += Environment.NewLine;
					LblRate.Text   += Environment.NewLine;
				}
			}

			// These two rows line up with the two lines written to LblTotal in DisplayResults.
			LblItemNm.Text = "COUNT" + Environment.NewLine + "POINT";
		}

		/// <summary>
		/// 点数計算と表示
		/// </summary>
		private void DisplayResults()
		{
			LblCount.Text   = string.Empty;
			LblPoint.Text   = string.Empty;
			LblPerCent.Text = string.Empty;
			// The total is rebuilt on every call as the sum of the per-hand points, not increased
			// step by step.
			_iTotalPoint    = 0;

			// 役の数だけループ
			for( int iCol = 9; 0 <= iCol; --iCol ) {

				// Each tally receives the round total before its count, point and percent are
				// read.
				_oHand[iCol].Update( _iTotalCount );

				// オーバーフロー対策
				if( 9999 < _oHand[iCol]._iCount ) {
					// Values above 9999 are shown as "OVR" so each row fits the narrow column.
					LblCount.Text += "OVR";
				} else {
					LblCount.Text += _oHand[iCol]._iCount.ToString();
				}
				if( 9999 < _oHand[iCol]._iPoint ) {
					LblPoint.Text += "OVR";
				} else {
					LblPoint.Text += _oHand[iCol]._iPoint.ToString();
				}

				// 出現率を表示
				LblPerCent.Text += _oHand[iCol]._iPercent.ToString( "0.00" ) + "%";

				// Newlines go between rows only, so each row lines up with the hand names in
				// LblHandNm.
				if( 0 < iCol ) {
					LblCount.Text    += Environment.NewLine;
					LblPoint.Text    += Environment.NewLine;
					LblPerCent.Text  += Environment.NewLine;
				}

				_iTotalPoint += _oHand[iCol]._iPoint;
			}

			// オーバーフロー対策
			string sCount;
			string sPoint;

			if( 9999 < _iTotalCount ) {
				sCount = "OVR";
			} else {
				sCount = _iTotalCount.ToString();
			}

			// The point total can be negative, so both bounds are checked.
			if( _iTotalPoint < -9999 || 9999 < _iTotalPoint ) {
				sPoint = "OVR";
			} else {
				sPoint = _iTotalPoint.ToString();
			}

			LblTotal.Text = sCount + Environment.NewLine + sPoint;
		}

		/// <summary>
		/// ホールド表示の切り替え
		/// </summary>
		/// <param name="iIdx">対象カードの位置</param>
		private void DisplayHeld( int iIdx )
		{
			// HELD音を再生
			if( !_pState[iIdx].Visible ) {
				// The sound plays only when a hold is switched on. Its result is not checked,
				// unlike the other MciExec calls, which throw on failure.
				ClsMain.MciExec( ClsMain.C_PLY, ClsMain.C_SND_HELD );
			}

			// ホールドの表示切り替え
			_pState[iIdx].Visible = !_pState[iIdx].Visible;
		}

		/// <summary>
		/// ヘルプを表示
		/// </summary>
		private void ShowHelpMessage()
		{
			string sMessage = string.Empty;

			// ディールしてない状態でのボタン押下は無効
			if( PctEffect.BackgroundImage == null ) return;

			// メッセージ内容
			if( _iLang == 0 ) {
				// _iLang 0 picks the Japanese text. Any other value picks English.
				sMessage += "■■■ 遊び方 ■■■" + Environment.NewLine;
				sMessage += "・ トランプは52枚1セット。" + Environment.NewLine;
				sMessage += "・ ジョーカー無し。" + Environment.NewLine;
				sMessage += "・ カード交換は1回。" + Environment.NewLine;
				sMessage += "1. DEALボタンでカードが配られます。" + Environment.NewLine;
				sMessage += "2. 残したいカードをクリックし選択します。" + Environment.NewLine;
				sMessage += "3. DEALボタンでカードが交換されます。" + Environment.NewLine;
				sMessage += "4. 良い手が揃えばディーラーのお姉さんが驚いてくれます。" + Environment.NewLine;
			} else {
				sMessage += "■■■ How to play. ■■■" + Environment.NewLine;
				sMessage += "・ Playing cards 52 sheets 1 set."  + Environment.NewLine;
				sMessage += "・ No joker."  + Environment.NewLine;
				sMessage += "・ You can change the cards once."  + Environment.NewLine;
				sMessage += "1. Distribute the cards with the DEAL button." + Environment.NewLine;
				sMessage += "2. Click the card you want to save to select it." + Environment.NewLine;
				sMessage += "3. Use the DEAL button to exchange cards." + Environment.NewLine;
				sMessage += "4. Dealer fairies will be amazed if you can make good poker hands." + Environment.NewLine;
			}

			// The dialog is modal, so input to this control waits until it is closed.
			MessageBox.Show( sMessage, ClsMain._sFrmTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
		}

		#endregion

		#region ----- Event Handler -----

		/// <summary>
		/// DEALボタンとESCの連打対策用
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			// Idle fires once the message queue is empty, which is after any input queued during
			// DoDeal has already been rejected.
			this._iApplicationPeek = false;
		}

		/// <summary>
		/// コントローラ初期化時イベント
		/// </summary>
		private void UclMain_Load(object sender, EventArgs e)
		{
			// ちらつきを抑える
			this.SetStyle( ControlStyles.ResizeRedraw, true );
			// These styles are set when the control loads, before any card animation repaints.
			this.SetStyle( ControlStyles.DoubleBuffer, true );
			this.SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
			this.SetStyle( ControlStyles.UserPaint, true );
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
		}

		/// <summary>
		/// キーボードイベント関連の制御
		/// </summary>
		private void UclMain_KeyDown(object sender, KeyEventArgs e)
		{
			// フォームにキーボードイベントを伝達
			EventKeyInput( e.KeyCode );
		}

		/// <summary>
		/// DEALボタンが押されたときの挙動
		/// </summary>
		private void PctDeal_Click(object sender, EventArgs e)
		{
			// Mouse clicks use the same path as Enter/Space, including the _iApplicationPeek
			// guard.
			DoDeal();
		}

		/// <summary>
		/// 終了ボタンが押されたときの挙動
		/// </summary>
		private void PctExit_Click(object sender, EventArgs e)
		{
			// Unlike Escape, a click on this control needs no visibility check here, because a
			// hidden PictureBox receives no clicks.
			DoExit();
		}

		/// <summary>
		/// ヘルプボタンが押されたときの挙動
		/// </summary>
		private void PctEffect_Click(object sender, EventArgs e)
		{
			// Clicking the effect picture shows help, the same as the H key.
			ShowHelpMessage();
		}

		/// <summary>
		/// カード１をホールドリストに追加・削除する
		/// </summary>
		private void PctCard1_Click(object sender, EventArgs e)
		{
			// Disabled cards receive no clicks, so this reaches HoldTargetCard only between the
			// first deal and the draw.
			HoldTargetCard((PictureBox)sender);
		}

		/// <summary>
		/// カード２をホールドリストに追加・削除する
		/// </summary>
		private void PctCard2_Click(object sender, EventArgs e)
		{
			HoldTargetCard( (PictureBox)sender );
		}

		/// <summary>
		/// カード３をホールドリストに追加・削除する
		/// </summary>
		private void PctCard3_Click(object sender, EventArgs e)
		{
			HoldTargetCard( (PictureBox)sender );
		}

		/// <summary>
		/// カード４をホールドリストに追加・削除する
		/// </summary>
		private void PctCard4_Click(object sender, EventArgs e)
		{
			HoldTargetCard( (PictureBox)sender );
		}

		/// <summary>
		/// カード５をホールドリストに追加・削除する
		/// </summary>
		private void PctCard5_Click(object sender, EventArgs e)
		{
			HoldTargetCard( (PictureBox)sender );
		}

		#endregion
	}
}
