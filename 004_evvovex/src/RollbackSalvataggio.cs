/*
 * Wraps a causing exception together with an unsigned session id, which IdSessioneFacade reads
 * back. The base message is always String.Empty.
 */
using System;

namespace evvovex {
	/// <summary>
	/// Summary description for RollbackSalvataggio.
	/// </summary>
	public class RollbackSalvataggio : ErroreInterno {
		private ulong mIdSessione;

		public RollbackSalvataggio(ulong idSessione, Exception innerException) : base(String.Empty, innerException) {
			mIdSessione = idSessione;
		}

		public ulong IdSessioneFacade{
			get{
				return mIdSessione;
			}
		}

	}
}
