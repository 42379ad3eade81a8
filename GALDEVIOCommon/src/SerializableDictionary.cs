/*
 * Makes a generic Dictionary round-trip through XmlSerializer by implementing IXmlSerializable.
 * Each entry is written as an item element holding key and value elements, whose contents come
 * from separate XmlSerializers for TKey and TValue. ReadXml puts entries back with Add, so a key
 * repeated in the XML throws. The protected constructor keeps the base Dictionary's runtime
 * deserialization working.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace GALDEVIOCommon
{
    [Serializable]
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region Constructors

        public SerializableDictionary()
        {
        }

        public SerializableDictionary(Dictionary<TKey, TValue> other)
            : base(other)
        {
        }

        protected SerializableDictionary(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Each serializer writes and expects its own root element for the type, such as
            // <string>, inside <key> and <value>.
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // An empty <dictionary/> has no end tag, so after stepping past it there is nothing
            // more to read.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
            {
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                this.Add(key, value);

                reader.ReadEndElement();
                // Skips whitespace so the loop test sees the next <item> or the closing tag.
                reader.MoveToContent();
            }

            // Consumes the closing tag so the outer reader resumes at the next sibling.
            if (reader.NodeType != System.Xml.XmlNodeType.None)
                reader.ReadEndElement();
        }


        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // No wrapper element is written here; the caller has already opened the element for
            // the dictionary.
            foreach (TKey key in this.Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                TValue value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
    }
}   
