/*
 * Holds one poker hand's tally: its name, payout rate, hit sound, effect image and colour, plus
 * how often it has occurred. Init sets the display data and zeroes the counts. Add bumps both this
 * hand's count and a total passed by reference, and Update then derives the share of that total
 * and the points.
 */
using System;
using System.Drawing;

namespace TinyPoker_Free
	{
	/// <summary>
	/// 役クラス
	/// </summary>
	internal class ClsHand
		{
		#region メンバ

		internal string _sHandNm = String.Empty;
		internal int _iRate = 0;
		internal int _iCount = 0;
		internal double _iPercent = 0;
		internal int _iPoint = 0;
		internal string _sSoundHit = null;
		internal Image _oEffect = null;
		internal Color _oColor = Color.Black;

		#endregion


        #region メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        internal void Init(string sHandNm, int iRate, string sSoundHit, Image oEffect, Color oColor)
			{
			this._sHandNm = sHandNm;
			this._iRate = iRate;
			this._iCount = 0;
			this._iPercent = 0;
			this._iPoint = 0;
			this._sSoundHit = sSoundHit;
			this._oEffect = oEffect;
			this._oColor = oColor;
			}


        /// <summary>
        /// 加算
        /// </summary>
        internal void Add(ref int iTotalCount)
			{
			iTotalCount = iTotalCount + 1;
			this._iCount++;
			}


		/// <summary>
		/// 更新
		/// </summary>
		internal void Update(int iCntAll)
			{
			if (iCntAll != 0)
				{
				// E.g. 7 hits out of 300 gives 2.3333…, rounded to 2.333; with a zero total the
				// previous percentage is kept.
				this._iPercent = (double)_iCount / iCntAll * 100L;
				this._iPercent = Math.Round(this._iPercent, 3,
										MidpointRounding.AwayFromZero);
				}

			// E.g. rate 5 and count 4 give 20 points.
			this._iPoint = this._iRate * this._iCount;
			}
        #endregion
		}
	}
