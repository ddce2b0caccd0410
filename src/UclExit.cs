using System;
using System.Windows.Forms;

namespace TinyPoker_Free
{
	/// <summary>
	/// Exit Form ( Tiny Poker )
	/// </summary>
	internal partial class UclExit : UserControl
	{
		#region ----- Declare -----

		/// <summary>
		/// 表示言語
		/// </summary>
		private int _iLang = 0;

		/// <summary>
		/// 終了ステータスごとの結果（[言語, 終了ステータス]、言語は0：日本語、1：英語）
		/// </summary>
		private readonly string[,] _sResult = new string[,] {
			{ "プレイ回数が 15 回に届きませんでした。",
			  "還元率が 60% に届きませんでした。",
			  "還元率 60% 以上を達成しました！" },
			{ "You played fewer than 15 hands.",
			  "Your payout rate stayed under 60%.",
			  "Your payout rate reached 60% or more!" }
		};

		/// <summary>
		/// タイトルへ戻る案内（0：日本語、1：英語）
		/// </summary>
		private readonly string[] _sReturn = new string[] {
			"クリック または ENTER で タイトルへ",
			"Click or press ENTER to return to the title"
		};

		#endregion

		#region ----- Constructor -----

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal UclExit()
		{
			InitializeComponent();
		}

		#endregion

		#region ----- Internal Method -----

		/// <summary>
		/// 初期化・表示処理
		/// </summary>
		/// <param name="iLang">表示する言語の指定</param>
		/// <param name="iExitStatus">終了ステータス</param>
		internal void InitializeShow( int iLang, int iExitStatus )
		{
			_iLang         = iLang;
			LblResult.Text = _sResult[iLang, iExitStatus];
			LblReturn.Text = _sReturn[iLang];

			this.Show();
			this.Focus();
			this.ParentForm.ActiveControl = this;
		}

		#endregion

		#region ----- Private Method -----

		/// <summary>
		/// タイトル画面へ戻る
		/// </summary>
		private void DoReturn()
		{
			this.Hide();
			ClsMain.oUclEntry.InitializeShow( _iLang );
		}

		#endregion

		#region ----- Event Handler -----

		/// <summary>
		/// クリックで戻る
		/// </summary>
		private void UclExit_Click(object sender, EventArgs e)
		{
			DoReturn();
		}

		/// <summary>
		/// ENTER / SPACE / ESC で戻る
		/// </summary>
		private void UclExit_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape ) {
				DoReturn();
			}
		}

		#endregion
	}
}
