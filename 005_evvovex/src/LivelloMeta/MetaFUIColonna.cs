using System;
using frwfui;

namespace evvovex.LivelloMeta
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.lanrotia.sm/FUI")]
    public class MetaFUIColonna : MetaFUICampoBase
    {
        #region private Field

        private MetaFUIGriglia mMetaGriglia;

        private string mTitoloIniziale;

        private bool isColonnaPolimorficaField;

        private bool isColonnaAncorataField;

        #endregion

        #region AbstractMeta

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public override string Nome
        {
            get
            {
                return nomeCampo;
            }
        }

        #endregion

        #region public Proprietà

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public string TitoloIniziale
        {
            get
            {
                return mTitoloIniziale;
            }
            set
            {
                mTitoloIniziale = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute]
        public MetaFUIGriglia Griglia
        {
            get
            {
                return mMetaGriglia;
            }
            set
            {
                mMetaGriglia = value;
            }
        }

        #endregion

        #region public Static Metodi

        public static MetaFUIColonna CreateColonna(string nomeColonna, TipoGUI2 tipoGUI, int ordine, int? stile, TipoCampo tipoCampo, string tipoValidazioneCampo, string notificaSelezione, string entitaGestita, string attributoEntita, string idTitolo, string idCoordinate)
        {
            MetaFUIColonna colonna = new MetaFUIColonna();
			colonna = (MetaFUIColonna) MetaFUICampoBase.CreateCampoBase(colonna, nomeColonna, tipoGUI, ordine, stile, tipoCampo, entitaGestita,
                attributoEntita, tipoValidazioneCampo, notificaSelezione, idTitolo, idCoordinate);

			// In base alla specifica della TipoGUI viene impostato nativamente come sola lettura se TipoGUI = Controllo Combo.
			// Per questioni di rappresentazione in ColonnaGriglia la settiamo nuovamente a false!
			if(tipoGUI == TipoGUI2.CONTROLLOCOMBO)
				colonna.isSolaLettura = false;
			colonna.isColonnaAncorata = false;
			return colonna;
        }

		public static bool Is(object meta)
		{
			if(meta == null)
				throw new ArgumentNullException("meta");
			return meta is MetaFUIColonna;
		}

		#endregion

		public MetaFUIColonna()
		{
			this.isColonnaPolimorficaField = false;
			this.isColonnaAncorataField = false;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
        public bool isColonnaPolimorfica
        {
            get
            {
				return this.isColonnaPolimorficaField;
            }
            set
            {
				this.isColonnaPolimorficaField = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
        public bool isColonnaAncorata
        {
            get
            {
				return this.isColonnaAncorataField;
            }
            set
            {
				this.isColonnaAncorataField = value;
            }
        }
    }
}
