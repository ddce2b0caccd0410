using System;
using System.Windows.Forms;

namespace TinyPoker_Free
{
	/// <summary>
	/// Entry Form ( Tiny Poker )
	/// </summary>
	internal partial class UclEntry : UserControl
	{
		#region ----- Declare -----

		/// <summary>
		/// 表示言語
		/// </summary>
		private int _iLang = 0;

		/// <summary>
		/// 開始の案内（0：日本語、1：英語）
		/// </summary>
		private readonly string[] _sStart = new string[] {
			"クリック または ENTER で スタート",
			"Click or press ENTER to start"
		};

		#endregion

		#region ----- Constructor -----

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal UclEntry()
		{
			InitializeComponent();
		}

		#endregion

		#region ----- Internal Method -----

		/// <summary>
		/// 初期化・表示処理
		/// </summary>
		/// <param name="iLang">表示する言語の指定</param>
		internal void InitializeShow( int iLang )
		{
			_iLang        = iLang;
			LblStart.Text = _sStart[iLang];

			// BGM再生開始
			if( !ClsMain.MciExec( ClsMain.C_RPT, ClsMain.C_SND_BGM_A ) ) throw new Exception( string.Empty );

			this.Show();
			this.Focus();
			this.ParentForm.ActiveControl = this;
		}

		#endregion

		#region ----- Private Method -----

		/// <summary>
		/// ゲーム開始
		/// </summary>
		private void DoStart()
		{
			// BGM再生を停止
			if( !ClsMain.MciExec( ClsMain.C_STP, ClsMain.C_SND_BGM_A ) ) throw new Exception( string.Empty );

			this.Hide();

			// フリープレイ（ストーリーの達成状況なし）で開始
			ClsMain.oUclMain.InitializeShow( _iLang, new int[3] );
			this.ParentForm.ActiveControl = ClsMain.oUclMain;
		}

		#endregion

		#region ----- Event Handler -----

		/// <summary>
		/// クリックで開始
		/// </summary>
		private void UclEntry_Click(object sender, EventArgs e)
		{
			DoStart();
		}

		/// <summary>
		/// ENTER / SPACE で開始
		/// </summary>
		private void UclEntry_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space ) {
				DoStart();
			}
		}

		#endregion
	}
}
