/*
 * Extends List<T> with a sort on a field whose name is given at run time. SortCus stores the field
 * name and the direction, then calls List.Sort with CompareCus. CompareCus reads that field from
 * each element through reflection in GetStructFieldValue. Strings are compared with
 * String.Compare; other values go through CompareNothing, which puts nulls first, and then through
 * Visual Basic's runtime comparison operators. Every failure is caught and recorded in IsError
 * instead of being thrown. Once IsError is set, each later comparison returns 0, so a failed sort
 * leaves the list in whatever order Sort had reached.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PelvaRex.Dao
{
    //======================================================================
    // 処理概要：C#のListを拡張したクラス
    //======================================================================
    public class ListCus<T> : List<T>
    {
        //エラー設定プロパティ
        bool _IsError;
        /// <summary>
        /// Callers must read this after SortCus to learn whether the sort succeeded, because
        /// SortCus swallows every exception.
        /// </summary>
        public bool IsError
        {
            get { return _IsError; }
            set { _IsError = value; }
        }

        //ソート設定
        eSortType _SortType;    //昇順、降順
        /// <summary>
        /// Kept on the instance because List.Sort passes CompareCus only the two elements, so the
        /// key and the direction must both be set before Sort runs.
        /// </summary>
        string _SortKey;        //ソートキー

        //コンストラクタ
        public ListCus()
            : base()
        {
            //エラー関連初期化
            this._IsError = false;
            this.IsError = false;

        }

        /// -------------------------------------------------
        /// <summary>
        ///     独自ソート関数 </summary>
        /// <param name="pSortKey">
        ///     ソートキー</param>
        /// <param name="pSortType">
        ///     ソートタイプ</param>
        /// <remarks>
        ///     C#のlogicにVBのロジックを流用した</remarks>
        /// -------------------------------------------------
        public void SortCus(String pSortKey, eSortType pSortType = eSortType.ASC)
        {
            try
            {
                this.IsError = false;
                // An empty key throws at once so the catch below marks the error. A null key
                // passes this check and fails later, when the field lookup throws inside
                // GetStructFieldValue.
                if (pSortKey == "")
                {
                    throw new System.Exception("META");
                }

                //ソート設定を登録
                this._SortKey = pSortKey;
                this._SortType = pSortType;

                //ソート
                this.Sort(CompareCus);
            }
            catch (System.Exception)
            {
                // Catches the empty-key exception and anything that escapes List.Sort from the
                // comparer, such as a failed string cast when the first value is a string and the
                // second is not.
                this.IsError = true;
            }

        }
        /// -------------------------------------------------
        /// <summary>
        ///     ソート関数 </summary>
        /// -------------------------------------------------
        private int CompareCus(T x, T y)
        {
            if (this.IsError)
            {
                return 0;
            }
            //文脈によってはここにogjectを入れてはいけない。

            //===============================
            // パフォーマンスを犠牲に汎用化
            //===============================
            //Xを取得
            object xValue = GetStructFieldValue(x);
            if (this.IsError)
            {
                return 0;
            }
            //Yを取得
            object yValue = GetStructFieldValue(y);
            if (this.IsError)
            {
                return 0;
            }

            //String型比較
            int Num = -1;
            // Only x's type is tested. With x a string and y null, String.Compare orders null
            // first. With x null, the else branch handles the case.
            if (xValue is string)
            {
                Num = String.Compare((string)xValue, (string)yValue);
            }
            //値型に対して、比較演算子を使った比較
            else
            {
                Num = this.CompareNothing(xValue, yValue);
                // 9 means neither value is null, so the VB operators compare them. For example,
                // boxed 5 and 3 fail Equal and Less and pass Greater, giving 1. The false argument
                // selects binary rather than text comparison.
                if (Num == 9)
                {
                    if (Operators.ConditionalCompareObjectEqual(xValue, yValue, false))
                    {
                        Num = 0;
                    }
                    else if (Operators.ConditionalCompareObjectLess(xValue, yValue, false))
                    {
                        Num = -1;
                    }
                    else if (Operators.ConditionalCompareObjectGreater(xValue, yValue, false))
                    {
                        Num = 1;
                    }
                }

            }

            //  降順の場合は逆転
            if (_SortType == eSortType.DESC)
            {
                // Negating after the null handling also moves nulls to the end in descending
                // order.
                Num = Num * -1;
            }
            return Num;
        }

        /// -------------------------------------------------
        /// <summary>
        ///     ソートキーから中のフィールド定義を取得 </summary>
        /// <remarks>
        ///     戦場は、「受取り値をobject型にしないといけない」のメソッドへ引き渡す時</remarks>
        /// -------------------------------------------------
        private object GetStructFieldValue(T Struc)
        {
            object Value = null;

            try
            {
                if (this.IsError)
                {
                    return null;
                }

                //戻り値をObjectにすることで型チェック逃れ。フィールド削除を想定
                Value = Struc.GetType().InvokeMember(this._SortKey
                                                     , BindingFlags.GetField, null
                                                     , Struc, null);
            }
            catch (System.Exception)
            {
                this.IsError = true;
            }

            return Value;
        }

        /// -------------------------------------------------
        /// <summary>
        ///     Nothing対応関数 Nothingrentyルール合わせ </summary>
        /// <param name="x">
        ///     object型 左辺</param>
        /// <param name="y">
        ///     object型 右辺</param>
        /// <returns>
        ///     int型 比較結果</returns>
        /// -------------------------------------------------
        public int CompareNothing(object x, object y)
        {
            // Returns 0 for two nulls, -1 when only x is null, 1 when only y is null, and 9 as a
            // marker that both hold values and need a real comparison.
            int totalValue = 0;
            //比較 両方Nothingの場合
            if (x == null)
            {
                if (y == null)
                {
                    totalValue = 0;
                }
                else
                {
                    totalValue = -1;
                }
            }
            //比較 どちらかNothingの場合
            else
            {
                if (y == null)
                {
                    totalValue = 1;
                }
                else
                {
                    totalValue = 9;
                }
            }
            return totalValue;
        }
    }
}
