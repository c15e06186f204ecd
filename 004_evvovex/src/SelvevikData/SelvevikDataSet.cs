/*
 * Holds a named list of tables and a property bag. The Hashtable is created only on first access,
 * and the parameterless constructor gives an empty name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace evvovex.SelvevikData {
	[Serializable]
	public class SelvevikDataSet {
		List<SelvevikDataTable> mTables;
		Hashtable mExtendedProperties;

		public SelvevikDataSet() : this(string.Empty) {

		}

		public SelvevikDataSet(string name) {
			Name = name;
			mTables = new List<SelvevikDataTable>();
		}

		public string Name { get; set; }

		public List<SelvevikDataTable> Tables {
			get {
				return mTables;
			}
		}

		public Hashtable ExtendedProperties {
			get {
				if (mExtendedProperties == null) {
					mExtendedProperties = new Hashtable();
				}
				return mExtendedProperties;
			}
		}
	}
}
