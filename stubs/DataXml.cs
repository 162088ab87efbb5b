// Stand-in for the DSS serializer: reads and writes a value as XML of its data members, each member an
// element of its own name; lists hold one element per item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Dss.Hosting
{
    public static class DataXml
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public;

        static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        static Type ItemType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? t.GetGenericArguments()[0] : null;
        }

        /// <summary>The data members of a type: fields and properties marked [DataMember].</summary>
        static IEnumerable<MemberInfo> DataMembers(Type t)
        {
            return t.GetMembers(Members)
                .Where(m => (m is FieldInfo || (m is PropertyInfo p && p.GetIndexParameters().Length == 0)) && m.IsDefined(typeof(DataMemberAttribute), true))
                .GroupBy(m => m.Name).Select(g => g.First());
        }

        static Type MemberType(MemberInfo m)
        {
            return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
        }

        public static object Read(XElement e, Type type)
        {
            if (e == null) return null;
            if (e.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true")) return null;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (IsSimple(plain))
            {
                if (plain == typeof(string)) return e.Value;
                if (plain.IsEnum) return Enum.Parse(plain, e.Value.Trim().Replace(' ', ','));
                return Convert.ChangeType(e.Value.Trim(), plain, CultureInfo.InvariantCulture);
            }
            Type item = ItemType(plain);
            if (item != null)
            {
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
                foreach (XElement child in e.Elements()) list.Add(Read(child, item));
                if (!plain.IsArray) return list;
                Array array = Array.CreateInstance(item, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            object value = Activator.CreateInstance(plain, true);
            foreach (MemberInfo m in DataMembers(plain))
            {
                // Elements are matched by local name only, and namespaces are ignored, unlike the
                // DSS serializer, which qualifies elements by their contract namespace.
                XElement child = e.Elements().FirstOrDefault(c => c.Name.LocalName == m.Name);
                if (child == null) continue;
                object v = Read(child, MemberType(m));
                if (m is FieldInfo f) f.SetValue(value, v);
                else if (((PropertyInfo)m).CanWrite) ((PropertyInfo)m).SetValue(value, v);
            }
            return value;
        }

        public static XElement Write(string name, object value, int depth = 0)
        {
            XElement e = new XElement(name);
            // Anything nested deeper than twelve levels is written as an empty element, a cut-off
            // the DSS serializer does not have.
            if (value == null || depth > 12) return e;
            Type type = value.GetType();
            if (IsSimple(type))
            {
                e.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                return e;
            }
            if (value is IEnumerable items && ItemType(type) != null)
            {
                foreach (object i in items) e.Add(Write(i?.GetType().Name ?? ItemType(type).Name, i, depth + 1));
                return e;
            }
            foreach (MemberInfo m in DataMembers(type))
            {
                object v;
                try { v = m is FieldInfo f ? f.GetValue(value) : ((PropertyInfo)m).GetValue(value); }
                catch { continue; }
                e.Add(Write(m.Name, v, depth + 1));
            }
            return e;
        }
    }
}

namespace Microsoft.Dss.Services.Serializer
{
    using System.IO;
    using Microsoft.Dss.Hosting;

    /// <summary>Writes a value that has no binary form of its own as its data-member XML.</summary>
    public static class BinarySerializationHelper
    {
        public static void SerializeAsXml(BinaryWriter writer, object value)
        {
            writer.Write(DataXml.Write("Value", value).ToString());
        }

        public static object DeserializeXml(BinaryReader reader, Type type)
        {
            return DataXml.Read(XElement.Parse(reader.ReadString()), type);
        }
    }
}
