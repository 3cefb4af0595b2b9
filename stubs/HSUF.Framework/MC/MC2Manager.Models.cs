// Stand-in for the host framework: registers subscribers whose messages arrive parsed into models by their [MC2Element] fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using HSUCF.Communication;

namespace HSUF.Framework.Core.MC
{
    public partial class MC2Manager
    {
        /// <summary>Subscribes to the topic with the parameter's filters; each message's rows are handed to the callback as T.</summary>
        public void RegisterSubscriber<T>(string topicName, MC2SubscribeParameter param, Action<object, MC2SubscribeResult<T>> callback) where T : new()
        {
            var subscriber = new MC2Subscriber(topicName);
            subscriber.OnPublished += (id, data, recv) =>
            {
                var result = new MC2SubscribeResult<T>();
                try
                {
                    result.Reuslt = Parse<T>(new T2UnPacker(data));
                }
                catch (Exception ex)
                {
                    result.IsError = true;
                    result.ErrorMessage = ex.Message;
                }
                callback(subscriber, result);
            };
            subscriber.Subscribe(param.TopicName ?? topicName, param.Filters);
        }

        static List<T> Parse<T>(T2UnPacker unpacker) where T : new()
        {
            var list = new List<T>();
            for (; !unpacker.IsEOF; unpacker.Next())
            {
                var item = new T();
                foreach (var p in typeof(T).GetProperties())
                {
                    var attr = (MC2ElementAttribute)Attribute.GetCustomAttribute(p, typeof(MC2ElementAttribute));
                    if (attr == null || !p.CanWrite)
                        continue;
                    object value;
                    if (p.PropertyType == typeof(byte[])) value = unpacker.GetRaw(attr.Name);
                    else if (p.PropertyType == typeof(int)) value = unpacker.GetInt(attr.Name);
                    else if (p.PropertyType == typeof(double)) value = unpacker.GetDouble(attr.Name);
                    else if (p.PropertyType == typeof(decimal)) value = unpacker.GetDecimal(attr.Name);
                    else if (p.PropertyType == typeof(char)) value = unpacker.GetChar(attr.Name);
                    else if (p.PropertyType == typeof(string)) value = unpacker.GetStr(attr.Name);
                    else if (p.PropertyType.IsEnum) value = Enum.ToObject(p.PropertyType, unpacker.GetInt(attr.Name));
                    else value = Convert.ChangeType(unpacker.GetStr(attr.Name), p.PropertyType, CultureInfo.InvariantCulture);
                    p.SetValue(item, value, null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
