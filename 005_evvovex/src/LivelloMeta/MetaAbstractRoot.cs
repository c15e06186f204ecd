/*
 * Common base for metadata roots: subclasses report their TipoMetadati, and CommentiInXML holds a
 * comment string that XML serialization skips.
 */
using System.Xml.Serialization;

namespace evvovex.LivelloMeta
{
    public abstract class MetaAbstractRoot
    {
        private string mCommentiInXML;

        [XmlIgnore]
        public abstract TipoMetadati TipoMetadati { get; }

        [XmlIgnore]
        public string CommentiInXML { get { return this.mCommentiInXML; } set { this.mCommentiInXML = value; } }
    }
}
