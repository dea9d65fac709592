using System;
using System.Reflection;
using PelvaRex.Dao;
using Microsoft.VisualBasic;

namespace PelvaRex.Info
{
    //======================================================================
    // 処理概要：Enum定義の情報を取得
    //======================================================================
    public class EnumMemberInfo
    {
        //======================================================================
        // 処理概要：引数で受けたEnum型のフィールド一覧を返す
        //======================================================================
        public System.Collections.ArrayList GetEnumFieldNameStrings<T>()
        {
            System.Collections.ArrayList Ret = new System.Collections.ArrayList();

            // Only the static fields are the enum's members; the public instance field value__
            // holds the underlying value and is left out.
            foreach (System.Reflection.MemberInfo mi in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                Ret.Add(mi.Name);
            }
            return Ret;
        }

        //======================================================================
        // 処理概要：引数で受けたEnum型のフィルド名から値を返す
        //======================================================================
        public T GetEnumValue<T>(string pFieldName)
        {
            // Enumの型を変数で指定したい場合はintにしてしまう。
            T Obj = default(T);
            // GetType is called on default(T), so a reference type T gives a null Obj and a
            // NullReferenceException here; an unknown field name leaves fi null and fails on the
            // next line.
            System.Reflection.FieldInfo fi = Obj.GetType().GetField(pFieldName);
            return (T)fi.GetValue(null);
        }

        //======================================================================
        // 処理概要：引数で受けたEnum型の値(int)からフィルド名を返す
        //======================================================================
        public string GetEnumFieldNameString<T>(int pNumber)
        {
            // Enumの型を変数で指定したい場合はintにしてしまう。
            T Obj = default(T);

            foreach (System.Reflection.FieldInfo fi in Obj.GetType().GetFields())
            {
                if (fi.FieldType.IsEnum)
                {
                    // The constant is widened to long before comparing, so enums with any
                    // underlying integral type can match the int argument.
                    if (Convert.ToInt64(fi.GetRawConstantValue()) == pNumber)
                    {
                        string ret = Obj.GetType().ToString();
                        // Nested types print as Outer+Inner; replacing + gives the dotted form,
                        // e.g. mCommonMIDI.ControlChange.DYN.
                        ret = ret.Replace("+", ".");
                        return  ret +"."+ fi.Name;
                    }
                }
            }

            // Returned when no member has the given value.
            return null;
        }
    }
}
