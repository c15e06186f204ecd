using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace evvovex.LivelloMeta
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.vendor.example/BO")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloConIntervallo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloIntero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloDecimal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBOVincoloStringa))]
    public abstract class MetaBOVincolo
    {
        public static object GetVincoloDefault(TipoAttributo? tipoAttributo)
        {
            switch (tipoAttributo)
            {
                case TipoAttributo.String:
                    return MetaBOVincoloStringa.Create(null, CostantiVincolo.LUNGHEZZASTRINGADEFAULT, null, null, null, null);
                case TipoAttributo.Decimal:
                    return MetaBOVincoloDecimal.Create(null, CostantiVincolo.VINCOLODECIMALNUMDECIMALIDEFAULT, evvovexTipoArrotondamentoNome.ToNome(TipoArrotondamento.matematico), null, null, null, null);
            }

            return null;
        }
    }
}
