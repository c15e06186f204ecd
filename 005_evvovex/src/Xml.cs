/*
 * Reads and writes framework metadata and arbitrary objects as XML through XmlSerializer. A
 * serializer array is built lazily, one per entry of TipoMetaDatiInXml.GetTypes and in that order,
 * and every metadata method shares it. A typed read picks the serializer whose type equals T, an
 * untyped read tries each one in turn, and a write picks one by (int)root.TipoMetadati. After
 * deserializing, the stream is rewound and parsed again to collect its comments into
 * CommentiInXML, which a write appends after the serialized body. The FileInfo and string
 * overloads only open a reader, delegate to the StreamReader overloads and wrap failures in
 * InvalidOperationException.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using evvovex.LivelloMeta;
using System.Xml.Linq;
using System.Xml;
using System.Text;

namespace evvovex
{
	/// <summary>
	/// classe di funzioni di utilità di lavoro con xml
	/// </summary>
	public static class Xml
	{
		#region " Metadati Framework "

		/// <summary>
		/// Shared cache of serializers, indexed like TipoMetaDatiInXml.GetTypes; null until first
		/// use.
		/// </summary>
		private static XmlSerializer[] mSerializzatoriMetadatiFramwework;

		private static XmlSerializer[] SerializzatoriMetadatiFramwework
		{ get
			{
				// The array is filled completely in a local and only then published with
				// Volatile.Write, so a reader of the field never sees a partly filled array.
				if (mSerializzatoriMetadatiFramwework == null)
				{
					XmlSerializer[] serializzatori = new XmlSerializer[TipoMetaDatiInXml.GetTypes.Length];
					for (int x = 0; x < TipoMetaDatiInXml.GetTypes.Length; x++)
					{
						serializzatori[x] = new XmlSerializer(TipoMetaDatiInXml.GetTypes[x]);
					}
					System.Threading.Volatile.Write(ref mSerializzatoriMetadatiFramwework, serializzatori);
				}
				return mSerializzatoriMetadatiFramwework;
			} }

		/// <param name="streamReader">reader del contenuto del metadati (si presume codifica UTF8)</param>
		public static T LeggiMetadatiFramework<T>(StreamReader streamReader) where T: MetaAbstractRoot
		{
			if (streamReader == null)
			{
				throw new ArgumentNullException("streamReader");
			}
			T retValue = default(T);
			System.Xml.XmlReader reader = null;

			Type typeOfT = typeof(T);
			// The loop does not break, but the types listed are distinct, so at most one index
			// matches; for example T = MetaBOData gives index 1.
			int indexSerWanted = -1;
			for (int x = 0; x < TipoMetaDatiInXml.GetTypes.Length; x++)
			{
				if (TipoMetaDatiInXml.GetTypes[x] == typeOfT)
				{
					indexSerWanted = x;
				}
			}
			// A MetaAbstractRoot subtype missing from the list fails here, outside the try, so
			// this exception is not wrapped.
			if (indexSerWanted == -1)
			{
				throw new NotImplementedException("Errore Tipo in lettura non gestito.");
			}
			try
			{
				reader = XmlReader.Create(streamReader);
				// CanDeserialize only checks that the root element is the one this serializer
				// expects; a mismatch becomes the exception below.
				if (SerializzatoriMetadatiFramwework[indexSerWanted].CanDeserialize(reader))
				{
					retValue = (T)SerializzatoriMetadatiFramwework[indexSerWanted].Deserialize(reader);
					// ExtractComment rewinds the base stream to position 0, so the stream must be
					// seekable; its StreamReader also closes that stream when it finishes.
					retValue.CommentiInXML = ExtractComment(streamReader.BaseStream);
				} else
				{
					throw new InvalidOperationException("Il tipo indicato non corrisponde al tipo contenuto nel file.");
				}
			} catch (Exception exc)
			{
				// Every failure in the try, including the type mismatch, surfaces as a plain
				// Exception with the cause as inner exception.
				throw new Exception("Impossibile estrarre i metadati del framework dallo stream selezionato", exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			return retValue;
		}


		/// <summary>
		/// Opens the file with ValoriDiDefault.ENCODING_XML and delegates, so failures arrive
		/// wrapped twice, with the inner message repeated in the outer one.
		/// </summary>
		public static T LeggiMetadatiFramework<T>(FileInfo file) where T: MetaAbstractRoot
		{
			if (file == null)
			{
				throw new ArgumentNullException("file");
			}
			if (!file.Exists)
			{
				throw new FileNotFoundException("File " + file.FullName + " inesistente");
			}
			T retValue = default(T);
			StreamReader sw = null;
			try
			{
				sw = new StreamReader(file.FullName, ValoriDiDefault.ENCODING_XML);
				retValue = LeggiMetadatiFramework<T>(sw);
			} catch (Exception exc)
			{
				throw new InvalidOperationException("Impossibile leggere il contenuto :" + exc.Message, exc);
			} finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
			return retValue;
		}

		public static MetaAbstractRoot LeggiMetadatiFramework(StreamReader streamReader)
		{
			if (streamReader == null)
			{
				throw new ArgumentNullException("streamReader");
			}
			MetaAbstractRoot retValue = null;
			System.Xml.XmlReader reader = null;
			bool found = false;
			try
			{
				reader = XmlReader.Create(streamReader);
				// Serializers are tried in GetTypes order (MetaFUI, MetaBOData, MetaBO, MetaData);
				// the first whose root element matches wins and ends the search.
				for (int x = 0; x < SerializzatoriMetadatiFramwework.Length; x++)
				{
					if (SerializzatoriMetadatiFramwework[x].CanDeserialize(reader))
					{
						retValue = (MetaAbstractRoot)SerializzatoriMetadatiFramwework[x].Deserialize(reader);
						retValue.CommentiInXML = ExtractComment(streamReader.BaseStream);
						found = true;
						break;
					}
				}
				// Reached when no serializer recognises the root element; the exception is then
				// wrapped by the catch below.
				if (!found)
				{
					throw new InvalidOperationException("Tipo di formato non riconosciuto.");
				}

			} catch (Exception exc)
			{
				throw new Exception("Impossibile estrarre i metadati del framework dallo stream selezionato", exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			return retValue;
		}



		public static MetaAbstractRoot LeggiMetadatiFramework(FileInfo file)
		{
			if (file == null)
			{
				throw new ArgumentNullException("file");
			}
			if (!file.Exists)
			{
				throw new FileNotFoundException("File " + file.FullName + " inesistente");
			}
			MetaAbstractRoot retValue = null;
			StreamReader sw = null;
			try
			{
				sw = new StreamReader(file.FullName, ValoriDiDefault.ENCODING_XML);
				retValue = LeggiMetadatiFramework(sw);
			}
			catch(Exception exc)
			{
				throw new InvalidOperationException("Impossibile leggere il contenuto :" + exc.Message, exc);
			} finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
			return retValue;
		}

		/// <summary>
		/// The text is encoded with ENCODING_XML into a MemoryStream, which is seekable, so the
		/// rewind done for comment extraction works here too.
		/// </summary>
		public static MetaAbstractRoot LeggiMetadatiFramework(string contenutoFile)
		{
			if (contenutoFile == null)
			{
				throw new ArgumentNullException("contenutoFile");
			}
			MetaAbstractRoot retValue = null;
			MemoryStream mstream = null;
			StreamReader stream = null;
			System.Xml.XmlReader reader = null;
			try
			{
				mstream = new MemoryStream(ValoriDiDefault.ENCODING_XML.GetBytes(contenutoFile));
				stream = new StreamReader(mstream);
				retValue = LeggiMetadatiFramework(stream);

			} catch (Exception exc)
			{
				throw new InvalidOperationException("Impossibile leggere il contenuto :" + exc.Message, exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (stream != null)
				{
					stream.Close();
				}
				if (mstream != null)
				{
					mstream.Close();
				}
			}
			return retValue;
		}


		/// <param name="file">file in cui salvare</param>
		/// <param name="root">contenuto salvato e il tipo in esso contenuto ha effetto su come si scrive</param>
		public static void ScriviMetadatiFramework(FileInfo file, MetaAbstractRoot root)
		{
			if (file == null)
			{
				throw new ArgumentNullException("file");
			}
			// The target folder is created if needed, and any existing file is removed before
			// writing.
			if (!file.Directory.Exists)
			{
				file.Directory.Create();
			}

			file.DeleteSafe();

			// A null root produces an empty file rather than an XML document.
			if (root == null)
			{
				file.Write(string.Empty, ValoriDiDefault.ENCODING_XML);
			}
			else
			{
				StreamWriter sw = null;
				try
				{
					// The enum value of TipoMetadati is used directly as an index, so it must
					// equal the position of the root's type in TipoMetaDatiInXml.GetTypes.
					XmlSerializer si = SerializzatoriMetadatiFramwework[(int)root.TipoMetadati];
					sw = new StreamWriter(file.FullName, false, ValoriDiDefault.ENCODING_XML);


					si.Serialize(sw, root);

					// Comments go after the root element, separated by two blank lines, where XML
					// allows them. On the next read they are collected again, so comments found
					// anywhere in the source end up after the root once it is saved.
					if (!string.IsNullOrEmpty(root.CommentiInXML))
					{
						sw.WriteLine();
						sw.WriteLine();
						sw.Write(root.CommentiInXML);
					}

				} finally
				{
					if (sw != null)
					{
						sw.Close();
					}

				}
				// Refresh updates the cached Exists and Length of the FileInfo after the write.
				file.Refresh();
			}
		}
		#endregion

		/// <summary>
		/// Restituisce il contenuto dlel'attributo del documento indicato:
		/// NB: per una items di attributo in un xml del tipo: &lt;root&gt;
		/// &lt; pg persone &gt; &lt; item nome = "Alfa"/&gt;
		/// OPPURE
		/// &lt;pg persone&gt;
		/// &lt;item&gt;
		/// &lt;nome&gt;Alfa&lt;/nome&gt;
		/// &lt;/item&gt;
		/// &lt;item&gt;
		/// &lt;nome&gt;Beta&lt;/nome&gt;
		/// &lt;/item&gt;
		/// &lt;/pg persone&gt;
		/// &lt;/root&gt;
		/// 
		/// se nodo = "&lt;item nome = "Alfa"&gt;" e nomeAttributo = "nome" si avrà "Alfa"
		/// se nodo = "&lt;item&gt;" e nomeAttributo = "nome" si avrà stringa vuota
		/// </summary>
		public static string LeggiAttributoFromNodo(System.Xml.XmlNode nodo, string nomeAttributo)
		{
			// An empty string, not null, means either that the node is null or that the attribute
			// is absent.
			String retValue = "";
			if (nodo != null && nodo.Attributes[nomeAttributo] != null)
			{
				retValue = nodo.Attributes[nomeAttributo].Value;
			}
			return retValue;
		}





		/// <summary>
		/// Deserialises with a serializer supplied by the caller; a root element that does not
		/// match becomes an InvalidCastException wrapped in InvalidOperationException.
		/// </summary>
		public static T Deserializza<T>(StreamReader streamReader, XmlSerializer xmlser)
		{
			if (streamReader == null)
			{
				throw new ArgumentNullException("streamReader");
			}
			if (xmlser == null)
			{
				throw new ArgumentNullException("xmlser");
			}
			T retValue = default(T);
			System.Xml.XmlReader reader = null;
			try
			{
				reader = XmlReader.Create(streamReader);
				if (xmlser.CanDeserialize(reader))
				{
					retValue = (T)xmlser.Deserialize(reader);
				}
				else
				{
					throw new InvalidCastException("Tipo del contenuto non corrispondente al tipo " + typeof(T).Name);
				}
			} catch (Exception exc)
			{
				throw new InvalidOperationException("Contenuto non valido.", exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			return retValue;
		}


		public static T Deserializza<T>(FileInfo file)
		{
			if (file == null)
			{
				throw new ArgumentNullException("file");
			}
			if (!file.Exists)
			{
				throw new FileNotFoundException("File " + file.FullName + " inesistente");
			}
			T retValue = default(T);
			StreamReader sw = null;
			System.Xml.XmlReader reader = null;
			try
			{
				sw = new StreamReader(file.FullName, ValoriDiDefault.ENCODING_XML);
				// A new XmlSerializer for T is built on every call, unlike the cached metadata
				// serializers.
				retValue = Deserializza<T>(sw, new XmlSerializer(typeof(T)));
			} catch (Exception exc)
			{
				throw new InvalidOperationException("Impossibile leggere il contenuto :" + exc.Message, exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (sw != null)
				{
					sw.Close();
				}
			}
			return retValue;
		}

		public static T Deserializza<T>(string contenutoFile)
		{
			if (contenutoFile == null)
			{
				throw new ArgumentNullException("contenutoFile");
			}
			T retValue = default(T);
			MemoryStream mstream = null;
			StreamReader stream = null;
			System.Xml.XmlReader reader = null;
			try
			{
				mstream = new MemoryStream(ValoriDiDefault.ENCODING_XML.GetBytes(contenutoFile));
				stream = new StreamReader(mstream);
				// The encoded bytes are read back through a StreamReader with default encoding
				// detection, so ENCODING_XML should match that detection.
				retValue = Deserializza<T>(stream, new XmlSerializer(typeof(T)));

			} catch (Exception exc)
			{
				throw new InvalidOperationException("Impossibile leggere il contenuto :" + exc.Message, exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (stream != null)
				{
					stream.Close();
				}
				if (mstream != null)
				{
					mstream.Close();
				}
			}
			return retValue;
		}

		/// <param name="file">file in cui salvare</param>
		/// <param name="elementRoot">contenuto salvato e il tipo in esso contenuto ha effetto su come si scrive</param>
		public static void Serializza<T>(FileInfo file, T elementRoot)
		{
			if (file == null)
			{
				throw new ArgumentNullException("file");
			}
			if (!file.Directory.Exists)
			{
				file.Directory.Create();
			}

			file.DeleteSafe();

			System.Xml.Serialization.XmlSerializer sr = null;
			StreamWriter sw = null;
			try
			{
				// Any existing file was removed above, so if serialization throws, the file may be
				// left partly written or absent.
				sr = new XmlSerializer(typeof(T));
				sw = new StreamWriter(file.FullName, false, ValoriDiDefault.ENCODING_XML);

				if (elementRoot == null)
				{
					sr.Serialize(sw, default(T));
				}
				else
				{
					sr.Serialize(sw, elementRoot);
				}

			} finally
			{
				if (sw != null)
				{
					sw.Close();
				}

			}
			file.Refresh();
		}



		/// <summary>
		/// estrae i commenti da un flusso xml
		/// </summary>
		/// <param name="stream">il flusso da cui estrarre</param>
		public static string ExtractComment(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			StringBuilder commenti = new StringBuilder();
			StreamReader sw = null;
			XmlReader reader = null;
			try
			{
				// Reading restarts from the beginning even if the stream was already consumed,
				// which is why callers can pass a stream just deserialised.
				stream.Position = 0;
				sw = new StreamReader(stream);
				reader = XmlReader.Create(sw);
				// The document's top-level nodes include comments before and after the root as
				// well as the root element itself, which is then walked recursively.
				foreach(XNode node in XDocument.Load(reader).Nodes())
				{
					ExtractCommentFromNode(node, commenti);
				}

			} catch (Exception exc)
			{
				throw new InvalidOperationException("Impossibile estrarre i commenti", exc);
			} finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (sw != null)
				{
					sw.Close();
				}
			}
			return commenti.ToString();
		}

		/// <summary>
		/// Depth-first walk in document order. For
		/// &lt;a&gt;&lt;!--x--&gt;&lt;b&gt;&lt;!--y--&gt;&lt;/b&gt;&lt;/a&gt;, it appends
		/// "&lt;!--x--&gt;" and then "&lt;!--y--&gt;", each on its own line.
		/// </summary>
		private static void ExtractCommentFromNode(XNode node, StringBuilder outputCommentiTrovati)
		{
			if (node.NodeType == XmlNodeType.Comment)
			{
				outputCommentiTrovati.AppendLine(node.ToString());
			}
			if (node is XElement)
			{
				XElement xEl = (XElement)node;
				if (xEl != null && xEl.Nodes() != null)
				{
					foreach (XNode cn in xEl.Nodes())
					{
						ExtractCommentFromNode(cn, outputCommentiTrovati);
					}
				}
			}
		}
	}
}
