/*
 * Attaches display text to enums and their members through EnumDescriptionAttribute and reads it
 * back by reflection. Lookups by member return the attribute text when there is one and otherwise
 * fall back to the member name; FunEnum.GetEnumFieldDescription(Type, int) also falls back to the
 * number itself when no member has that value. The two list builders turn an enum type into
 * DictionaryEntry pairs of text and int value, one entry per distinct value.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MIROVIA.Model
{
    /// <summary>
    /// 枚举项描述标注
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false, Inherited = true)]
    public class EnumDescriptionAttribute : System.Attribute
    {
        private string _EnumDescription;
        public string EnumDescription
        {
            get { return this._EnumDescription; }
            set { this._EnumDescription = value; }
        }

        public EnumDescriptionAttribute(string strDescription)
        {
            _EnumDescription = strDescription;
        }
    }

    public static class EnumDescriptionExtern
    {
        /// <summary>
        /// 获取枚举的描述信息
        /// </summary>
        public static string GetDescription<T>(this T myEnum)
        {
            // Finds the enum member by the name that ToString returns and reads its attribute,
            // searching inherited attributes too.
            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])myEnum.GetType().GetField(myEnum.ToString()).GetCustomAttributes(typeof(EnumDescriptionAttribute), true);
            // AllowMultiple is false, so the array holds zero or one item; zero falls back to the
            // member name.
            if (attributes.Length == 1)
                return attributes[0].EnumDescription;
            else
                return myEnum.ToString();
        }

        /// <summary>
        /// 获取枚举项的描述信息(同 FunEnum.GetEnumFieldDescription)
        /// </summary>
        public static string GetEnumFieldDescription(this Enum myEnum)
        {
            // Boxes the value and hands it to FunEnum, which does the same name-based lookup.
            return FunEnum.GetEnumFieldDescription(myEnum);
        }
    }

    public static class FunEnum
    {
        public static string GetEnumDescription(Type enumType)
        {
            // Reads the attribute placed on the enum type itself, not on a member, and returns an
            // empty string when there is none.
            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])enumType.GetCustomAttributes(typeof(EnumDescriptionAttribute), false);
            if (attributes.Length == 1)
                return attributes[0].EnumDescription;
            else
                return string.Empty;
        }

        public static string GetEnumFieldDescription(object obj)
        {
            Type tp = obj.GetType();
            string str = obj.ToString();
            // obj is used as an enum value: its type and its ToString name select the member whose
            // attribute is read.
            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])tp.GetField(str).GetCustomAttributes(typeof(EnumDescriptionAttribute), true);
            if (attributes.Length == 1)
                return attributes[0].EnumDescription;
            else
                return str;
        }

        /// <summary>
        /// 返回枚举的描述
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <param name="nValue">枚举类型的数值</param>
        /// <returns>描述</returns>
        public static string GetEnumFieldDescription(Type enumType, int nValue)
        {
            // GetName returns null when no member has nValue, so a value such as 7 returns "7"
            // before any reflection on fields.
            string enumstr = Enum.GetName(enumType, nValue);
            if (enumstr == null)
                return nValue.ToString();

            EnumDescriptionAttribute[] attributes = (EnumDescriptionAttribute[])enumType.GetField(enumstr).GetCustomAttributes(typeof(EnumDescriptionAttribute), true);
            if (attributes.Length == 1)
                return attributes[0].EnumDescription;
            else
                return enumstr;
        }

        public static List<DictionaryEntry> GetEnumDictoryDescriptionValue(Type enumType)
        {
            List<DictionaryEntry> lst = new List<DictionaryEntry>();
            foreach (int i in Enum.GetValues(enumType))
            {
                // When two members share a value, GetName picks one of them, so only one
                // description appears for that number.
                if (lst.Exists(d => (int)d.Value == i)) continue; // members sharing a value give one entry
                // The key is the display text and the value is the boxed int, in the order
                // GetValues returns.
                lst.Add(new DictionaryEntry(GetEnumFieldDescription(enumType, i), i));
            }

            return lst;
        }

        public static List<DictionaryEntry> GetEnumDictoryNameValue(Type enumType)
        {
            List<DictionaryEntry> lst = new List<DictionaryEntry>();
            foreach (int i in Enum.GetValues(enumType))
            {
                if (lst.Exists(d => (int)d.Value == i)) continue; // members sharing a value give one entry
                // Same as the list above, but the key is the member name, with no description
                // lookup.
                lst.Add(new DictionaryEntry(Enum.GetName(enumType, i), i));
            }

            return lst;
        }
    }
}
