using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using Fasterflect;

namespace evvovex {
  /// <summary>
  /// Pool di DataSet che serve a salvare gli oggetti DataSet utilizzati per le liste di MetaEntita.
  /// </summary>
  public static class DataSetPool {
    /// <summary>
    /// Massima capacità.
    /// </summary>
    const int MaxFullCapacity = 3000;  // 4 KB per DataSet = 12000 KB; 16 KB per DataSet = 48000 KB
    /// <summary>
    /// Capacità in riferimento al numero di client connessi.
    /// </summary>
    const int ClientCapacity = 300;
    /// <summary>
    /// Capacità minima.
    /// </summary>
    const int MinCapacity = 50;
    /// <summary>
    /// Intervallo di tempo ogni quanto si controlla utilizzando il memory manager del CLR.
    /// </summary>
    const int TimeoutTimer = 5 * 1000 * 60;  // tempo in millisecondi (ogni 5 mn)

    /// <summary>
    /// Capacità iniziale utilizzata quando non sono ancora connessi  client
    /// </summary>
    static int StartCapacity;

    /// <summary>
    /// Byte allocati di memoria per forzare il reset. 
    /// </summary>
    static long ForzaResetBytes;

    /// <summary>
    /// Capacità effettiva. 
    /// </summary>
    static int MaxCapacity;

    /// <summary>
    /// Utilizzo del pool. 
    /// </summary>
    static bool mIsPoolEnabled;

    /// <summary>
    /// Forza il reset della memoria del pool. 
    /// </summary>
    static bool mForzaReset;

    /// <summary>
    /// Mette in cache le colonne utilizzate nei DataSet. 
    /// </summary>
    static Dictionary<string, HashSet<string>> mColonneDataset;

    /// <summary>
    /// Pool. 
    /// </summary>
    static Dictionary<string, Queue<DataSet>> mPool;

    /// <summary>
    /// Minimo FIFO. 
    /// </summary>
    static Dictionary<string, int> mMinCount;

    /// <summary>
    /// Timer. 
    /// </summary>
    static Timer mTimer;

