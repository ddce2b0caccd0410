/*
 * Builds a 52-card deck as a list of card codes, each a two-digit rank 01–13 followed by a suit
 * letter. The constructor starts from indices 0–51 into the code table and reorders them with
 * either a uniform shuffle or a suit-grouped shuffle. It then maps each index to its code in
 * _sCard. Dispose drops the list.
 */
using System;
using System.Collections;

namespace TinyPoker_Free
    {
    /// <summary>
    /// カードクラス
    /// </summary>
    internal class ClsCard
        {
        #region メンバ

        /// <summary>
        /// Ordered as four 13-card suit blocks, so index i has rank i % 13 + 1 and lies in suit
        /// block i / 13; e.g. index 27 is "02d".
        /// </summary>
        private readonly string[] _sBase = new string[] {
						"01s","02s","03s","04s","05s","06s","07s","08s","09s","10s","11s","12s","13s",
						"01h","02h","03h","04h","05h","06h","07h","08h","09h","10h","11h","12h","13h",
						"01d","02d","03d","04d","05d","06d","07d","08d","09d","10d","11d","12d","13d",
						"01c","02c","03c","04c","05c","06c","07c","08c","09c","10c","11c","12c","13c",
        };
        /// <summary>
        /// Deck in dealing order after construction; null after Dispose.
        /// </summary>
        internal ArrayList _sCard = null;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal ClsCard(bool iCheat)
            {
            int[] _iAry = new int[_sBase.Length];
            for (int i = 0; i < _iAry.Length; i++)
                {
                _iAry[i] = i;
                }
            if (iCheat == false)
                {
                ShuffleNormal(ref _iAry);
                }
            else
                {
                ShuffleCheat(ref _iAry);
                }
            this._sCard = new ArrayList();
            for (int i = 0; i < _iAry.Length; i++)
                {
                // Position i of the shuffled index array picks the code at that index in _sBase.
                this._sCard.Add(this._sBase[_iAry[i]]);
                }
            }

        #endregion


        #region メソッド

        /// <summary>
        /// 後片付け
        /// </summary>
        internal void Dispose()
            {
            this._sCard = null;
            GC.Collect();
            }


        /// <summary>
        /// 普通にシャッフルして山札を作る
        /// </summary>
        private void ShuffleNormal(ref int[] _iAry)
            {
            Random rnd = new Random();
            int n = _iAry.Length;
            // Fisher–Yates: each pass swaps position n with a random position in 0..n, so each
            // slot is filled from the indices not yet placed.
            while (n > 1)
                {
                n--;
                int k = rnd.Next(n + 1);
                int value = _iAry[k];
                _iAry[k] = _iAry[n];
                _iAry[n] = value;
                }
            }


        /// <summary>
        /// チートなシャッフルして山札を作る
        /// </summary>
        private void ShuffleCheat(ref int[] _iAry)
            {
            // Order of the four suit blocks, shuffled below to decide which suit fills each
            // 13-card section of the result.
            int[] _iTmp = new int[] { 0, 1, 2, 3, };

            Random rnd = new Random();
            int n = 4;
            int k; int value;
            while (n > 1)
                {
                n--;
                k = rnd.Next(n + 1);
                value = _iTmp[k];
                _iTmp[k] = _iTmp[n];
                _iTmp[n] = value;
                }

            // Shuffles each 13-card block in place; because the constructor passes indices in
            // table order, block m holds only the cards of suit m.
            for (int m = 0; m < 4; m++)
                {
                // Seeded from rnd: a bare new Random() here takes the same clock seed for every block.
                rnd = new Random(rnd.Next());
                n = 13;
                while (n > 1)
                    {
                    n--;
                    k = rnd.Next(n + 1);
                    value = _iAry[k + (13 * m)];
                    _iAry[k + (13 * m)] = _iAry[n + (13 * m)];
                    _iAry[n + (13 * m)] = value;
                    }
                }

            int[] _iNew = new int[52];

            int j = -1;
            for (int i = 0; i < _iAry.Length; i++)
                {
                if (i % 13 == 0)
                    {
                    j++;
                    }
                // Section j copies block _iTmp[j]; e.g. with _iTmp = {2,0,3,1}, positions 0–12
                // take the shuffled diamonds and 13–25 the shuffled spades, so the deck stays
                // grouped by suit.
                _iNew[i] = _iAry[i % 13 + (_iTmp[j] * 13)];
                }

            // Because the parameter is ref, this replaces the caller's array with the rearranged
            // one.
            _iAry = _iNew;
            }

        #endregion

        }
    }
