using System;
using System.Windows.Forms;

namespace TinyPoker_Free
{
	/// <summary>
	/// Base Form ( Tiny Poker )
	/// </summary>
	internal partial class FrmBase : Form
	{
		#region ----- Constructor -----

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal FrmBase()
		{
			InitializeComponent();

			this.Text = ClsMain._sFrmTitle;

			// 各画面を共通で参照できるようにする
			ClsMain.oUclEntry = oUclEntry;
			ClsMain.oUclMain  = oUclMain;
			ClsMain.oUclExit  = oUclExit;
		}

		#endregion

		#region ----- Event Handler -----

		/// <summary>
		/// フォーム初期化時イベント
		/// </summary>
		private void FrmBase_Load(object sender, EventArgs e)
		{
			// タイトル画面から始める
			ClsMain.oUclEntry.InitializeShow( ClsMain._iLang );
		}

		#endregion
	}
}
