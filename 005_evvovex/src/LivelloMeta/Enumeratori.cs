/*
 * Declares enums that classify grids, forms, attribute kinds, GUI control types, hierarchy
 * mappings and metadata kinds. Each enum fixes every member's integer value explicitly, so
 * reordering members leaves stored or compared numbers unchanged. Most members carry an EnumNome
 * string equal to their own identifier, plus EnumNomeAlternativo pairs of a context key and a
 * readable label. Code elsewhere can read these attributes to get a canonical or context-specific
 * name. The enums share no state and need no call order.
 */
using System.ComponentModel;
namespace evvovex.LivelloMeta
{
/// <summary>
/// Grid kinds, numbered from zero. Each named kind carries one label under the EntitaBase key, made
/// of the word Griglia and the member name, such as GrigliaDetail for Detail.
/// </summary>
public enum TipoGriglia
{
	/// <summary>
	/// Sentinel for "no grid": the value -1 sits outside the 0 to 2 range of real kinds. It has no
	/// name attributes, so it has no canonical or alternative label.
	/// </summary>
	Nessuna=-1,
	[EnumNome("Semplice")]
	[EnumNomeAlternativo("EntitaBase", "GrigliaSemplice")]	
	Semplice=0,
	[EnumNome("Detail")]
	[EnumNomeAlternativo("EntitaBase", "GrigliaDetail")]	
	Detail=1,
	[EnumNome("Associativa")]
	[EnumNomeAlternativo("EntitaBase", "GrigliaAssociativa")]	
	Associativa=2
}
/// <summary>
/// Form kinds, built like TipoGriglia. The EntitaBase labels are prefixed with Scheda, and
/// DettaglioEntita's label is the shorter SchedaEntita rather than the member name.
/// </summary>
public enum TipoScheda
{
	/// <summary>
	/// Same -1 "none" sentinel as in TipoGriglia, again without name attributes, so it has no
	/// label.
	/// </summary>
	Nessuna=-1,
	[EnumNome("Semplice")]
	[EnumNomeAlternativo("EntitaBase", "SchedaSemplice")]	
	Semplice=0,
	[EnumNome("DettaglioEntita")]
	[EnumNomeAlternativo("EntitaBase", "SchedaEntita")]	
	DettaglioEntita=1
}
/// <summary>
/// Attribute categories with no name attributes on any member, so only the identifier and the
/// integer value identify each one.
/// </summary>
public enum TipologiaAttributoBo2
{
	nativo = 0,  //scalari o ntina nativi (es. string)
	entita = 1,   //entità o vettore di entità
	lista = 2,   //enumeratore o vettore di enumeratori
	multilingua = 3,   //ntina multilingua
	/// <summary>
	/// Value 4 is the last category. The trailing comma after it is legal C# and adds no member.
	/// </summary>
	numeratoredetail = 4,
}
/// <summary>
/// GUI control types numbered 0 to 53 with no gaps. Every member has a Titolo label. Most also have
/// a TitoloCampo label, and only some have a TitoloColonna label. A lookup by the TitoloColonna key
/// finds an entry only for members that list one.
/// </summary>
public enum TipoGUI2
{
	[EnumNome("ALFANUMERICO")]
	[EnumNomeAlternativo("TitoloCampo","Alfanumerico")]
	[EnumNomeAlternativo("Titolo", "Alfanumerico")]
	[EnumNomeAlternativo("TitoloColonna","Alfanumerico")]
	ALFANUMERICO=0,
	[EnumNome("NUMERICOPIENO")]
	[EnumNomeAlternativo("TitoloCampo", "Numerico Pieno")]
	[EnumNomeAlternativo("Titolo", "Numerico Pieno")]
	[EnumNomeAlternativo("TitoloColonna","Numerico Pieno")]
	NUMERICOPIENO=1,
	[EnumNome("NUMERICOINTERO")]
	[EnumNomeAlternativo("TitoloCampo", "Numerico Intero")]
	[EnumNomeAlternativo("Titolo", "Numerico Intero")]
	[EnumNomeAlternativo("TitoloColonna","Numerico Intero")]
	NUMERICOINTERO=2,
	[EnumNome("NUMERICODECIMALE")]
	[EnumNomeAlternativo("TitoloCampo", "Numerico Decimale")]
	[EnumNomeAlternativo("Titolo", "Numerico Decimale")]
	[EnumNomeAlternativo("TitoloColonna", "Numerico Decimale")]
	NUMERICODECIMALE=3,
	[EnumNome("NUMERICOUDM")]
	[EnumNomeAlternativo("TitoloCampo", "Numerico UDM")]
	[EnumNomeAlternativo("Titolo", "Numerico UDM")]
	[EnumNomeAlternativo("TitoloColonna", "Numerico UDM")]
	NUMERICOUDM=4,
	[EnumNome("DATA")]
	[EnumNomeAlternativo("TitoloCampo", "Data")]
	[EnumNomeAlternativo("Titolo", "Data")]
	[EnumNomeAlternativo("TitoloColonna","Data")]
	DATA=5,
	/// <summary>
	/// ETICHETTA has no TitoloColonna entry, unlike the controls above it, so it has no column
	/// label under that key.
	/// </summary>
	[EnumNome("ETICHETTA")]
	[EnumNomeAlternativo("TitoloCampo","Etichetta")]
	[EnumNomeAlternativo("Titolo", "Etichetta")]
	ETICHETTA=6,
	[EnumNome("BOTTONE")]
	[EnumNomeAlternativo("TitoloCampo", "Bottone")]
	[EnumNomeAlternativo("Titolo", "Bottone")]
	[EnumNomeAlternativo("TitoloColonna", "Bottone")]
	BOTTONE=7,
	[EnumNome("CONTROLLOCHECK")]
	[EnumNomeAlternativo("TitoloCampo", "Check")]
	[EnumNomeAlternativo("Titolo", "Check")]
	[EnumNomeAlternativo("TitoloColonna","Check")]
	CONTROLLOCHECK=8,
	[EnumNome("CONTROLLOCOMBO")]
	[EnumNomeAlternativo("TitoloCampo", "Combo")]
	[EnumNomeAlternativo("Titolo", "Combo")]
	[EnumNomeAlternativo("TitoloColonna", "Combo")]
	CONTROLLOCOMBO=9,
	[EnumNome("CONTROLLOASSOCIAZIONE")]
	[EnumNomeAlternativo("TitoloCampo", "Controllo Associazione")]
	[EnumNomeAlternativo("Titolo", "Controllo Associazione")]
	[EnumNomeAlternativo("TitoloColonna","Controllo Associazione")]
	CONTROLLOASSOCIAZIONE=10,
	[EnumNome("CONTROLLORADIO")]
	[EnumNomeAlternativo("TitoloCampo","Radio")]
	[EnumNomeAlternativo("Titolo", "Radio")]
	CONTROLLORADIO=11,
	[EnumNome("ETICHETTALINK")]
	[EnumNomeAlternativo("TitoloCampo","Etichetta Link")]
	[EnumNomeAlternativo("Titolo", "Etichetta Link")]
	ETICHETTALINK=12,
	[EnumNome("LISTA")]
	[EnumNomeAlternativo("TitoloCampo","Lista")]
	[EnumNomeAlternativo("Titolo", "Lista")]
	LISTA=13,
	/// <summary>
	/// Grid controls use the TitoloGriglia key where most members use TitoloCampo. A lookup by
	/// TitoloCampo therefore finds no entry for GRIGLIA or GRIGLIAASSOCIATIVA.
	/// </summary>
	[EnumNome("GRIGLIA")]
	[EnumNomeAlternativo("TitoloGriglia", "Griglia")]
	[EnumNomeAlternativo("Titolo", "Griglia")]
	GRIGLIA=14,
	[EnumNome("GRIGLIAASSOCIATIVA")]
	[EnumNomeAlternativo("TitoloGriglia", "Griglia Associativa")]
	[EnumNomeAlternativo("Titolo", "Griglia Associativa")]
	GRIGLIAASSOCIATIVA=15,
	[EnumNome("LISTAALBERO")]
	[EnumNomeAlternativo("TitoloCampo","Lista Albero")]
	[EnumNomeAlternativo("Titolo", "Lista Albero")]
	[EnumNomeAlternativo("TitoloColonna","Lista Albero")]
	LISTAALBERO=16,
	[EnumNome("LISTAALBEROTAB")]
	[EnumNomeAlternativo("TitoloCampo","Lista Albero Tab")]
	[EnumNomeAlternativo("Titolo", "Lista Albero Tab")]
	LISTAALBEROTAB=17,
	[EnumNome("ELEMENTOGRAFICO")]
	[EnumNomeAlternativo("TitoloCampo","Elemento Grafico")]
	[EnumNomeAlternativo("Titolo", "Elemento Grafico")]
	ELEMENTOGRAFICO=18,
	/// <summary>
	/// DESIGNER carries only the generic Titolo label, with no field or column label.
	/// </summary>
	[EnumNome("DESIGNER")]
	[EnumNomeAlternativo("Titolo", "Designer")]
	DESIGNER=19,
	[EnumNome("CONTROLLOGRAFICO")]
	[EnumNomeAlternativo("TitoloCampo","Grafico")]
	[EnumNomeAlternativo("Titolo", "Grafico")]
	CONTROLLOGRAFICO=20,
	[EnumNome("COMBOALBERO")]
	[EnumNomeAlternativo("TitoloCampo","Combo Albero")]
	[EnumNomeAlternativo("Titolo", "Combo Albero")]
	[EnumNomeAlternativo("TitoloColonna","Combo Albero")]
	COMBOALBERO=21,
	[EnumNome("CONTROLLOSTAMPA")]
	[EnumNomeAlternativo("TitoloCampo","Controllo Stampa")]
	[EnumNomeAlternativo("Titolo", "Controllo Stampa")]
	CONTROLLOSTAMPA=22,
	[EnumNome("CONTROLLOFILE")]
	[EnumNomeAlternativo("TitoloCampo","Controllo File")]
	[EnumNomeAlternativo("Titolo", "Controllo File")]
	CONTROLLOFILE=23,
	[EnumNome("TASTIERATOUCH")]
	[EnumNomeAlternativo("TitoloCampo","Tastiera Touch")]
	[EnumNomeAlternativo("Titolo", "Tastiera Touch")]
	TASTIERATOUCH=24,
	[EnumNome("CONTROLLOPLANIMETRICO")]
	[EnumNomeAlternativo("TitoloCampo","Controllo Planimetrico")]
	[EnumNomeAlternativo("Titolo", "Controllo Planimetrico")]
	CONTROLLOPLANIMETRICO=25,
	/// <summary>
	/// This member is keyed under TitoloGUICampo, not TitoloCampo. A lookup by TitoloCampo finds no
	/// label for CONTROLLOCOLORE.
	/// </summary>
	[EnumNome("CONTROLLOCOLORE")]
	[EnumNomeAlternativo("TitoloGUICampo","Controllo Colore")]
	[EnumNomeAlternativo("Titolo", "Controllo Colore")]
	[EnumNomeAlternativo("TitoloColonna","Controllo Colore")]
	CONTROLLOCOLORE=26,
	[EnumNome("CONTROLLOPATH")]
	[EnumNomeAlternativo("TitoloCampo","Controllo Path")]
	[EnumNomeAlternativo("Titolo", "Controllo Path")]
	[EnumNomeAlternativo("TitoloColonna","Controllo Path")]
	CONTROLLOPATH=27,
	[EnumNome("TASTIERAPOS")]
	[EnumNomeAlternativo("TitoloCampo","Tastiera POS")]
	[EnumNomeAlternativo("Titolo", "Tastiera POS")]
	TASTIERAPOS=28,
	[EnumNome("INPUTPOS")]
	[EnumNomeAlternativo("TitoloCampo","Input POS")]
	[EnumNomeAlternativo("Titolo", "Input POS")]
	[EnumNomeAlternativo("TitoloColonna","Input POS")]
	INPUTPOS=29,
	/// <summary>
	/// Like CONTROLLOCOLORE, LETTOREBIO uses the TitoloGUICampo key, so a TitoloCampo lookup finds
	/// no label here.
	/// </summary>
	[EnumNome("LETTOREBIO")]
	[EnumNomeAlternativo("TitoloGUICampo", "Lettore Biometrico")]
	[EnumNomeAlternativo("Titolo", "Lettore Biometrico")]
	LETTOREBIO=30,
	[EnumNome("LETTOREPOS")]
	[EnumNomeAlternativo("TitoloCampo","Lettore POS")]
	[EnumNomeAlternativo("Titolo", "Lettore POS")]
	LETTOREPOS=31,
	[EnumNome("CONTENITOREIMMAGINE")]
	[EnumNomeAlternativo("TitoloCampo", "Contenitore Immagine")]
	[EnumNomeAlternativo("Titolo", "Contenitore Immagine")]
	CONTENITOREIMMAGINE=32,
	[EnumNome("MEXALDESK")]
	[EnumNomeAlternativo("TitoloCampo","Mexal Desk")]
	[EnumNomeAlternativo("Titolo", "Mexal Desk")]
	MEXALDESK=33,
	[EnumNome("BARRAPROGRESSIONE")]
	[EnumNomeAlternativo("TitoloCampo", "Barra Progressione")]
	[EnumNomeAlternativo("Titolo", "Barra Progressione")]
	BARRAPROGRESSIONE =34,
	[EnumNome("PLANNING")]
	[EnumNomeAlternativo("TitoloCampo","Planning")]
	[EnumNomeAlternativo("Titolo", "Planning")]
	PLANNING =35,
	[EnumNome("PLANNINGADV")]
	[EnumNomeAlternativo("TitoloCampo", "Planning ADV")]
	[EnumNomeAlternativo("Titolo", "Planning ADV")]
	PLANNINGADV = 36,
	[EnumNome("LISTAPLUS")]
	[EnumNomeAlternativo("TitoloCampo", "Lista Plus")]
	[EnumNomeAlternativo("Titolo", "Lista Plus")]
	[EnumNomeAlternativo("TitoloColonna","Lista Plus")]
	LISTAPLUS=37,
	/// <summary>
	/// Like DESIGNER, this member has only a Titolo label.
	/// </summary>
	[EnumNome("BOTTONEROTONDO")]
	[EnumNomeAlternativo("Titolo", "Bottone Rotondo")]	
	BOTTONEROTONDO=38,
	[EnumNome("CONTROLLOBIOMETRICO")]
	[EnumNomeAlternativo("TitoloCampo", "Controllo Biometrico")]
	[EnumNomeAlternativo("Titolo", "Controllo Biometrico")]
	[EnumNomeAlternativo("TitoloColonna", "Controllo Biometrico")]	
	CONTROLLOBIOMETRICO=39,
	/// <summary>
	/// RAGGRUPPAMENTO also has only a Titolo label.
	/// </summary>
	[EnumNome("RAGGRUPPAMENTO")]
	[EnumNomeAlternativo("Titolo", "Raggruppamento")]
	RAGGRUPPAMENTO=40,
	[EnumNome("CONTROLLOMESSAGEBOX")]
	[EnumNomeAlternativo("TitoloCampo", "MessageBox")]
	[EnumNomeAlternativo("Titolo", "MessageBox")]
	CONTROLLOMESSAGEBOX =41,
	[EnumNome("PLANNINGTIMELINE")]
	[EnumNomeAlternativo("TitoloCampo", "Planning Timeline")]
	[EnumNomeAlternativo("Titolo", "Planning Timeline")]
	PLANNINGTIMELINE =42,
	[EnumNome("COMPONENTERFID")]
	[EnumNomeAlternativo("TitoloCampo", "Componente RFID")]
	[EnumNomeAlternativo("Titolo", "Componente RFID")]
	COMPONENTERFID=43,
	[EnumNome("CONTROLLOWEBCAM")]
	[EnumNomeAlternativo("TitoloCampo", "Webcam")]
	[EnumNomeAlternativo("Titolo", "Webcam")]
	CONTROLLOWEBCAM=44,
	[EnumNome("CONTROLLOQUESTIONARIO")]
	[EnumNomeAlternativo("TitoloCampo", "Questionario")]
	[EnumNomeAlternativo("Titolo", "Questionario")]
	CONTROLLOQUESTIONARIO=45,
	[EnumNome("CONTROLLOGALLERIAIMMAGINI")]
	[EnumNomeAlternativo("TitoloCampo", "Galleria Immagini")]
	[EnumNomeAlternativo("Titolo", "Galleria Immagini")]
	CONTROLLOGALLERIAIMMAGINI=46,
	[EnumNome("EDITORHTML")]
	[EnumNomeAlternativo("TitoloCampo", "Editor HTML")]
	[EnumNomeAlternativo("Titolo", "Editor HTML")]
	EDITORHTML=47,
	[EnumNome("BROWSER")]
	[EnumNomeAlternativo("TitoloCampo", "Browser")]
	[EnumNomeAlternativo("Titolo", "Browser")]
	BROWSER=48,
	[EnumNome("CASHMATIC")]
	[EnumNomeAlternativo("TitoloCampo", "CashMatic")]
	[EnumNomeAlternativo("Titolo", "CashMatic")]
	CASHMATIC=49,
	[EnumNome("BARCODESCANNER")]
	[EnumNomeAlternativo("TitoloCampo", "Barcode scanner")]
	[EnumNomeAlternativo("Titolo", "Barcode scanner")]
	BARCODESCANNER=50,
	[EnumNome("PLANNINGDG")]
	[EnumNomeAlternativo("TitoloCampo", "Planning DG")]
	[EnumNomeAlternativo("Titolo", "Planning DG")]
	PLANNINGDG=51,
	[EnumNome("DISPLAYPOS")]
	[EnumNomeAlternativo("TitoloCampo", "Display POS")]
	[EnumNomeAlternativo("Titolo", "Display POS")]
	DISPLAYPOS = 52,
	/// <summary>
	/// SCAMBIOFILE holds the highest value, 53. C# accepts duplicate enum values, so a new member
	/// must take an unused number such as 54. A repeated number would make the value-to-name lookup
	/// ambiguous.
	/// </summary>
	[EnumNome("SCAMBIOFILE")]
	[EnumNomeAlternativo("TitoloCampo", "Scambio file")]
	[EnumNomeAlternativo("Titolo", "Scambio file")]
	SCAMBIOFILE = 53

}







/// <summary>
/// Two hierarchy mapping strategies, 0 and 1, each with an EnumNome equal to its identifier and no
/// alternative labels.
/// </summary>
public enum TipoGerarchia
{
	[EnumNome("TabellaPerTipo")]
	TabellaPerTipo =0,
	[EnumNome("TabellaPerGerarchia")]
	TabellaPerGerarchia =1

}

/// <summary>
/// Metadata kinds 0 to 3, each named by an EnumNome equal to its identifier. The trailing comma
/// after MetaData adds no member.
/// </summary>
public enum TipoMetadati
{
	[EnumNome("MetaFUI")]
	MetaFUI=0,
	[EnumNome("MetaBOData")]
	MetaBOData=1,
	[EnumNome("MetaBO")]
	MetaBO =2,
	[EnumNome("MetaData")]
	MetaData =3,
}

}
