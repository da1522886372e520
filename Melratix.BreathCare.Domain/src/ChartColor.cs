/*
 * Reads a configuration section of chart colours. ChartColor exposes required child elements, each
 * a MyTextElement. When the section loads, each child's inner text is stored as a string. ColorVal
 * turns that text into a System.Drawing.Color with ColorConverter on every read. Writing the
 * section back emits each value as CDATA.
 */
using System.Configuration;
using System.Drawing;

namespace Melratix.BreathCare.Domain
{
    /// <summary>
    /// Every property is marked IsRequired, so a config file missing any of these child elements
    /// fails when the section loads instead of giving an empty colour.
    /// </summary>
    public class ChartColor : ConfigurationSection
    {
        /// <summary>
        /// The attribute name and the indexer key must be the same string for the accessor to find
        /// its element.
        /// </summary>
        [ConfigurationProperty("S_AveP", IsRequired = true)]
        public MyTextElement S_AveP
        {
            get { return (MyTextElement)this["S_AveP"]; }
        }

        [ConfigurationProperty("S_LV", IsRequired = true)]
        public MyTextElement S_LV
        {
            get { return (MyTextElement)this["S_LV"]; }
        }

        [ConfigurationProperty("S_AI", IsRequired = true)]
        public MyTextElement S_AI
        {
            get { return (MyTextElement)this["S_AI"]; }
        }

        [ConfigurationProperty("S_HI", IsRequired = true)]
        public MyTextElement S_HI
        {
            get { return (MyTextElement)this["S_HI"]; }
        }
        [ConfigurationProperty("S_Spo2", IsRequired = true)]
        public MyTextElement S_Spo2
        {
            get { return (MyTextElement)this["S_Spo2"]; }
        }

        [ConfigurationProperty("S_PR", IsRequired = true)]
        public MyTextElement S_PR
        {
            get { return (MyTextElement)this["S_PR"]; }
        }


        /// <summary>
        /// The D_ entries follow the same attribute-plus-accessor pattern as the S_ entries, and a
        /// new colour needs one such pair.
        /// </summary>
        [ConfigurationProperty("D_IPAP", IsRequired = true)]
        public MyTextElement D_IPAP
        {
            get { return (MyTextElement)this["D_IPAP"]; }
        }

        [ConfigurationProperty("D_EPAP", IsRequired = true)]
        public MyTextElement D_EPAP
        {
            get { return (MyTextElement)this["D_EPAP"]; }
        }

        [ConfigurationProperty("D_LV", IsRequired = true)]
        public MyTextElement D_LV
        {
            get { return (MyTextElement)this["D_LV"]; }
        }

        [ConfigurationProperty("D_AveVT", IsRequired = true)]
        public MyTextElement D_AveVT
        {
            get { return (MyTextElement)this["D_AveVT"]; }
        }

        [ConfigurationProperty("D_SetVT", IsRequired = true)]
        public MyTextElement D_SetVT
        {
            get { return (MyTextElement)this["D_SetVT"]; }
        }

        [ConfigurationProperty("D_AveMV", IsRequired = true)]
        public MyTextElement D_AveMV
        {
            get { return (MyTextElement)this["D_AveMV"]; }
        }

        [ConfigurationProperty("D_AveRR", IsRequired = true)]
        public MyTextElement D_AveRR
        {
            get { return (MyTextElement)this["D_AveRR"]; }
        }
        [ConfigurationProperty("D_SetRR", IsRequired = true)]
        public MyTextElement D_SetRR
        {
            get { return (MyTextElement)this["D_SetRR"]; }
        }

        [ConfigurationProperty("D_AveIE", IsRequired = true)]
        public MyTextElement D_AveIE
        {
            get { return (MyTextElement)this["D_AveIE"]; }
        }

        [ConfigurationProperty("D_SetIE", IsRequired = true)]
        public MyTextElement D_SetIE
        {
            get { return (MyTextElement)this["D_SetIE"]; }
        }


        [ConfigurationProperty("D_AveSpo", IsRequired = true)]
        public MyTextElement D_AveSpo
        {
            get { return (MyTextElement)this["D_AveSpo"]; }
        }

        [ConfigurationProperty("D_AvePR", IsRequired = true)]
        public MyTextElement D_AvePR
        {
            get { return (MyTextElement)this["D_AvePR"]; }
        }
    }

    public class MyTextElement : ConfigurationElement
    {
        /// <summary>
        /// The default attribute-based reading is replaced, so the whole element body is read as
        /// text. A colour is therefore written as content, e.g. &lt;S_PR&gt;Red&lt;/S_PR&gt; or
        /// &lt;S_PR&gt;#FF0000&lt;/S_PR&gt;.
        /// </summary>
        protected override void DeserializeElement(System.Xml.XmlReader reader,
        bool serializeCollectionKey)
        {
            CommandText = reader.ReadElementContentAs(typeof(string), null) as string;
        }
        protected override bool SerializeElement(System.Xml.XmlWriter writer,
      bool serializeCollectionKey)
        {
            if (writer != null)
            {
                // CDATA output round-trips, because ReadElementContentAs reads CDATA content as
                // text.
                writer.WriteCData(CommandText);

            }
            return true;
        }
        [ConfigurationProperty("data", IsRequired = false)]
        public string CommandText
        {
            get { return this["data"].ToString(); }
            set { this["data"] = value; }
        }
        /// <summary>
        /// The colour is parsed anew on each read. Text that ColorConverter does not recognise
        /// makes the getter throw, so a bad entry surfaces only when the colour is first used.
        /// </summary>
        public Color ColorVal
        {
            get
            {
                ColorConverter colorConverter = new ColorConverter();

                return (Color)colorConverter.ConvertFromString(CommandText); ;
            }
        }
    }
}
