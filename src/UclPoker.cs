/*
 * Runs one screen of a five-card draw poker game as a WinForms user control. InitializeShow resets
 * the scores and starts background music, and after that each DEAL press (mouse, Space or Return)
 * alternates between dealing five cards and replacing the ones not held. Cards come from a ClsCard
 * object: its _sCard list supplies the first five cards and, from index 5 on, the replacements.
 * Each card string such as "07h" is mapped to an image and also parsed by JdgPokerHand into a hand
 * code from 0 to 9, which indexes the _hands table whose counts and points DisplayResults sums
 * into _totalPoint. Exiting grades the session from the play count and points, hands over to
 * UclExit and disposes this control, while _isDeal and the Enabled and Visible flags of the card,
 * HOLD, DEAL and EXIT boxes decide which inputs act at each moment.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

#endregion

namespace TinyPoker_Free
{
    /// <summary>
    /// メイン画面を制御
    /// </summary>
    internal class UclPoker : UserControl
    {
        #region 定義部

        /// <summary>
        /// プレイ回数の最小値
        /// </summary>
        private const int COUNT_MIN = 15;

        /// <summary>
        /// 不正行為と見なす獲得ポイント
        /// </summary>
        private const int POINT_CHEAT_MIN = 1500;

        /// <summary>
        /// 勝率
        /// </summary>
        private const int WIN_RATE = 60;

        /// <summary>
        /// 役の数
        /// </summary>
        private const int HAND_ALL = 10;
        #endregion

        #region コントロール

        /// <summary>
        /// Shows the name of the hand just scored; it is hidden when a deal starts and shown again
        /// by DisplayHandFree.
        /// </summary>
        private Label LblResults;
        /// <summary>
        /// Shows two lines, total play count then total points, each replaced by "OVR" outside the
        /// four-digit range.
        /// </summary>
        private Label LblTotal;
        private Label LblItemNm;
        /// <summary>
        /// LblPerCent, LblPoint, LblCount, LblRate and LblHandNm each hold one column of the hand
        /// table as newline-separated text, with rows ordered from hand code 9 down to 0 so that
        /// rows line up across the labels.
        /// </summary>
        private Label LblPerCent;
        private Label LblPoint;
        private Label LblCount;
        private Label LblRate;
        private Label LblHandNm;
        /// <summary>
        /// EXIT button; it is hidden while a hand is in progress, and its visibility also decides
        /// whether Escape and Return can exit.
        /// </summary>
        private PictureBox PctExit;
        /// <summary>
        /// Clicking it opens the help text; its background image is the effect for the last scored
        /// hand.
        /// </summary>
        private PictureBox PctEffect;
        /// <summary>
        /// DEAL button; its Visible and Enabled flags decide whether Space and Return deal.
        /// </summary>
        private PictureBox PctDeal;
        /// <summary>
        /// HOLD markers; a visible marker at index i means card i is kept on the draw and skipped
        /// by TurnOverAsync.
        /// </summary>
        private PictureBox PctState5;
        private PictureBox PctState4;
        private PictureBox PctState3;
        private PictureBox PctState2;
        private PictureBox PctState1;
        /// <summary>
        /// Card slots; Tag holds the face image until TurnOverAsync copies it to BackgroundImage,
        /// and Enabled is true only while holds may be toggled.
        /// </summary>
        private PictureBox PctCard5;
        private PictureBox PctCard4;
        private PictureBox PctCard3;
        private PictureBox PctCard2;
        private PictureBox PctCard1;
        #endregion

        #region フィールド

        /// <summary>
        /// exitへの状態
        /// </summary>
        private int _exitStatus = 0;

        /// <summary>
        /// トランプ画像オブジェクトの配列
        /// </summary>
        private PictureBox[] _pictureCards = null;

        /// <summary>
        /// HOLDオブジェクトの配列
        /// </summary>
        private PictureBox[] _pictureStates = null;

        /// <summary>
        /// トランプカード管理オブジェクト
        /// </summary>
        private ClsCard _card = null;

        /// <summary>
        /// 初期配膳フラグ
        /// </summary>
        private bool _isDeal = false;

        /// <summary>
        /// 各カード番号を入れるための配列
        /// </summary>
        private string[] _cardValue = null;

        /// <summary>
        /// プレイ回数
        /// </summary>
        private int _totalCount = 0;

        /// <summary>
        /// プレイ時ポイント
        /// </summary>
        private int _totalPoint = 0;

        /// <summary>
        /// 手ごと管理オブジェクトの配列
        /// </summary>
        private ClsHand[] _hands = null;

        /// <summary>
        /// BGM参照先
        /// </summary>
        private string _bgmPath = string.Empty;

        /// <summary>
        /// コンポーネントコンテナ
        /// </summary>
        private IContainer components = null;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal UclPoker()
        {
            // Must run first so the designer-created controls exist before any other method
            // touches them.
            this.InitializeComponent();

            //ダブルバッファに設定
            this.SetStyle(ControlStyles.UserPaint, true);
            // These flags make the control paint through a back buffer, which avoids flicker when
            // card images are swapped and refreshed during the flip animation.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 終了処理
        /// </summary>
        internal void Close()
        {
            //オブジェクトの開放
            foreach (PictureBox oPicBox in this._pictureCards)
            {
                // Disposes each card and HOLD box; both arrays must be non-null here, so Close
                // depends on InitializeShow having run.
                oPicBox.Dispose();
            }
            foreach (PictureBox oPicBox in this._pictureStates)
            {
                oPicBox.Dispose();
            }

            //カスタムリソースの削除
            Array.Clear(this._pictureCards, 0, this._pictureCards.Length);
            Array.Clear(this._pictureStates, 0, this._pictureStates.Length);
            Array.Clear(this._hands, 0, this._hands.Length);

            //オブジェクトの開放
            this._pictureCards = null;
            this._pictureStates = null;
            this._card = null;
            this._hands = null;

            // Hide, then detach from the parent form, then dispose; ParentForm is read before the
            // removal, because after it the control has no parent form to reach.
            this.Hide();
            this.ParentForm.Controls.Remove(this);
            this.Dispose();

            // Forces a full garbage collection right after the images and controls are released.
            GC.Collect();
        }

        /// <summary>
        /// 呼び出された場合の初期化を行います
        /// </summary>
		internal void InitializeShow()
        {
            // Layout stays suspended while all state is reset and resumes only after the control
            // is shown.
            this.SuspendLayout();

            //オブジェクトの初期化
            this._isDeal = false;
            // Every counter and reference is reset, so a call here starts a session with zero
            // plays and zero points.
            this._exitStatus = 0;
            this._totalCount = 0;
            this._totalPoint = 0;
            this._card = null;
            this._hands = null;
            this._pictureCards = null;
            this._pictureStates = null;
            // Holds the five current card strings; JdgPokerHand sorts this same array in place.
            this._cardValue = new string[5];

            this._bgmPath = ClsMain.C_SND_BGM_N;
            // C_RPT with the BGM path starts looped playback; a false result aborts initialization
            // with an exception.
            if (!ClsMain.MciExec(ClsMain.C_RPT, this._bgmPath)) //BGMを再生指令
            {
                throw new Exception(string.Empty);
            }

            // Applies the normal color scheme and background image.
            this.SetCheatColor(Color.MediumBlue, Color.DarkBlue, Properties.Resources.Base1);

            // Index i of both arrays refers to the same screen column, which DoDeal, TurnOverAsync
            // and EventKeyInput all rely on.
            this._pictureCards = new PictureBox[] { PctCard1, PctCard2, PctCard3, PctCard4, PctCard5 };
            this._pictureStates = new PictureBox[] { PctState1, PctState2, PctState3, PctState4, PctState5 };
            for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
            {
                // Starts with no card images and all HOLD markers hidden; the marker image is
                // preset so DisplayHeld only has to toggle Visible.
                this._pictureCards[iLoop].BackgroundImage = null;
                this._pictureStates[iLoop].BackgroundImage = Properties.Resources.btn_Held;
                this._pictureStates[iLoop].Visible = false;
            }

            LblResults.Visible = false;
            // DisplayInit must come before DisplayResults, because it creates the _hands array
            // that DisplayResults reads.
            this.DisplayInit();

            PctEffect.BackgroundImage = Properties.Resources.EffectN;
            this.DisplayResults();

            // Only DEAL is made visible here; EXIT keeps the designer default of hidden until the
            // first hand is scored.
            PctDeal.BackgroundImage = Properties.Resources.btn_Deal;
            PctDeal.Visible = true;
            PctExit.BackgroundImage = Properties.Resources.btn_Exit;

            this.Show();
            this.ResumeLayout();
            // Takes focus so KeyUp events reach UclMain_KeyUp.
            this.Focus();
        }

        /// <summary>
        /// イカサマ警告の色を設定
        /// </summary>
        /// <param name="oClr1">背景色</param>
        /// <param name="oClr2">表内背景色</param>
        /// <param name="oImg">指定背景画像</param>
        private void SetCheatColor(Color oClr1, Color oClr2, Image oImg)
        {
            // Sets the control background and the table label backgrounds together; LblRate,
            // LblPerCent and LblItemNm copy LblHandNm's color so the table uses one shade.
            this.BackColor = oClr1;

            this.BackgroundImage = oImg;
            LblHandNm.BackColor = oClr2;
            LblRate.BackColor = LblHandNm.BackColor;
            LblPerCent.BackColor = LblHandNm.BackColor;
            LblItemNm.BackColor = LblHandNm.BackColor;
        }

        /// <summary>
        /// カードクラスの初期状態
        /// </summary>
        /// <returns>生成したオブジェクト</returns>
        private ClsCard InitCard()
        {
            // Creates a new ClsCard for every deal and shows five card backs; the face image for
            // _sCard[0..4] goes into Tag and is revealed only later by TurnOverAsync. Cards are
            // disabled and holds cleared so no input acts until the flip ends.
            ClsCard oMyCard = new ClsCard(false);

            // 配置場所設定
            for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
            {
                this._pictureCards[iLoop].BackgroundImage = Properties.Resources.Front;
                this._pictureCards[iLoop].Tag = this.GetResourcesObj(oMyCard._sCard[iLoop].ToString());
                // Keeps the card string beside its image, since hand judging works on the strings.
                this._cardValue[iLoop] = oMyCard._sCard[iLoop].ToString();
                this._pictureCards[iLoop].Enabled = false;
                this._pictureStates[iLoop].Visible = false;
            }

            return oMyCard;
        }

        /// <summary>
        /// 指定したトランプ画像をリソースから取得
        /// </summary>
        /// <param name="sCardValue">画像IDを表す文字列</param>
        /// <returns>指定した画像</returns>
        private Image GetResourcesObj(string sCardValue)
        {
            // Maps a card string, made of a two-digit rank from 01 to 13 and a suit letter, to its
            // face image; for example "12d" returns _12d.
            switch (sCardValue)
            {
                case "01s": return Properties.Resources._01s;
                case "02s": return Properties.Resources._02s;
                case "03s": return Properties.Resources._03s;
                case "04s": return Properties.Resources._04s;
                case "05s": return Properties.Resources._05s;
                case "06s": return Properties.Resources._06s;
                case "07s": return Properties.Resources._07s;
                case "08s": return Properties.Resources._08s;
                case "09s": return Properties.Resources._09s;
                case "10s": return Properties.Resources._10s;
                case "11s": return Properties.Resources._11s;
                case "12s": return Properties.Resources._12s;
                case "13s": return Properties.Resources._13s;
                case "01h": return Properties.Resources._01h;
                case "02h": return Properties.Resources._02h;
                case "03h": return Properties.Resources._03h;
                case "04h": return Properties.Resources._04h;
                case "05h": return Properties.Resources._05h;
                case "06h": return Properties.Resources._06h;
                case "07h": return Properties.Resources._07h;
                case "08h": return Properties.Resources._08h;
                case "09h": return Properties.Resources._09h;
                case "10h": return Properties.Resources._10h;
                case "11h": return Properties.Resources._11h;
                case "12h": return Properties.Resources._12h;
                case "13h": return Properties.Resources._13h;
                case "01d": return Properties.Resources._01d;
                case "02d": return Properties.Resources._02d;
                case "03d": return Properties.Resources._03d;
                case "04d": return Properties.Resources._04d;
                case "05d": return Properties.Resources._05d;
                case "06d": return Properties.Resources._06d;
                case "07d": return Properties.Resources._07d;
                case "08d": return Properties.Resources._08d;
                case "09d": return Properties.Resources._09d;
                case "10d": return Properties.Resources._10d;
                case "11d": return Properties.Resources._11d;
                case "12d": return Properties.Resources._12d;
                case "13d": return Properties.Resources._13d;
                case "01c": return Properties.Resources._01c;
                case "02c": return Properties.Resources._02c;
                case "03c": return Properties.Resources._03c;
                case "04c": return Properties.Resources._04c;
                case "05c": return Properties.Resources._05c;
                case "06c": return Properties.Resources._06c;
                case "07c": return Properties.Resources._07c;
                case "08c": return Properties.Resources._08c;
                case "09c": return Properties.Resources._09c;
                case "10c": return Properties.Resources._10c;
                case "11c": return Properties.Resources._11c;
                case "12c": return Properties.Resources._12c;
                case "13c": return Properties.Resources._13c;
            }
            // Any string not in the table yields the card back image.
            return Properties.Resources.Front;
        }

        /// <summary>
        /// HOLD位置にない各カードを裏返すメソッド
        /// 非同期メソッド待機可能
        /// </summary>
        /// <returns>なし</returns>
        private async Task TurnOverAsync()
        {
            // Repaints first so the card backs appear, then waits 320 ms before revealing.
            this.Refresh();
            await Task.Delay(320);

            for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
            {
                // Held cards keep their face, and every other card swaps its back for the face
                // stored in Tag, one at a time 112 ms apart. After a fresh deal no marker is
                // visible, so all five flip; with cards 2 and 4 held the waits total 320 + 3 × 112
                // = 656 ms.
                if (!this._pictureStates[iLoop].Visible)
                {
                    this._pictureCards[iLoop].BackgroundImage = (Image)this._pictureCards[iLoop].Tag;
                    this._pictureCards[iLoop].Refresh();
                    await Task.Delay(112);
                }
            }
        }

        /// <summary>
        /// 終了ボタン押下時の処理を行います
        /// </summary>
        private async Task DoExit()
        {
            // Picks the exit grade: 0 for fewer than COUNT_MIN plays, otherwise 1 or 2 by
            // comparing points per 100 plays against WIN_RATE with integer division. Example: 20
            // plays and 11 points give 1100 / 20 = 55, below 60, so status 1; 12 points give 60
            // and status 2.
            if (this._totalCount < COUNT_MIN)
            {
                this._exitStatus = 0;
            }
            else
            {
                if (((this._totalPoint * 100) / this._totalCount) < WIN_RATE)
                {
                    this._exitStatus = 1;
                }
                else
                {
                    this._exitStatus = 2;
                }
            }

            // Stops the background music before switching screens; a failed stop throws and the
            // switch does not happen.
            if (!ClsMain.MciExec(ClsMain.C_STP, this._bgmPath))  // BGMを停止させる
            {
                throw new Exception(string.Empty);
            }

            // The exit screen is added to the parent form and initialized before Close removes and
            // disposes this control, since ParentForm cannot be reached after that.
            UclExit userControl = new UclExit();
            this.ParentForm.Controls.Add(userControl);
            userControl.InitializeShow(ClsMain._iLang, this._exitStatus);

            this.Close();
        }

        /// <summary>
        /// キー押下イベントハンドラ
        /// </summary>
        /// <param name="keyCode">キーイベントから検出された値</param>
        private async Task EventKeyInput(Keys keyCode)
        {
            // -1 means no card key was pressed; card keys only set the index, and the hold toggle
            // runs after the switch.
            int iIdx = -1;

            switch (keyCode)
            {
                case Keys.Escape:
                    // Escape exits only while the EXIT button is visible, that is, between hands.
                    if (PctExit.Visible)
                    {
                        await this.DoExit();
                    }
                    break;
                // Each column has five keys: a digit, a numpad digit and one letter from each of
                // the Q, A and Z keyboard rows.
                case Keys.D1:
                case Keys.A:
                case Keys.Q:
                case Keys.Z:
                case Keys.NumPad1:
                    iIdx = 0;
                    break;   // 1番目のカードのhold/unhold処理を行わせる
                case Keys.D2:
                case Keys.S:
                case Keys.W:
                case Keys.X:
                case Keys.NumPad2:
                    iIdx = 1;
                    break;   // 2番目のカードのhold/unhold処理を行わせる
                case Keys.D3:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.NumPad3:
                    iIdx = 2;
                    break;   // 3番目のカードのhold/unhold処理を行わせる
                case Keys.D4:
                case Keys.F:
                case Keys.R:
                case Keys.V:
                case Keys.NumPad4:
                    iIdx = 3;
                    break;   // 4番目のカードのhold/unhold処理を行わせる
                case Keys.D5:
                case Keys.B:
                case Keys.G:
                case Keys.T:
                case Keys.NumPad5:
                    iIdx = 4;
                    break;   // 5番目のカードのhold/unhold処理を行わせる
                case Keys.H:
                    this.ShowHelpMessage();
                    break;
                case Keys.Space:
                case Keys.Return:
                    // Space and Return act as DEAL while the DEAL button is visible, and as EXIT
                    // once it has been hidden after the 999th play.
                    if (PctDeal.Visible)
                    {
                        //DEALボタン状態
                        await this.DoDeal();
                    }
                    else if (PctExit.Visible)
                    {
                        await this.DoExit();
                    }
                    break;
            }

            // The toggle runs only while the card is enabled, which is between the first deal and
            // the draw.
            if (iIdx > -1 && this._pictureCards[iIdx].Enabled)
            {
                this.HoldTargetCard(this._pictureCards[iIdx]);
            }
        }

        /// <summary>
        /// 指定したBoxが対象の場合に状態を変更
        /// </summary>
        /// <param name="oTargetCard">対象のオブジェクト</param>
        private void HoldTargetCard(PictureBox oTargetCard)
        {
            // Recovers the column from the control name: "PctCard3" gives 3 - 1 = 2, so card box
            // names must keep the PctCard-plus-digit form.
            int iIdx = Int32.Parse(oTargetCard.Name.Replace("PctCard", string.Empty)) - 1;
            this.DisplayHeld(iIdx);
        }

        /// <summary>
        /// DEALボタン押下時の処理
        /// </summary>
        private async Task DoDeal()
        {
            // Disables all cards and DEAL for the whole run, so neither clicks nor the
            // Space/Return check in UclMain_KeyUp can start a second deal while the animation
            // awaits.
            for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
            {
                this._pictureCards[iLoop].Enabled = false;
            }
            PctDeal.Enabled = false;
            PctEffect.BackgroundImage = Properties.Resources.EffectN;
            LblResults.Visible = false;

            // Shows the pressed DEAL image and repaints it at once so the pressed state is visible
            // during the deal.
            PctDeal.BackgroundImage = Properties.Resources.btn_DealOn;
            PctDeal.Refresh();

            // Plays the deal sound effect; a failed playback throws.
            if (!ClsMain.MciExec(ClsMain.C_PLY, ClsMain.C_SND_DEAL)) //SE再生
            {
                throw new Exception(string.Empty);
            }

            // _isDeal false means a new hand: hide EXIT, deal five fresh cards, flip them and then
            // enable holding.
            if (!this._isDeal)
            {
                PctExit.Visible = false;
                this._card = this.InitCard();
                await this.TurnOverAsync();
                for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
                {
                    this._pictureCards[iLoop].Enabled = true;
                }
            }
            else
            {
                // Replacements are drawn from _sCard starting at index 5, one per non-held column
                // from left to right. Example: with columns 1 and 3 held, columns 2, 4 and 5
                // receive _sCard[5], [6] and [7].
                int iChange = 5;
                for (int iLoop = 0; iLoop < this._pictureCards.Length; iLoop++)
                {
                    if (!this._pictureStates[iLoop].Visible)
                    {
                        this._pictureCards[iLoop].BackgroundImage = Properties.Resources.Front;
                        this._pictureCards[iLoop].Tag = this.GetResourcesObj(this._card._sCard[iChange].ToString());
                        this._cardValue[iLoop] = this._card._sCard[iChange++].ToString();
                    }
                }

                // The ClsCard object is disposed after the replacements are read; the rest of the
                // draw uses the strings and images already copied out.
                this._card.Dispose();
                await this.TurnOverAsync();
                // Judges the final five strings and scores the hand; the cards stay disabled,
                // because only the first branch re-enables them.
                int iPokerHand = this.JdgPokerHand(this._cardValue);
                this.DisplayHandler(iPokerHand);
            }

            // Flips between the deal phase and the draw phase for the next press.
            this._isDeal = !this._isDeal;

            PctDeal.BackgroundImage = Properties.Resources.btn_Deal;

            LblResults.Refresh();
            this.Refresh();

            // Re-enabled last, after all awaits, so the next press is accepted only once the
            // current deal has finished drawing.
            PctDeal.Enabled = true;
        }

        /// <summary>
        /// 見せ方を作る
        /// </summary>
        /// <param name="pokerHand">役のキー</param>
        private void DisplayHandler(int pokerHand)
        {
            // Records and shows the hand, then makes EXIT available.
            this.DisplayHandFree(pokerHand);

            PctExit.Visible = true;

            // At 999 plays DEAL is hidden, leaving exit as the only action; _totalCount has
            // already been updated inside DisplayHandFree.
            if (this._totalCount == 999)
            {
                PctDeal.Visible = false;
            }
        }

        /// <summary>
        /// 手役の判定
        /// </summary>
        /// <param name="cardValue">カードから取得した値</param>
        /// <returns>生成されたキー</returns>
        private int JdgPokerHand(String[] cardValue)
        {
            //スート、タイプの索引
            Array.Sort(cardValue);
            // Array.Sort above orders the zero-padded strings by rank and then suit, so equal
            // ranks sit next to each other and straights appear ascending; it sorts the caller's
            // array in place.
            String[] sType = new String[5];
            int[] iRank = new int[5];
            bool bRoyalF, bStrightF, bFlush;
            int iMaxNumber, iMaxNumber2, iPairNumber;

            for (int iLoop = 0; iLoop < cardValue.Length; iLoop++)
            {
                // Characters 0 and 1 are the rank from 1 to 13, and character 2 is the suit
                // letter; "07h" gives rank 7 and suit "h".
                iRank[iLoop] = Int32.Parse(cardValue[iLoop].Substring(0, 2));
                sType[iLoop] = cardValue[iLoop].Substring(2, 1);
            }

            bRoyalF = false;
            bStrightF = false;
            bFlush = false;

            //ロイヤルストレートフラッシュ
            if (iRank[0] == 1 && iRank[1] == 10 && iRank[2] == 11 && iRank[3] == 12 && iRank[4] == 13)
            {
                // The ace is rank 1 and sorts first, so the ace-high straight appears as 1, 10,
                // 11, 12, 13 and needs its own test.
                bRoyalF = true;
            }
            // ストレート
            if (((iRank[0] + 1) == iRank[1] && (iRank[0] + 2) == iRank[2] && (iRank[0] + 3) == iRank[3] && (iRank[0] + 4) == iRank[4]))
            {
                // Five consecutive ranks after sorting; this test also matches the ace-low run 1
                // to 5.
                bStrightF = true;
            }

            //フラッシュ
            if ((sType[0] == sType[1] && sType[0] == sType[2] && sType[0] == sType[3] && sType[0] == sType[4]))
            {
                bFlush = true;
            }

            // One pass over neighbours: iMaxNumber is the current run of equal ranks, iMaxNumber2
            // the longest run, and iPairNumber the number of distinct ranks. Example: 3,3,3,7,7
            // gives longest run 3 with 2 distinct ranks (full house); 4,4,9,9,12 gives 2 and 3
            // (two pair); 2,2,5,8,11 gives 4 distinct ranks (one pair).
            iMaxNumber = 1;
            iMaxNumber2 = 1;
            iPairNumber = 1;
            for (int iLoop = 1; iLoop < iRank.Length; iLoop++)
            {
                if ((iRank[iLoop - 1] == iRank[iLoop]))
                {
                    iMaxNumber++;
                    if (iMaxNumber2 < iMaxNumber) { iMaxNumber2 = iMaxNumber; }
                }
                else
                {
                    iMaxNumber = 1;
                    iPairNumber++;
                }
            }
            // Tests run from strongest to weakest, so the first match is the best hand the flags
            // allow, and the code returned indexes _hands as set up in DisplayInit. Three of a
            // kind also has three distinct ranks, but the iMaxNumber2 == 3 test catches it before
            // the two-pair test sees iPairNumber == 3.
            if (bRoyalF && bFlush)
            {
                //ロイヤルストレートフラッシュ
                return 9;
            }
            else if (bStrightF && bFlush)
            {
                //ストレートフラッシュ
                return 8;
            }
            else if (iMaxNumber2 == 4)
            {
                //4カード
                return 7;
            }
            else if (iMaxNumber2 == 3 && iPairNumber == 2)
            {
                //フルハウス
                return 6;
            }
            else if (bFlush)
            {
                //フラッシュ
                return 5;
            }
            else if (bStrightF || bRoyalF)
            {
                //ストレート
                return 4;
            }
            else if (iMaxNumber2 == 3)
            {
                //3カード
                return 3;
            }
            else if (iPairNumber == 3)
            {
                //ツーペア
                return 2;
            }
            else if (iPairNumber == 4)
            {
                //ワンペア
                return 1;
            }
            else
            {
                //ブタ
                return 0;
            }
        }

        /// <summary>
        /// フリー用の表示作成
        /// </summary>
        /// <param name="pokerHand">表示させる手</param>
        private void DisplayHandFree(int pokerHand)
        {
            // Shows the hand name in its color, plus its effect image, taken from the _hands entry
            // for the code.
            LblResults.Visible = true;
            LblResults.Text = this._hands[pokerHand]._sHandNm;
            LblResults.BackColor = this._hands[pokerHand]._oColor;
            PctEffect.BackgroundImage = this._hands[pokerHand]._oEffect;

            // Passes the shared play count by reference so Add can update it along with the hand's
            // own tally; DisplayResults must run after this to show the new values.
            this._hands[pokerHand].Add(ref this._totalCount);

            this.DisplayResults();
            
            // Hands set up with a null sound (one pair and no hand) play nothing; for the others a
            // failed playback throws.
            if (this._hands[pokerHand]._sSoundHit != null)
            {
                if (!ClsMain.MciExec(ClsMain.C_PLY, this._hands[pokerHand]._sSoundHit)) //SE再生
                {
                    throw new Exception(string.Empty);
                }
            }
        }

        /// <summary>
        /// 情報欄の初期状態
        /// </summary>
        private void DisplayInit()
        {
            // Creates ten ClsHand entries, one per code from JdgPokerHand, then gives each its
            // name, payout rate, hit sound, effect image and result color. Rates run from 2500 for
            // a royal flush down to -1 for no hand.
            this._hands = new ClsHand[HAND_ALL];
            for (int iLoop = (HAND_ALL - 1); iLoop > -1; iLoop--)
            {
                this._hands[iLoop] = new ClsHand();
            }

            this._hands[9].Init("ROYAL FLUSH", 2500, ClsMain.C_SND_HIT_A, Properties.Resources.EffectA, Color.Red);
            this._hands[8].Init("STRAIGHT FLUSH", 250, ClsMain.C_SND_HIT_A, Properties.Resources.EffectA, Color.Red);
            this._hands[7].Init("4 OF A KIND", 25, ClsMain.C_SND_HIT_A, Properties.Resources.EffectA, Color.Red);
            this._hands[6].Init("FULL HOUSE", 9, ClsMain.C_SND_HIT_B, Properties.Resources.EffectB, Color.Black);
            this._hands[5].Init("FLUSH", 6, ClsMain.C_SND_HIT_B, Properties.Resources.EffectB, Color.Black);
            this._hands[4].Init("STRAIGHT", 4, ClsMain.C_SND_HIT_B, Properties.Resources.EffectB, Color.Black);
            this._hands[3].Init("3 OF A KIND", 3, ClsMain.C_SND_HIT_C, Properties.Resources.EffectC, Color.MediumBlue);
            this._hands[2].Init("TWO PAIR", 2, ClsMain.C_SND_HIT_C, Properties.Resources.EffectC, Color.MediumBlue);
            this._hands[1].Init("ONE PAIR", 0, null, Properties.Resources.EffectN, Color.MediumBlue);
            this._hands[0].Init("GARBAGE", -1, null, Properties.Resources.EffectN, Color.MediumBlue);

            this.LblHandNm.Text = string.Empty;
            this.LblRate.Text = string.Empty;
            // Builds the name and rate columns from code 9 down to 0, with a newline between rows
            // but not after the last, so row positions match the other columns.
            for (int iLoop = (HAND_ALL - 1); iLoop > -1; iLoop--)
            {
                this.LblHandNm.Text += this._hands[iLoop]._sHandNm;
                this.LblRate.Text += this._hands[iLoop]._iRate.ToString();
                if (iLoop > 0)
                {
                    this.LblHandNm.Text += Environment.NewLine;
                    this.LblRate.Text += Environment.NewLine;
                }
            }
            // Labels the two lines of LblTotal.
            this.LblItemNm.Text = "COUNT" + Environment.NewLine + "POINT";
        }

        /// <summary>
        /// 加算処理後に再表示
        /// </summary>
        private void DisplayResults()
        {
            // Rebuilds every column from scratch and recomputes _totalPoint as the sum of each
            // hand's _iPoint, rather than adding to the previous total.
            this.LblCount.Text = string.Empty;
            this.LblPoint.Text = string.Empty;
            this.LblPerCent.Text = string.Empty;
            this._totalPoint = 0;

            for (int iLoop = (HAND_ALL - 1); iLoop > -1; iLoop--)
            {
                // Each hand is refreshed with the current play count before its count, points and
                // percentage are read.
                this._hands[iLoop].Update(this._totalCount);

                // Values above 9999 show as "OVR" to fit the four-digit columns; percentages are
                // always shown with two decimals.
                if (this._hands[iLoop]._iCount > 9999)
                {
                    this.LblCount.Text += "OVR";
                }
                else
                {
                    this.LblCount.Text += this._hands[iLoop]._iCount.ToString();
                }

                if (this._hands[iLoop]._iPoint > 9999)
                {
                    this.LblPoint.Text += "OVR";
                }
                else
                {
                    this.LblPoint.Text += this._hands[iLoop]._iPoint.ToString();
                }

                this.LblPerCent.Text += this._hands[iLoop]._iPercent.ToString("0.00") + "%";

                if (iLoop > 0)
                {
                    this.LblCount.Text += Environment.NewLine;
                    this.LblPoint.Text += Environment.NewLine;
                    this.LblPerCent.Text += Environment.NewLine;
                }

                this._totalPoint += this._hands[iLoop]._iPoint;
            }

            string sTotalCount;
            string sTotalPoint;
            // The total count shows OVR above 9999, and the total points, which can be negative,
            // show OVR outside -9999 to 9999.
            if (this._totalCount > 9999)
            {
                sTotalCount = "OVR";
            }
            else
            {
                sTotalCount = this._totalCount.ToString();
            }

            if ((this._totalPoint < -9999) || (9999 < this._totalPoint))
            {
                sTotalPoint = "OVR";
            }
            else
            {
                sTotalPoint = this._totalPoint.ToString();
            }

            this.LblTotal.Text = sTotalCount + Environment.NewLine + sTotalPoint;
        }

        /// <summary>
        /// HOLD/HOLDキャンセルをした際の表示を行う
        /// </summary>
        /// <param name="iIdx">押下位置</param>
        private void DisplayHeld(int iIdx)
        {
            // Plays the hold sound only when a hold is being turned on, and its result is not
            // checked, so a failed sound does not throw. The toggle that follows decides whether
            // the card is kept on the draw.
            if (!this._pictureStates[iIdx].Visible)
            {
                ClsMain.MciExec(ClsMain.C_PLY, ClsMain.C_SND_HELD); //SE再生
            }
            this._pictureStates[iIdx].Visible = !this._pictureStates[iIdx].Visible;
        }

        /// <summary>
        /// 簡易な説明メッセージの表示
        /// </summary>
        private void ShowHelpMessage()
        {
            string sMessage = string.Empty;
            // Shows nothing while the effect box has no background image.
            if (this.PctEffect.BackgroundImage == null)
            {
            }
            else
            {
                // _iLang 0 selects Japanese text. Any other value selects English.
                if (ClsMain._iLang == 0)
                {
                    sMessage += "■■■ 遊び方 ■■■" + Environment.NewLine;
                    sMessage += "・ トランプは52枚1セット。" + Environment.NewLine;
                    sMessage += "・ ジョーカー無し。" + Environment.NewLine;
                    sMessage += "・ カード交換は1回。" + Environment.NewLine;
                    sMessage += "1. DEALボタンでカードが配られます。" + Environment.NewLine;
                    sMessage += "2. 残したいカードをクリックし選択します。" + Environment.NewLine;
                    sMessage += "3. DEALボタンでカードが交換されます。" + Environment.NewLine;
                    sMessage += "4. 良い手が揃えばディーラーのお姉さんが驚いてくれます。" + Environment.NewLine;
                }
                else
                {
                    sMessage += "■■■ How to play. ■■■" + Environment.NewLine;
                    sMessage += "・ Playing cards 52 sheets 1 set." + Environment.NewLine;
                    sMessage += "・ No joker." + Environment.NewLine;
                    sMessage += "・ You can change the cards once." + Environment.NewLine;
                    sMessage += "1. Distribute the cards with the DEAL button." + Environment.NewLine;
                    sMessage += "2. Click the card you want to save to select it." + Environment.NewLine;
                    sMessage += "3. Use the DEAL button to exchange cards." + Environment.NewLine;
                    sMessage += "4. Dealer fairies will be amazed if you can make good poker hands." + Environment.NewLine;
                }

                // Shows the text in a modal box titled with the form title.
                MessageBox.Show(sMessage, ClsMain._sFrmTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// フォーム展開イベント: フォーム表示後すぐ発生
        /// </summary>
        /// <param name="sender">コントロール参照先</param>
        /// <param name="e">起点イベント情報</param>
        private void UclMain_Load(object sender, EventArgs e) { }

        /// <summary>
        /// キー押下解放イベント: フォーム上でキー解除発生
        /// </summary>
        /// <param name="sender">コントロール参照先</param>
        /// <param name="e">起点イベント情報</param>
        private async void UclMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Card, help and Escape keys are always forwarded, and EventKeyInput checks whether
            // each one applies.
            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.NumPad1:
                case Keys.Z:
                case Keys.A:
                case Keys.Q:
                case Keys.D2:
                case Keys.NumPad2:
                case Keys.X:
                case Keys.S:
                case Keys.W:
                case Keys.D3:
                case Keys.NumPad3:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.D4:
                case Keys.NumPad4:
                case Keys.V:
                case Keys.F:
                case Keys.R:
                case Keys.D5:
                case Keys.NumPad5:
                case Keys.B:
                case Keys.G:
                case Keys.T:
                case Keys.H:
                case Keys.Escape:
                    await this.EventKeyInput(e.KeyCode);
                    break;
                case Keys.Space:
                case Keys.Return:
                    // Space and Return are forwarded only while DEAL is enabled; DoDeal clears
                    // that flag for its whole run, so held or repeated keys cannot overlap two
                    // deals.
                    if (PctDeal.Enabled)
                    {
                        await this.EventKeyInput(e.KeyCode);
                    }
                    break;
            }
        }

        /// <summary>
        /// 場札ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">DEALボタンのオブジェクト</param>
        /// <param name="e">起点イベント情報</param>
        private async void PctDeal_Click(object sender, EventArgs e) { await this.DoDeal(); }

        /// <summary>
        /// 終了ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">終了ボタンのオブジェクト</param>
        /// <param name="e">起点イベント情報</param>
        private async void PctExit_Click(object sender, EventArgs e) { await this.DoExit(); }

        /// <summary>
        /// 結果欄クリック時の処理
        /// </summary>
        /// <param name="sender">結果欄のオブジェクト</param>
        /// <param name="e">起点イベント情報</param>
        private void PctEffect_Click(object sender, EventArgs e) { this.ShowHelpMessage(); }

        /// <summary>
        /// 1枚目のカードを選択
        /// </summary>
        /// <param name="sender">対象のカード</param>
        /// <param name="e">起点イベント情報</param>
        private void PctCard1_Click(object sender, EventArgs e) { this.HoldTargetCard((PictureBox)sender); }

        /// <summary>
        /// 2枚目のカードを選択
        /// </summary>
        /// <param name="sender">対象のカード</param>
        /// <param name="e">起点イベント情報</param>
        private void PctCard2_Click(object sender, EventArgs e) { this.HoldTargetCard((PictureBox)sender); }

        /// <summary>
        /// 3枚目のカードを選択
        /// </summary>
        /// <param name="sender">対象のカード</param>
        /// <param name="e">起点イベント情報</param>
        private void PctCard3_Click(object sender, EventArgs e) { this.HoldTargetCard((PictureBox)sender); }

        /// <summary>
        /// 4枚目のカードを選択
        /// </summary>
        /// <param name="sender">対象のカード</param>
        /// <param name="e">起点イベント情報</param>
        private void PctCard4_Click(object sender, EventArgs e) { this.HoldTargetCard((PictureBox)sender); }

        /// <summary>
        /// 5枚目のカードを選択
        /// </summary>
        /// <param name="sender">対象のカード</param>
        /// <param name="e">起点イベント情報</param>
        private void PctCard5_Click(object sender, EventArgs e) { this.HoldTargetCard((PictureBox)sender); }
        #endregion

        #region コンポーネント デザイナー

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container if there is one, then lets the base class
            // dispose the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.LblResults = new Label();
            this.LblTotal = new Label();
            this.LblItemNm = new Label();
            this.LblPerCent = new Label();
            this.LblPoint = new Label();
            this.LblCount = new Label();
            this.LblRate = new Label();
            this.LblHandNm = new Label();
            this.PctExit = new PictureBox();
            this.PctEffect = new PictureBox();
            this.PctDeal = new PictureBox();
            this.PctState5 = new PictureBox();
            this.PctState4 = new PictureBox();
            this.PctState3 = new PictureBox();
            this.PctState2 = new PictureBox();
            this.PctState1 = new PictureBox();
            this.PctCard5 = new PictureBox();
            this.PctCard4 = new PictureBox();
            this.PctCard3 = new PictureBox();
            this.PctCard2 = new PictureBox();
            this.PctCard1 = new PictureBox();
            ((ISupportInitialize)(this.PctExit)).BeginInit();
            ((ISupportInitialize)(this.PctEffect)).BeginInit();
            ((ISupportInitialize)(this.PctDeal)).BeginInit();
            ((ISupportInitialize)(this.PctState5)).BeginInit();
            ((ISupportInitialize)(this.PctState4)).BeginInit();
            ((ISupportInitialize)(this.PctState3)).BeginInit();
            ((ISupportInitialize)(this.PctState2)).BeginInit();
            ((ISupportInitialize)(this.PctState1)).BeginInit();
            ((ISupportInitialize)(this.PctCard5)).BeginInit();
            ((ISupportInitialize)(this.PctCard4)).BeginInit();
            ((ISupportInitialize)(this.PctCard3)).BeginInit();
            ((ISupportInitialize)(this.PctCard2)).BeginInit();
            ((ISupportInitialize)(this.PctCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // LblResults
            // 
            this.LblResults.BackColor = Color.Blue;
            this.LblResults.BorderStyle = BorderStyle.FixedSingle;
            this.LblResults.Font = new Font("Segoe UI Semibold", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LblResults.ForeColor = Color.Yellow;
            this.LblResults.Location = new Point(151, 362);
            this.LblResults.Name = "LblResults";
            this.LblResults.Size = new Size(347, 50);
            this.LblResults.TabIndex = 56;
            this.LblResults.TextAlign = ContentAlignment.MiddleCenter;
            this.LblResults.Visible = false;
            // 
            // LblTotal
            // 
            this.LblTotal.BackColor = Color.Black;
            this.LblTotal.BorderStyle = BorderStyle.FixedSingle;
            this.LblTotal.Font = new Font("Segoe UI", 14.25F);
            this.LblTotal.ForeColor = Color.Yellow;
            this.LblTotal.Location = new Point(726, 286);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new Size(62, 58);
            this.LblTotal.TabIndex = 55;
            this.LblTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblItemNm
            // 
            this.LblItemNm.BackColor = Color.DarkBlue;
            this.LblItemNm.BorderStyle = BorderStyle.FixedSingle;
            this.LblItemNm.Font = new Font("Segoe UI", 14.25F);
            this.LblItemNm.ForeColor = Color.Yellow;
            this.LblItemNm.Location = new Point(642, 286);
            this.LblItemNm.Name = "LblItemNm";
            this.LblItemNm.Size = new Size(85, 58);
            this.LblItemNm.TabIndex = 54;
            this.LblItemNm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblPerCent
            // 
            this.LblPerCent.BackColor = Color.DarkBlue;
            this.LblPerCent.BorderStyle = BorderStyle.FixedSingle;
            this.LblPerCent.Font = new Font("Segoe UI", 14.25F);
            this.LblPerCent.ForeColor = Color.Yellow;
            this.LblPerCent.Location = new Point(382, 11);
            this.LblPerCent.Name = "LblPerCent";
            this.LblPerCent.Size = new Size(95, 265);
            this.LblPerCent.TabIndex = 53;
            this.LblPerCent.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblPoint
            // 
            this.LblPoint.BackColor = Color.Black;
            this.LblPoint.BorderStyle = BorderStyle.FixedSingle;
            this.LblPoint.Font = new Font("Segoe UI", 14.25F);
            this.LblPoint.ForeColor = Color.Yellow;
            this.LblPoint.Location = new Point(317, 11);
            this.LblPoint.Name = "LblPoint";
            this.LblPoint.Size = new Size(66, 265);
            this.LblPoint.TabIndex = 52;
            this.LblPoint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblCount
            // 
            this.LblCount.BackColor = Color.Black;
            this.LblCount.BorderStyle = BorderStyle.FixedSingle;
            this.LblCount.Font = new Font("Segoe UI", 14.25F);
            this.LblCount.ForeColor = Color.Yellow;
            this.LblCount.Location = new Point(267, 11);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new Size(51, 265);
            this.LblCount.TabIndex = 51;
            this.LblCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblRate
            // 
            this.LblRate.BackColor = Color.DarkBlue;
            this.LblRate.BorderStyle = BorderStyle.FixedSingle;
            this.LblRate.Font = new Font("Segoe UI", 14.25F);
            this.LblRate.ForeColor = Color.Yellow;
            this.LblRate.Location = new Point(199, 11);
            this.LblRate.Name = "LblRate";
            this.LblRate.Size = new Size(69, 265);
            this.LblRate.TabIndex = 50;
            this.LblRate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LblHandNm
            // 
            this.LblHandNm.BackColor = Color.DarkBlue;
            this.LblHandNm.BorderStyle = BorderStyle.FixedSingle;
            this.LblHandNm.Font = new Font("Segoe UI", 14.25F);
            this.LblHandNm.ForeColor = Color.Yellow;
            this.LblHandNm.Location = new Point(12, 11);
            this.LblHandNm.Name = "LblHandNm";
            this.LblHandNm.Size = new Size(188, 265);
            this.LblHandNm.TabIndex = 49;
            this.LblHandNm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PctExit
            // 
            this.PctExit.BackColor = Color.Transparent;
            this.PctExit.BackgroundImageLayout = ImageLayout.None;
            this.PctExit.Location = new Point(642, 455);
            this.PctExit.Name = "PctExit";
            this.PctExit.Size = new Size(146, 51);
            this.PctExit.TabIndex = 48;
            this.PctExit.TabStop = false;
            this.PctExit.Visible = false;
            this.PctExit.Click += new EventHandler(this.PctExit_Click);
            // 
            // PctEffect
            // 
            this.PctEffect.BackColor = Color.DarkBlue;
            this.PctEffect.BackgroundImageLayout = ImageLayout.None;
            this.PctEffect.Location = new Point(483, 11);
            this.PctEffect.Name = "PctEffect";
            this.PctEffect.Size = new Size(305, 265);
            this.PctEffect.TabIndex = 47;
            this.PctEffect.TabStop = false;
            this.PctEffect.Click += new EventHandler(this.PctEffect_Click);
            // 
            // PctDeal
            // 
            this.PctDeal.BackColor = Color.Transparent;
            this.PctDeal.BackgroundImageLayout = ImageLayout.None;
            this.PctDeal.Location = new Point(642, 349);
            this.PctDeal.Name = "PctDeal";
            this.PctDeal.Size = new Size(146, 100);
            this.PctDeal.TabIndex = 46;
            this.PctDeal.TabStop = false;
            this.PctDeal.Click += new EventHandler(this.PctDeal_Click);
            // 
            // PctState5
            // 
            this.PctState5.BackColor = Color.Transparent;
            this.PctState5.BackgroundImageLayout = ImageLayout.None;
            this.PctState5.Enabled = false;
            this.PctState5.Location = new Point(516, 470);
            this.PctState5.Name = "PctState5";
            this.PctState5.Size = new Size(120, 36);
            this.PctState5.TabIndex = 45;
            this.PctState5.TabStop = false;
            this.PctState5.Visible = false;
            // 
            // PctState4
            // 
            this.PctState4.BackColor = Color.Transparent;
            this.PctState4.BackgroundImageLayout = ImageLayout.None;
            this.PctState4.Enabled = false;
            this.PctState4.Location = new Point(390, 470);
            this.PctState4.Name = "PctState4";
            this.PctState4.Size = new Size(120, 36);
            this.PctState4.TabIndex = 44;
            this.PctState4.TabStop = false;
            this.PctState4.Visible = false;
            // 
            // PctState3
            // 
            this.PctState3.BackColor = Color.Transparent;
            this.PctState3.BackgroundImageLayout = ImageLayout.None;
            this.PctState3.Enabled = false;
            this.PctState3.Location = new Point(264, 470);
            this.PctState3.Name = "PctState3";
            this.PctState3.Size = new Size(120, 36);
            this.PctState3.TabIndex = 43;
            this.PctState3.TabStop = false;
            this.PctState3.Visible = false;
            // 
            // PctState2
            // 
            this.PctState2.BackColor = Color.Transparent;
            this.PctState2.BackgroundImageLayout = ImageLayout.None;
            this.PctState2.Enabled = false;
            this.PctState2.Location = new Point(138, 470);
            this.PctState2.Name = "PctState2";
            this.PctState2.Size = new Size(120, 36);
            this.PctState2.TabIndex = 42;
            this.PctState2.TabStop = false;
            this.PctState2.Visible = false;
            // 
            // PctState1
            // 
            this.PctState1.BackColor = Color.Transparent;
            this.PctState1.BackgroundImageLayout = ImageLayout.None;
            this.PctState1.Enabled = false;
            this.PctState1.Location = new Point(12, 470);
            this.PctState1.Name = "PctState1";
            this.PctState1.Size = new Size(120, 36);
            this.PctState1.TabIndex = 41;
            this.PctState1.TabStop = false;
            this.PctState1.Visible = false;
            // 
            // PctCard5
            // 
            this.PctCard5.BackColor = Color.Transparent;
            this.PctCard5.BackgroundImageLayout = ImageLayout.None;
            this.PctCard5.Enabled = false;
            this.PctCard5.Location = new Point(516, 284);
            this.PctCard5.Name = "PctCard5";
            this.PctCard5.Size = new Size(120, 180);
            this.PctCard5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PctCard5.TabIndex = 40;
            this.PctCard5.TabStop = false;
            this.PctCard5.Click += new EventHandler(this.PctCard5_Click);
            // 
            // PctCard4
            // 
            this.PctCard4.BackColor = Color.Transparent;
            this.PctCard4.BackgroundImageLayout = ImageLayout.None;
            this.PctCard4.Enabled = false;
            this.PctCard4.Location = new Point(390, 284);
            this.PctCard4.Name = "PctCard4";
            this.PctCard4.Size = new Size(120, 180);
            this.PctCard4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PctCard4.TabIndex = 39;
            this.PctCard4.TabStop = false;
            this.PctCard4.Click += new EventHandler(this.PctCard4_Click);
            // 
            // PctCard3
            // 
            this.PctCard3.BackColor = Color.Transparent;
            this.PctCard3.BackgroundImageLayout = ImageLayout.None;
            this.PctCard3.Enabled = false;
            this.PctCard3.Location = new Point(264, 284);
            this.PctCard3.Name = "PctCard3";
            this.PctCard3.Size = new Size(120, 180);
            this.PctCard3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PctCard3.TabIndex = 38;
            this.PctCard3.TabStop = false;
            this.PctCard3.Click += new EventHandler(this.PctCard3_Click);
            // 
            // PctCard2
            // 
            this.PctCard2.BackColor = Color.Transparent;
            this.PctCard2.BackgroundImageLayout = ImageLayout.None;
            this.PctCard2.Enabled = false;
            this.PctCard2.Location = new Point(138, 284);
            this.PctCard2.Name = "PctCard2";
            this.PctCard2.Size = new Size(120, 180);
            this.PctCard2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PctCard2.TabIndex = 37;
            this.PctCard2.TabStop = false;
            this.PctCard2.Click += new EventHandler(this.PctCard2_Click);
            // 
            // PctCard1
            // 
            this.PctCard1.BackColor = Color.Transparent;
            this.PctCard1.BackgroundImageLayout = ImageLayout.None;
            this.PctCard1.Enabled = false;
            this.PctCard1.Location = new Point(12, 284);
            this.PctCard1.Name = "PctCard1";
            this.PctCard1.Size = new Size(120, 180);
            this.PctCard1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PctCard1.TabIndex = 36;
            this.PctCard1.TabStop = false;
            this.PctCard1.Click += new EventHandler(this.PctCard1_Click);
            // 
            // UclMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.LblResults);
            this.Controls.Add(this.LblTotal);
            this.Controls.Add(this.LblItemNm);
            this.Controls.Add(this.LblPerCent);
            this.Controls.Add(this.LblPoint);
            this.Controls.Add(this.LblCount);
            this.Controls.Add(this.LblRate);
            this.Controls.Add(this.LblHandNm);
            this.Controls.Add(this.PctExit);
            this.Controls.Add(this.PctEffect);
            this.Controls.Add(this.PctDeal);
            this.Controls.Add(this.PctState5);
            this.Controls.Add(this.PctState4);
            this.Controls.Add(this.PctState3);
            this.Controls.Add(this.PctState2);
            this.Controls.Add(this.PctState1);
            this.Controls.Add(this.PctCard5);
            this.Controls.Add(this.PctCard4);
            this.Controls.Add(this.PctCard3);
            this.Controls.Add(this.PctCard2);
            this.Controls.Add(this.PctCard1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UclMain";
            this.Size = new Size(800, 517);
            this.Load += new EventHandler(this.UclMain_Load);
            this.KeyUp += new KeyEventHandler(this.UclMain_KeyUp);
            ((ISupportInitialize)(this.PctExit)).EndInit();
            ((ISupportInitialize)(this.PctEffect)).EndInit();
            ((ISupportInitialize)(this.PctDeal)).EndInit();
            ((ISupportInitialize)(this.PctState5)).EndInit();
            ((ISupportInitialize)(this.PctState4)).EndInit();
            ((ISupportInitialize)(this.PctState3)).EndInit();
            ((ISupportInitialize)(this.PctState2)).EndInit();
            ((ISupportInitialize)(this.PctState1)).EndInit();
            ((ISupportInitialize)(this.PctCard5)).EndInit();
            ((ISupportInitialize)(this.PctCard4)).EndInit();
            ((ISupportInitialize)(this.PctCard3)).EndInit();
            ((ISupportInitialize)(this.PctCard2)).EndInit();
            ((ISupportInitialize)(this.PctCard1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
