namespace evvovex {
	/// <summary>
	/// Thrown when maximum of number of rows threshold is reached in the datastore
	/// </summary>
	public class ErroreDimensioneTabella : ErroreInternoApplicazione {
		private int mNumeroRighe;
		private int mNumeroMassimo;

		public ErroreDimensioneTabella(string message, int numeroRighe, int numeroMassimo) : base(message) {
			mNumeroRighe = numeroRighe;
			mNumeroMassimo = numeroMassimo;
		}

		public int NumeroRighe {
			get {
				return mNumeroRighe;
			}
		}

		public int NumeroMassimo {
			get {
				return mNumeroMassimo;
			}
		}
	}
}
