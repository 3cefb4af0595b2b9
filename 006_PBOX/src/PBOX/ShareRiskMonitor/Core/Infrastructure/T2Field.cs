/*
 * Maps the rows of a T2 packet onto plain classes. T2FieldAttribute marks a public property with a
 * packet field name and, optionally, a default. T2Helper unpacks a buffer and creates one T per
 * row with new T(). For each marked property it reads the field through the unpacker getter that
 * matches the property's type, passing the default when the attribute has one. Parser returns only
 * the first row; ParserCollection returns all rows in packet order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Core.Infrastructure
{
    /// <summary>
    /// T2字段属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class T2FieldAttribute : Attribute
    {
        /// <summary>
        /// Every other overload runs this constructor first. It sets the char default to a space
        /// and the string default to empty, but leaves HasDefaultValue false. With this constructor
        /// alone, the parser calls the getters without a default.
        /// </summary>
        public T2FieldAttribute(string fieldName)
        {
            this._charDefaultValue = ' ';
            this._stringDefaultValue = string.Empty;
            this._fieldName = fieldName;
        }

        /// <summary>
        /// Each typed overload sets exactly one default plus HasDefaultValue. C# picks the overload
        /// by argument type: T2Field("x", 5) sets IntDefaultValue, T2Field("x", 5.0) sets
        /// DoubleDefaultValue, and T2Field("x", 'A') sets CharDefaultValue.
        /// </summary>
        public T2FieldAttribute(string fieldName, double defaultValue)
            : this(fieldName)
        {
            this._hasDefaultValue = true;
            this._doubleDefaultValue = defaultValue;
        }

        public T2FieldAttribute(string fieldName, char defaultValue)
            : this(fieldName)
        {
            this._hasDefaultValue = true;
            this._charDefaultValue = defaultValue;
        }

        public T2FieldAttribute(string fieldName, byte[] defaultValue)
            : this(fieldName)
        {
            this._hasDefaultValue = true;
            this._clobDefaultValue = defaultValue;
        }

        public T2FieldAttribute(string fieldName, string defaultValue)
            : this(fieldName)
        {
            this._hasDefaultValue = true;
            this._stringDefaultValue = defaultValue;
        }

        public T2FieldAttribute(string fieldName, int defaultValue)
            : this(fieldName)
        {
            this._hasDefaultValue = true;
            this._intDefaultValue = defaultValue;
        }

        private readonly string _fieldName;
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName
        {
            get { return _fieldName; }
        }

        /// <summary>
        /// One flag covers every type, and the parser passes the default that matches the
        /// property's type, not the one that was given. So T2Field("x", 1.5) on an int property
        /// reads with GetInt("x", 0), because IntDefaultValue was never set.
        /// </summary>
        private readonly bool _hasDefaultValue;
        /// <summary>
        /// 是否有默认值
        /// </summary>
        public bool HasDefaultValue
        {
            get { return _hasDefaultValue; }
        }

        private readonly double _doubleDefaultValue;
        /// <summary>
        /// double类型的默认值
        /// </summary>
        public double DoubleDefaultValue
        {
            get { return _doubleDefaultValue; }
        }

        private readonly char _charDefaultValue;
        /// <summary>
        /// char类型的默认值
        /// </summary>
        public char CharDefaultValue
        {
            get { return _charDefaultValue; }
        }

        private readonly byte[] _clobDefaultValue;
        /// <summary>
        /// clob类型的默认值
        /// </summary>
        public byte[] ClobDefaultValue
        {
            get { return _clobDefaultValue; }
        }

        private readonly string _stringDefaultValue;
        /// <summary>
        /// String类型的默认值
        /// </summary>
        public string StringDefaultValue
        {
            get { return _stringDefaultValue; }
        }

        private readonly int _intDefaultValue;
        /// <summary>
        /// Int类型的默认值
        /// </summary>
        public int IntDefaultValue
        {
            get { return _intDefaultValue; }
        }
    }
    /// <summary>
    /// T2类型绑定实体类辅助类
    /// </summary>
    public class T2Helper
    {
        /// <summary>
        /// 实体类解析
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static T Parser<T>(byte[] buffer) where T : new()
        {
            // Unpacks the whole buffer and keeps only the first row. A packet with no rows gives
            // default(T), which is null for reference types. A null or empty buffer throws, as in
            // ParserCollection.
            return ParserCollection<T>(buffer).FirstOrDefault();
        }
        /// <summary>
        /// 实体类解析
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static IList<T> ParserCollection<T>(byte[] buffer) where T : new()
        {
            // A null buffer and a zero-length buffer both raise ArgumentNullException before
            // anything is unpacked.
            if (buffer == null || buffer.Length == 0)
                throw new ArgumentNullException("buffer");
            var list = new List<T>();
            // The using disposes the unpacker even when a row fails to parse. Each Parser call
            // reads the unpacker's current row, so Next must follow it to move to the next row.
            using (T2UnPacker unpacker = new T2UnPacker(buffer))
            {
                while (!unpacker.IsEOF)
                {
                    var item = Parser<T>(unpacker);
                    list.Add(item);
                    unpacker.Next();
                }
            }
            return list;
        }
        /// <summary>
        /// 字段解析
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="unpacker"></param>
        /// <param name="proptyInfo"></param>
        /// <param name="result"></param>
        private static void ParserField<T>(IT2UnPacker unpacker, PropertyInfo proptyInfo, ref T result) where T : new()
        {
            // Takes element 0 of the property's own attributes; the cast yields null if that
            // element is not a T2FieldAttribute. The only caller passes properties on which
            // T2FieldAttribute is defined.
            var attribute = proptyInfo.GetCustomAttributes(false)[0] as T2FieldAttribute;
            var fieldName = attribute.FieldName;
            var hasDefault = attribute.HasDefaultValue;
            // Only double, int, string, char and byte[] properties are filled. A marked property
            // of any other type, such as long or int?, keeps the value that new T() gave it.
            if (typeof(double) == proptyInfo.PropertyType)
            {
                var value = hasDefault ? unpacker.GetDouble(fieldName, attribute.DoubleDefaultValue) : unpacker.GetDouble(fieldName);
                proptyInfo.SetValue(result, value, null);
            }
            else if (typeof(int) == proptyInfo.PropertyType)
            {
                var value = hasDefault ? unpacker.GetInt(fieldName, attribute.IntDefaultValue) : unpacker.GetInt(fieldName);
                proptyInfo.SetValue(result, value, null);
            }
            else if (typeof(string) == proptyInfo.PropertyType)
            {
                var value = hasDefault ? unpacker.GetStr(fieldName, attribute.StringDefaultValue) : unpacker.GetStr(fieldName);
                proptyInfo.SetValue(result, value, null);
            }
            else if (typeof(char) == proptyInfo.PropertyType)
            {
                var value = hasDefault ? unpacker.GetChar(fieldName, attribute.CharDefaultValue) : unpacker.GetChar(fieldName);
                proptyInfo.SetValue(result, value, null);
            }
            else if (typeof(byte[]) == proptyInfo.PropertyType)
            {
                var value = hasDefault ? unpacker.GetRaw(fieldName, attribute.ClobDefaultValue) : unpacker.GetRaw(fieldName);
                proptyInfo.SetValue(result, value, null);
            }
        }

        private static T Parser<T>(IT2UnPacker unpacker) where T : new()
        {
            var result = new T();
            // Only public instance properties are considered, and of those only the ones marked
            // directly with T2Field. Each is read from the unpacker's current row.
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var pro in properties)
            {
                if (!pro.IsDefined(typeof(T2FieldAttribute), false))
                    continue;
                ParserField(unpacker, pro, ref result);
            }
            return result;
        }
    }
}
