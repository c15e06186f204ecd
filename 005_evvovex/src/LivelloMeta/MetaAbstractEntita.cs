/*
 * Base for entity metadata: subclasses supply the names, the parent name and the attribute array,
 * and this class derives the namespace, the attribute count, the sorted attribute names, whether
 * the parent is a base or navigable entity, and a case-insensitive attribute lookup. The static
 * name tests each run six helper checks and treat a null or empty name as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace evvovex.LivelloMeta
{
	public abstract class MetaAbstractEntita
	{
		public abstract string Nome { get; }
		public abstract string NomeCompleto { get; }
		public abstract string NomePadre { get; }
        public abstract MetaAbstractAttributo[] Attributi { get; }

		/// <summary>
		/// Recomputed from NomeCompleto on every read through RegoleNomi.Fullname.GetNamespace.
		/// XmlIgnore keeps it out of serialized XML.
		/// </summary>
		[XmlIgnore]
		public string Namespace { get { return RegoleNomi.Fullname.GetNamespace(this.NomeCompleto); } }

		[XmlIgnore]
		public int NumeroAttributi
		{
			get
			{
				// A null attribute array counts as zero instead of throwing.
				if (this.Attributi == null)
					return 0;
				return this.Attributi.Length;
			}
		}

		[XmlIgnore]
		public List<string> NomiAttributi
		{
			get
			{
				// Builds a fresh list on each read, so changing it never touches Attributi. It is
				// empty when Attributi is null, keeps duplicates, and is sorted with the default
				// string comparer, not in array order.
				List<string> result = new List<string>();
				if (this.Attributi != null)
					foreach (MetaAbstractAttributo metaAbstractAttributo in this.Attributi)
						result.Add(metaAbstractAttributo.Nome);

				return result.OrderBy(o => o).ToList();
			}
		}

		[XmlIgnore]
		public bool IsFigliaDiEntitaBase
		{
			get
			{
				// False when NomePadre is null or empty, because IsBase rejects those first.
				return IsBase(this.NomePadre);
			}
		}

		[XmlIgnore]
		public bool IsPadreNavigabile
		{
			get
			{
				return IsNavigabile(this.NomePadre);
			}
		}

		public static bool IsAbstractRoot(string nomeEntita)
		{
			if (!string.IsNullOrEmpty(nomeEntita))
				if (evvovexLivelloMetaAbstractRootBONome.IsfrwsysLivelloMetaAbstractRootBONome(nomeEntita) ||
					evvovexLivelloMetaAbstractRootDataNome.IsfrwsysLivelloMetaAbstractRootDataNome(nomeEntita) ||
					evvovexLivelloMetaAbstractRootBODataNome.IsfrwsysLivelloMetaAbstractRootBODataNome(nomeEntita) ||
					evvovexLivelloMetaAbstractRootFUIFinestraNome.IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(nomeEntita) ||
					evvovexLivelloMetaAbstractRootFUIGrigliaNome.IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(nomeEntita) ||
					evvovexLivelloMetaAbstractRootFUISchedaNome.IsfrwsysLivelloMetaAbstractRootFUISchedaNome(nomeEntita))
					return true;
			return false;
		}

		public static bool IsBase(string nomeEntita)
		{
			if (!string.IsNullOrEmpty(nomeEntita))
				if (evvovexLivelloMetaEntitaBaseBONome.IsfrwsysLivelloMetaEntitaBaseBONome(nomeEntita) ||
					evvovexLivelloMetaEntitaBaseDataNome.IsfrwsysLivelloMetaEntitaBaseDataNome(nomeEntita) ||
					evvovexLivelloMetaEntitaBaseBODataNome.IsfrwsysLivelloMetaEntitaBaseBODataNome(nomeEntita) ||
					evvovexLivelloMetaEntitaBaseFUIFinestraNome.IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(nomeEntita) ||
					evvovexLivelloMetaEntitaBaseFUIGrigliaNome.IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(nomeEntita) ||
					evvovexLivelloMetaEntitaBaseFUISchedaNome.IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(nomeEntita)
					)
					return true;
			return false;
		}

		public static bool IsNavigabile(string nomeEntita)
		{
			// Not the plain negation of IsAbstractRoot: a null or empty name makes both methods
			// return false. For example, "" is neither an abstract root nor navigable.
			if (!string.IsNullOrEmpty(nomeEntita))
				if (!evvovexLivelloMetaAbstractRootBONome.IsfrwsysLivelloMetaAbstractRootBONome(nomeEntita) &&
					!evvovexLivelloMetaAbstractRootDataNome.IsfrwsysLivelloMetaAbstractRootDataNome(nomeEntita) &&
					!evvovexLivelloMetaAbstractRootBODataNome.IsfrwsysLivelloMetaAbstractRootBODataNome(nomeEntita) &&
					!evvovexLivelloMetaAbstractRootFUIFinestraNome.IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(nomeEntita) &&
					!evvovexLivelloMetaAbstractRootFUIGrigliaNome.IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(nomeEntita) &&
					!evvovexLivelloMetaAbstractRootFUISchedaNome.IsfrwsysLivelloMetaAbstractRootFUISchedaNome(nomeEntita))
					return true;
			return false;
		}

		public MetaAbstractAttributo GetAttributo(string nomeAttributo)
		{
			// An empty name raises ArgumentNullException too, not only null.
			if (string.IsNullOrEmpty(nomeAttributo))
				throw new ArgumentNullException("nomeAttributo");

			if (this.Attributi == null || this.Attributi.Length == 0)
				return null;

			// Returns the first attribute whose name matches ignoring case, or null if none does.
			// An exact-case match is not preferred, so of two names that differ only in case, the
			// earlier one in the array wins.
			return
				(from meta in this.Attributi
				 where string.Equals(meta.Nome, nomeAttributo, StringComparison.OrdinalIgnoreCase)
				 select meta).FirstOrDefault();
		}
	}
}
