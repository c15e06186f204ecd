// Contratti dati del servizio GarveRo usati dal client (solo i membri letti o scritti da evvovex).
namespace evvovex.GarveRo {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer matches elements by this namespace, so it must equal the service's contract
    /// namespace or the fields read back empty. Only esito and log are mapped, and other elements
    /// in a reply are skipped.
    /// </summary>
    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultOperazione {
        public bool esito { get; set; }
        [XmlElement(IsNullable=true)]
        public string log { get; set; }
    }

    /// <summary>
    /// An empty type still gives the serializer a named type to produce for replies whose contents
    /// this client does not read.
    /// </summary>
    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultOperazioneFile { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class UserDataInfo { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class InstallazioneLive { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Business.Tasks")]
    public class TaskFather { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class CryptRequestBase { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class CryptResponseBase { }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Business.Tasks")]
    public enum enumTipoSupporto { Nessuno }

    /// <summary>
    /// Value fields follow the Specified pattern: IDCliente is written only when IDClienteSpecified
    /// is true. On reading, the serializer sets the flag when the element was present.
    /// </summary>
    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class UtenteHoreca {
        public int IDCliente { get; set; }
        [XmlIgnore]
        public bool IDClienteSpecified { get; set; }
        public int IDInstallazione { get; set; }
        [XmlIgnore]
        public bool IDInstallazioneSpecified { get; set; }
        /// <summary>
        /// With IDUserSpecified true and a null value, the element is sent with xsi:nil instead of
        /// being left out.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public int? IDUser { get; set; }
        [XmlIgnore]
        public bool IDUserSpecified { get; set; }
        public bool IsSospeso { get; set; }
        [XmlIgnore]
        public bool IsSospesoSpecified { get; set; }
        [XmlElement(IsNullable=true)]
        public string Password { get; set; }
        [XmlElement(IsNullable=true)]
        public string PasswordCriptata { get; set; }
        [XmlElement(IsNullable=true)]
        public string Tipo { get; set; }
        [XmlElement(IsNullable=true)]
        public string UserName { get; set; }
    }

    [XmlType(Namespace="http://schemas.datacontract.org/2004/07/Service_DORLETIA")]
    public class ResultGetUtentiHoreca {
        /// <summary>
        /// A nil list and a missing list both come back as null, so a null here does not tell the
        /// two apart.
        /// </summary>
        [XmlArray(IsNullable=true)]
        public UtenteHoreca[] ListaUtentiHoreca { get; set; }
    }
}
