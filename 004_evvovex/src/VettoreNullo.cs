using System;

namespace evvovex {
	/// <summary>
	/// Summary description for VettoreNullo.
	/// Questa classe viene utilizzata per identificare un vettoreByte nullo.
	/// Infatti l'XmlSerializer non riconosce un vettore byte[] null lanciando un'eccezione quando viene incontrato un oggetto di questo tipo nullo.
	/// </summary>
	[Serializable()]
	public class VettoreNullo {
		public static byte[] Value = new byte[0];
	}
}
