/*
 * Settings classes for card devices that XmlSerializer can read and write. ConfigDispositivi holds
 * a list of ConfigDispositiviTessera entries, each with a type number, an active flag and two text
 * settings for the card code.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Utility
{
    public class ConfigDispositiviTessera
    {
        /// <summary>
        /// A byte, so the type number is limited to 0 through 255.
        /// </summary>
        private byte tipoField;

        private bool isAttivaField;

        private string tipoCodiceTesseraField;

        private string configurazioneCodiceTesseraField;

        /// <remarks/>
        public byte Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }

        /// <remarks/>
        public bool IsAttiva
        {
            get
            {
                return this.isAttivaField;
            }
            set
            {
                this.isAttivaField = value;
            }
        }

        /// <remarks/>
        public string TipoCodiceTessera
        {
            get
            {
                return this.tipoCodiceTesseraField;
            }
            set
            {
                this.tipoCodiceTesseraField = value;
            }
        }

        /// <remarks/>
        public string ConfigurazioneCodiceTessera
        {
            get
            {
                return this.configurazioneCodiceTesseraField;
            }
            set
            {
                this.configurazioneCodiceTesseraField = value;
            }
        }
    }


    public class ConfigDispositivi
    {
        /// <summary>
        /// Each entry is serialised as a Tessera element; IsNullable false means a null entry gets
        /// no nil element.
        /// </summary>
        private List<ConfigDispositiviTessera> tessereField;

        public ConfigDispositivi() : base()
        {
            // The list starts empty rather than null so entries can be added at once; the setter
            // can still replace it, even with null.
            this.tessereField = new List<ConfigDispositiviTessera>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tessera", IsNullable = false)]
        public List<ConfigDispositiviTessera> Tessere
        {
            get
            {
                return this.tessereField;
            }
            set
            {
                this.tessereField = value;
            }
        }
    }
}