		static DataSetPool() {
      //default
      mIsPoolEnabled = true;

      // conf
      if (ImpostazioniApplicazione.OpzioniApplicazione.Contains(CostantiComuni.chiaveOpzioneAbilitaDatasetPool) &&  (string)ImpostazioniApplicazione.OpzioniApplicazione[CostantiComuni.chiaveOpzioneAbilitaDatasetPool] == "false")  {
        mIsPoolEnabled = false;
      }
      else {
        mIsPoolEnabled = true;
      }

      if (mIsPoolEnabled) {
        mPool = new Dictionary<string, Queue<DataSet>>();
        mColonneDataset = new Dictionary<string, HashSet<string>>();
        mMinCount = new Dictionary<string, int>();

        mForzaReset = false;
        if (Convert.ToInt64(Utility.GetRAM()) > 1048576L) {
          ForzaResetBytes = 419430400;  
          StartCapacity = 1000;
        }
        else {
          ForzaResetBytes = 262144000;  
          StartCapacity = 600;
        }
        MaxCapacity = StartCapacity;

        mTimer = new Timer((delegate(object parametro) {
          if (mForzaReset || GC.GetTotalMemory(false) > ForzaResetBytes) {
            // dealloco
            lock (mPool) {
              foreach (KeyValuePair<string, Queue<DataSet>> item in mPool) {
                Queue<DataSet> coda = item.Value;

                int min = GetMinCount(item.Key);
                if (min > MinCapacity) {
                  int start = coda.Count;

                  // deallocazione definitiva
                  for (int i = 0; i < min; i++) {
                    if (coda.Count <= MinCapacity) {
                      break;
                    }
                    coda.Dequeue();
                  }
                  System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, DateTime.Now.ToString() + " DATASET POOL, riduzione pool " + item.Key + " di: " + (start - coda.Count).ToString());
                }

                // reset
                SetMinCount(item.Key, coda.Count, true);

                System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, DateTime.Now.ToString() + " DATASET POOL, dimensione coda di " + item.Key + ": " + coda.Count.ToString());

                continue;
              }

              mForzaReset = false;
            }
          }
          else {
            mForzaReset = true;
          }
        }), null, TimeoutTimer, TimeoutTimer);
      }
    }

    /// <summary>
    /// Leggi valore minima.
    /// </summary>
    /// <param name="fullName">Nome.</param>
    /// <returns>Il minimo.</returns>
    private static int GetMinCount(string fullName) {
      lock (mPool) {
        int min;
        if (!mMinCount.TryGetValue(fullName, out min)) {
          min = 0;
        }

        return min;
      }
    }

    /// <summary>
    /// Setta valore minimo.
    /// </summary>
    /// <param name="fullName">Nome.</param>
    /// <param name="count">Valore.</param>
    /// <param name="force">Tipo.</param>
    private static void SetMinCount(string fullName, int count, bool force) {
      lock (mPool) {
        if (force) {
          mMinCount[fullName] = count;
          return;
        }

        int min;
        if (!mMinCount.TryGetValue(fullName, out min)) {
          min = 0;
          mMinCount[fullName] = min;
        }

        if (count < min) {
          mMinCount[fullName] = count;
        }
      }
    }

    /// <summary>
    /// Setta il valore massimo.
    /// 1 client -> CostantiComuni.ClientCapacity
    /// 2 client -> CostantiComuni.ClientCapacity * 2
    /// minimo iniziale -> CostantiComuni.StartCapacity
    /// </summary>
    /// <param name="value">Valore.</param>
    public static void SetClient(int value) {
      if (mIsPoolEnabled) {
        int capacity = ClientCapacity * value;

        if (capacity > StartCapacity) {
          if (capacity < MaxFullCapacity) {
            MaxCapacity = capacity;
          }
          else {
            MaxCapacity = MaxFullCapacity;
          }
        }
        else {
          MaxCapacity = StartCapacity;
        }

        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, DateTime.Now.ToString() + " DATASET POOL, MaxCapacity: " + MaxCapacity.ToString());
      }
    }

    /// <summary>
    /// Memorizza le colonne del dataset, utilizzato per ripulire il DataSet in setDataSet.
    /// </summary>
    /// <param name="fullName">Nome.</param>
    /// <param name="dataset">DataSet.</param>
    public static void SetColonneDataSet(string fullName, DataSet dataset) {
      if (mIsPoolEnabled && !String.IsNullOrEmpty(fullName)) {
        lock (mColonneDataset) {
          HashSet<string> lista;
          if (!mColonneDataset.TryGetValue(fullName, out lista)) {
            lista = new HashSet<string>();
            foreach(DataColumn colonna in dataset.Tables[0].Columns) {
              lista.Add(colonna.ColumnName);
            }
            mColonneDataset.Add(fullName, lista);
          }
        }
      }
    }

    /// <summary>
    /// Legge un DataSet dal pool.
    /// </summary>
    /// <param name="fullName">Nome.</param>
    /// <returns>Il DataSet.</returns>
    public static DataSet GetDataSet(string fullName) {
      if (!mIsPoolEnabled || String.IsNullOrEmpty(fullName)) {
        return null;
      }

      lock (mPool) {
        Queue<DataSet> coda;
        if (mPool.TryGetValue(fullName, out coda)) {
          if (coda.Count > 0) {
            SetMinCount(fullName, coda.Count - 1, false);

            return coda.Dequeue();
          }
        }

        SetMinCount(fullName, 0, false);
      }

      return null;
    }

    public static void SetDataSet(string fullName, SelvevikData.SelvevikDataSet dataset) {
    }

    /// <summary>
    /// Memorizza in pool un DataSet.
    /// </summary>
    /// <param name="fullName">Nome.</param>
    /// <param name="dataset">Il DataSet.</param>
    public static void SetDataSet(string fullName, DataSet dataset) {
      if (mIsPoolEnabled && !String.IsNullOrEmpty(fullName) && dataset != null) {
        // memorizzazione DataSet corretto
        HashSet<string> coloneMetaEntita;
        bool trovato;
        lock (mColonneDataset) {
          trovato = mColonneDataset.TryGetValue(fullName, out coloneMetaEntita);
        }
        if (trovato) {
          //==========================================
          // RIPULISCO DA TUTTE LE ENTITA' MULTILINGUA
          //==========================================
          DataTable tabella = dataset.Tables[0];
          // svuoto tutte le colonne non coinvolte
          tabella.Clear();

          // reset
          DataColumn xoid = null;
          List<DataColumn> daRimuovere = new List<DataColumn>();
          foreach (DataColumn colonna in tabella.Columns) {
            if (colonna.ColumnName == "XOID") {
              xoid = colonna;
            }
            // lascia le colonne presenti e l'id riconosciuto che non si può rimuovere
            // il campo OID deve essere distrutto
            if (!coloneMetaEntita.Contains(colonna.ColumnName) && colonna.ColumnName != "XOID" && colonna.ColumnName != "OID") {
              daRimuovere.Add(colonna);
            }
          }

          //==========================================
          // rimuovo le colonne multilingua e le colonne null
          //==========================================
          foreach (DataColumn colonna in daRimuovere) {
            tabella.Columns.Remove(colonna);
          }

          //==========================================
          // resetto il seedxauto alle colonne id
          //==========================================
          if (xoid != null) {
            xoid.AutoIncrementStep = -1;
            xoid.AutoIncrementSeed = -1;
            xoid.AutoIncrementStep = 1;
            xoid.AutoIncrementSeed = 0;
          }

          //==========================================
          // RIPULISCO DA TUTTI GLI INDICI CON LE COLONNE RIMOSSE
          //==========================================
          var DataTable_Indexes = (IList)(tabella.TryGetFieldValue("indexes") ?? tabella.GetFieldValue("_indexes")); // "_indexes" nel System.Data di Mono
          var DaRimuovere = new ArrayList();
          foreach (var index in DataTable_Indexes) {
            var indexFields = (IList)(index.TryGetFieldValue("IndexFields") ?? index.GetFieldValue("_indexFields"));
            foreach (var indexField in indexFields) {
              var obj = (DataColumn)((ValueType)indexField).WrapIfValueType().GetFieldValue("Column");
              if (daRimuovere.Contains(obj)) {
                DaRimuovere.Add(index);
                break;
              }
            }
          }

          foreach (var index in DaRimuovere) {
            DataTable_Indexes.Remove(index);
          }

          //==========================================
          // RIMETTO IN POOL
          //==========================================
          lock (mPool) {
            Queue<DataSet> codaDataSet;
            if (mPool.TryGetValue(fullName, out codaDataSet)) {
              if (codaDataSet.Count < MaxCapacity) {
                codaDataSet.Enqueue(dataset);
              }
            } 
            else {
              codaDataSet = new Queue<DataSet>(MinCapacity);
              codaDataSet.Enqueue(dataset);
              mPool.Add(fullName, codaDataSet);
            }

            return;
          }
        }
        else {
          System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceWarning, DateTime.Now.ToString() + " DATASET POOL, lista colonne non trovate: " + fullName);
 
          // non lo mettendo in pool si distrugge.
          return;
        }
      }
    }
  }
}
