/*
 * Keeps a local copy of the passviewer program in line with the version published by a remote XML
 * feed, then launches it. AvviaPassviewer asks GetIndirizzo for the published version and archive
 * address and compares the version with the one recorded in VerPasscom.dat. When they differ, or
 * the local copy is missing, it shows FormDownloadPassviewer, rebuilds the assistenza folder by
 * extracting the downloaded zip with Scompatta, and records the new version.
 * AvviaPassviewerInterna then writes a start token into a named shared-memory block open to other
 * processes, starts mxpasscom.exe, and polls the same block until it holds the expected reply or
 * gives up with an exception.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Threading;

namespace Utility
{
   namespace Passviewer
   {
      public static class Passviewer
      {
         /// <summary>
         /// File in the startup folder holding the version text of the last extracted passviewer;
         /// AvviaPassviewer compares it verbatim with the server version and rewrites it after each
         /// extraction.
         /// </summary>
         const string NomeFileVerPasscom = "VerPasscom.dat";

         #region dichiarazioni api
         public const int SECURITY_DESCRIPTOR_REVISION = 1;
         [DllImport("advapi32", SetLastError = true)]
         static extern bool InitializeSecurityDescriptor(IntPtr pSecurityDescriptor, int dwRevision);
         [DllImport("advapi32", SetLastError = true)]
         static extern bool SetSecurityDescriptorDacl(IntPtr pSecurityDescriptor, bool bDaclPresent, IntPtr pDacl, bool bDaclDefaulted);

         [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
         static extern IntPtr CreateFileMappingW(IntPtr hFile, IntPtr lpFileMappingAttributes, FileMapProtection flProtect,
            uint dwMaximumSizeHigh, int dwMaximumSizeLow, [In] byte[] lpName);

         // https://msdn.microsoft.com/en-us/library/windows/desktop/aa366764%28v=vs.85%29.aspx
         [DllImport("kernel32.dll", SetLastError = true)]
         static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMapAccess dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow,
            UIntPtr dwNumberOfBytesToMap);


         // https://msdn.microsoft.com/en-us/library/aa366791%28VS.85%29.aspx
         [DllImport("kernel32.dll", SetLastError = true)]
         static extern IntPtr OpenFileMapping(FileMapAccess dwDesiredAccess, [MarshalAs(UnmanagedType.Bool)]bool bInheritHandle, string lpName);

         // https://msdn.microsoft.com/en-us/library/aa366882%28VS.85%29.aspx
         [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
         [return: MarshalAs(UnmanagedType.VariantBool)]
         internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);


         /// <summary>
         /// Win32 page protection flags for CreateFileMappingW; only PageReadWrite is used here.
         /// </summary>
         [Flags]
         private enum FileMapProtection : uint
         {
            PageReadonly = 0x02,
            PageReadWrite = 0x04,
            PageWriteCopy = 0x08,
            PageExecuteRead = 0x20,
            PageExecuteReadWrite = 0x40,
            SectionCommit = 0x8000000,
            SectionImage = 0x1000000,
            SectionNoCache = 0x10000000,
            SectionReserve = 0x4000000,
         }

         /// <summary>
         /// Access rights for OpenFileMapping and MapViewOfFile: the start token is written with
         /// FileMapWrite, while the polling loop opens and maps with FileMapAllAccess.
         /// </summary>
         [Flags]
         public enum FileMapAccess : uint
         {
            FileMapCopy = 0x0001,
            FileMapWrite = 0x0002,
            FileMapRead = 0x0004,
            FileMapAllAccess = 0x001f,
            FileMapExecute = 0x0020,
         }

         /// <summary>
         /// Managed layout of a Win32 security descriptor, used here only to size and zero the
         /// unmanaged buffer that InitializeSecurityDescriptor then fills.
         /// </summary>
         [StructLayout(LayoutKind.Sequential)]
         private struct SECURITY_DESCRIPTOR
         {
            public byte revision;
            public byte size;
            public short control;
            public IntPtr owner;
            public IntPtr group;
            public IntPtr sacl;
            public IntPtr dacl;
         }

         /// <summary>
         /// Marshaled form of the Win32 SECURITY_ATTRIBUTES passed to CreateFileMappingW; nLength
         /// must hold the structure's marshaled size.
         /// </summary>
         [StructLayout(LayoutKind.Sequential)]
         public struct SECURITY_ATTRIBUTES
         {
            public int nLength;
            public IntPtr lpSecurityDescriptor;
            public int bInheritHandle;
         }
         #endregion


         /// <summary>
         /// Avvia il PassViewer corretto e accessibile
         /// </summary>
         /// <param name="assistente"></param>
         public static void AvviaPassviewer(bool assistente)
         {
            // A network or XML failure propagates out of here as an exception, while a feed with
            // no usable passcom element yields an empty result.
            DatiPassviewer datiPass = GetIndirizzo();

            #region percorso passviewer non trovato
            // Without both a version and an address nothing can be checked or downloaded, so
            // nothing is launched, even if a local copy exists.
            if (datiPass.IsNullo == true)
               return;
            #endregion

            
            string percorsoPass = Path.Combine(Application.StartupPath, "assistenza");

            bool esegui = true;
            bool scarica = false;

            #region aggiornamento passviewer
            // A download is needed when the version file or the assistenza folder is missing, or
            // when the stored text differs by any character, since String.Equals is an exact
            // ordinal comparison; a trailing newline in the file counts as a mismatch.
            if (File.Exists(Path.Combine(Application.StartupPath, NomeFileVerPasscom)) == true &&
               Directory.Exists(percorsoPass) == true)
            {
               string leggi = File.ReadAllText(Path.Combine(Application.StartupPath, NomeFileVerPasscom));
               if (String.Equals(leggi, datiPass.Versione) == false)
                  scarica = true;
            }
            else
            {
               scarica = true;
            }
            #endregion

            if (scarica == true)
            {
               FormDownloadPassviewer formscarica = new FormDownloadPassviewer(datiPass.Indirizzo);

               // Cancelling the dialog sets esegui to false, so no program is started, not even an
               // older copy still on disk.
               if (formscarica.ShowDialog() == DialogResult.OK)
               {
                  // The old folder is deleted recursively first so files dropped from the new
                  // archive do not linger beside the extracted ones.
                  if (Directory.Exists(percorsoPass) == true)
                     Directory.Delete(percorsoPass, true);

                  Scompatta(Path.Combine(Application.StartupPath, formscarica.NomeFile), percorsoPass);

                  // The version is written only after extraction returns, so an exception in
                  // Scompatta leaves the old version text and causes another download next time.
                  File.WriteAllText(Path.Combine(Application.StartupPath, NomeFileVerPasscom), datiPass.Versione);
               }
               else
                  esegui = false;
            }

            if (esegui == true)
               AvviaPassviewerInterna(Path.Combine(percorsoPass, "mxpasscom.exe"), assistente);
         }

         private static void AvviaPassviewerInterna(string path, bool assistente)
         {
            #region file mappato di avvio
            // The token is encoded with the system ANSI code page and written without a
            // terminating zero; the read side uses PtrToStringAnsi, which stops at the first zero
            // byte.
            byte[] bufferpass = Encoding.Default.GetBytes("GO1230N6958W");
            //imposto i permessi file mappati su poter leggere da altri processi in esecuzione su questo pc
            SECURITY_ATTRIBUTES sec;
            sec = new SECURITY_ATTRIBUTES();

            sec.nLength = Marshal.SizeOf(sec);
            sec.bInheritHandle = 0;

            //istanzio ptr memoria pre security descriptor
            IntPtr pDesc = Marshal.AllocHGlobal(Marshal.SizeOf(new SECURITY_DESCRIPTOR()));

            //copio strutture, vuote e non vuote in memoria
            Marshal.StructureToPtr(new SECURITY_DESCRIPTOR(), pDesc, true);
            // A descriptor with a present but null DACL grants every access to everyone, letting
            // processes under other accounts open the mapping; if either call fails,
            // lpSecurityDescriptor stays zero and the mapping gets default security.
            bool resultInit = InitializeSecurityDescriptor(pDesc, SECURITY_DESCRIPTOR_REVISION);
            bool resultSet = false;
            if (resultInit)
            {
               resultSet = SetSecurityDescriptorDacl(pDesc,
                              true, IntPtr.Zero, false);
            }
            //if succesfful assign null ACL allows others access
            if (resultSet)
            {
               sec.lpSecurityDescriptor = pDesc;
            }
            //lo copio nuovamente compreso di settaggi dello security descriptor
            IntPtr ptrSec = Marshal.AllocHGlobal(Marshal.SizeOf(sec));
            Marshal.StructureToPtr(sec, ptrSec, true);
            // The name is converted to UTF-16 bytes for the wide-character API, and its byte
            // length also sets the mapping size: the 14-character name gives 28 bytes, enough for
            // the 12-byte token.
            byte[] name_mem_cond = Encoding.Convert(Encoding.UTF8, Encoding.Unicode, Encoding.UTF8.GetBytes("mxpasscomstart"));
            // A handle of -1 backs the block with the paging file instead of a disk file; this
            // handle is not closed here, and a named mapping lasts as long as any handle to it is
            // open.
            IntPtr hndMappedFile = CreateFileMappingW(new IntPtr(-1), ptrSec,
                        FileMapProtection.PageReadWrite, 0, name_mem_cond.Length, name_mem_cond);

            if (hndMappedFile != IntPtr.Zero)
            {
               // A zero size maps the whole block; the token is copied byte by byte and the view
               // is released while the mapping itself remains.
               IntPtr ptr = MapViewOfFile(hndMappedFile, FileMapAccess.FileMapWrite, 0, 0, UIntPtr.Zero);
               if (ptr != IntPtr.Zero)
               {
                  for (int i = 0; i < bufferpass.Length; i++)
                     Marshal.WriteByte(ptr, i, bufferpass[i]);
                  UnmapViewOfFile(ptr);
               }
            }
            #endregion

            // With assistente false the program receives -assistenza1 and is started without the
            // shell; with true it is started with no arguments.
            if (assistente == false)
            {
               Process proc = new Process();
               proc.StartInfo.FileName = path;
               proc.StartInfo.Arguments = "-assistenza1";
               proc.StartInfo.UseShellExecute = false;
               proc.Start();
            }
            else
               Process.Start(path);

            // contatore starts at 1 and is incremented before each poll, so there are at most nine
            // polls (contatore 2 through 10), each failed read followed by a one-second sleep,
            // about nine seconds in all.
            int contatore = 1;
            bool finito = false;
            while (contatore < 10 && finito == false)
            {
               contatore++;
               // If opening fails the loop retries at once without sleeping, so such attempts use
               // up the count immediately.
               IntPtr hndMappedFileM = OpenFileMapping(FileMapAccess.FileMapAllAccess, true, "mxpasscomstart");

               if (hndMappedFileM != IntPtr.Zero)
               {
                  IntPtr ptrM = MapViewOfFile(hndMappedFileM, FileMapAccess.FileMapAllAccess, 0, 0, UIntPtr.Zero);
                  if (ptrM != IntPtr.Zero)
                  {
                     // Success needs the block's text, read up to its first zero byte, to equal
                     // the expected reply exactly; the token written above never matches, so the
                     // loop waits for the content to be overwritten.
                     if (String.Equals(Marshal.PtrToStringAnsi(ptrM), "OK43.98158,12.49172") == true)
                        finito = true;
                  }
                  UnmapViewOfFile(ptrM);

                  if (finito == false)
                     Thread.Sleep(1000);
               }
            }

            // Reaching here unfinished means all nine polls failed; the message comes from
            // Multilingua under the ErroreTimeoutPassviewer key.
            if (finito == false && contatore == 10)
               throw new Exception(Multilingua.GetRisorsa("ErroreTimeoutPassviewer"));
         }

         private static DatiPassviewer GetIndirizzo()
         {
            DatiPassviewer dati = new DatiPassviewer();
            HttpWebRequest webRequest = (HttpWebRequest) WebRequest.Create(ImpostazioniGenerali.UrlAggiornamentoPassviewer);

            HttpWebResponse webResponse = null;
            try
            {
               webResponse = (HttpWebResponse)webRequest.GetResponse();
               using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
               {
                  String resultXml = sr.ReadToEnd();
                  MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(resultXml));
                  try
                  {
                     // With XmlResolver null, external entities and DTDs referenced by the feed
                     // are not resolved.
                     XmlTextReader reader = new XmlTextReader(stream);
                     reader.XmlResolver = null;
                     while (reader.Read())
                     {
                        // Every passcom element overwrites dati, so the last one in the feed wins;
                        // its file attribute becomes the address, and a missing attribute gives
                        // null, which IsNullo reports.
                        if (reader.Name == "passcom" && reader.NodeType == XmlNodeType.Element)
                        {
                           string versione = reader.GetAttribute("versione");
                           string file = reader.GetAttribute("file");
                           dati = new DatiPassviewer(versione, file);
                        }
                     }
                  }
                  finally
                  {
                     stream.Close();
                  }
               }
            }
            catch
            {
               // Exceptions are rethrown unchanged; the finally block still closes the response.
               throw;
            }
            finally
            {
               if (webResponse != null)
                  webResponse.Close();
            }
            return dati;
         }

         /// <summary>
         /// Extracts every file entry under destPath, creating folders from the entry paths as
         /// needed, which is why directory entries can be skipped.
         /// </summary>
         static void Scompatta(string fullPathZip, string destPath)
         {
            ZipFile file = null;
            try
            {
               file = new ICSharpCode.SharpZipLib.Zip.ZipFile(File.OpenRead(fullPathZip));

               // The trailing separator keeps the prefix test exact: with destPath
               // C:\App\assistenza, entries resolving to C:\App\x.dll or C:\App\assistenza2\y.dll
               // both fail the prefix C:\App\assistenza\ and are skipped.
               string basePath = Path.GetFullPath(destPath);
               if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                  basePath += Path.DirectorySeparatorChar;

               foreach (ZipEntry zipEntry in file)
               {
                  if (!zipEntry.IsFile)
                  {
                     // Ignore directories
                     continue;
                  }
                  String entryFileName = zipEntry.Name;

                  // Manipulate the output filename here as desired.
                  String fullZipToPath = Path.GetFullPath(Path.Combine(destPath, entryFileName));
                  if (!fullZipToPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                  {
                     // Ignore entries outside the destination folder
                     continue;
                  }

                  // StreamUtils.Copy uses this 4096-byte buffer to stream the entry to disk in
                  // chunks.
                  byte[] buffer = new byte[4096];

                  Stream zipStream = file.GetInputStream(zipEntry);
                  string directoryName = Path.GetDirectoryName(fullZipToPath);
                  if (directoryName.Length > 0)
                     Directory.CreateDirectory(directoryName);

                  // Unzip file in buffered chunks. This is just as fast as unpacking
                  // to a buffer the full size but does not waste memory
                  using (FileStream streamWriter = File.Create(fullZipToPath))
                  {
                     StreamUtils.Copy(zipStream, streamWriter, buffer);
                  }
               }
            }
            finally
            {
               if (file != null)
               {
                  file.IsStreamOwner = true; // Makes close also shut the underlying stream
                  file.Close();
               }
            }
         }
      }
      #region classe dati passviewer
      /// <summary>
      /// Published version and archive address; the default value has both null, which is how
      /// GetIndirizzo reports an empty feed.
      /// </summary>
      [Serializable()]
      public struct DatiPassviewer
      {
         string mIndirizzo;
         string mVersione;

         public Boolean IsNullo
         {
            get
            {
               // Either value null or empty counts as no data, so a passcom element missing its
               // version or file attribute is treated like no element at all.
               if (String.IsNullOrEmpty(Versione) == true ||
                  String.IsNullOrEmpty(Indirizzo) == true)
                  return true;
               else
                  return false;
            }
         }

         /// <summary>
         /// Arguments come version first, then address, the reverse of the field order.
         /// </summary>
         public DatiPassviewer(string versione, string indirizzo)
         {
            mIndirizzo = indirizzo;
            mVersione = versione;
         }

         public String Indirizzo
         {
            get
            {
               return mIndirizzo;
            }
         }

         public String Versione
         {
            get
            {
               return mVersione;
            }
         }
      }
      #endregion
   }
}
