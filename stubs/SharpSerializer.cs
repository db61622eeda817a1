// Stand-in for the Polenter settings serializer, which no registry here serves. It writes an
// object's type and its public read-write properties, except those marked
// ExcludeFromSerialization, to an XML file, culture-independently, and reads them back.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace Polenter.Serialization
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExcludeFromSerializationAttribute : Attribute { }

    public class SharpSerializer
    {
        private static PropertyInfo[] Serialized(Type type)
        {
            return Array.FindAll(type.GetProperties(BindingFlags.Public | BindingFlags.Instance), p =>
                p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(ExcludeFromSerializationAttribute), true));
        }

        public void Serialize(string filename, object data)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Object");
            root.SetAttribute("type", data.GetType().AssemblyQualifiedName);
            document.AppendChild(root);
            foreach (PropertyInfo property in Serialized(data.GetType()))
            {
                XmlElement element = document.CreateElement("Property");
                element.SetAttribute("name", property.Name);
                // Each value goes through its type's TypeConverter as one attribute string,
                // whereas SharpSerializer writes nested objects and collections member by member.
                element.SetAttribute("value", TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(property.GetValue(data, null)));
                root.AppendChild(element);
            }
            document.Save(filename);
        }

        public object Deserialize(string filename)
        {
            XmlDocument document = new XmlDocument();
            document.Load(filename);
            Type type = Type.GetType(document.DocumentElement.GetAttribute("type"), true);
            object data = Activator.CreateInstance(type);
            foreach (XmlElement element in document.DocumentElement.SelectNodes("Property"))
            {
                PropertyInfo property = Array.Find(Serialized(type), p => p.Name == element.GetAttribute("name"));
                if (property != null)
                    property.SetValue(data, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(element.GetAttribute("value")), null);
            }
            return data;
        }
    }
}
