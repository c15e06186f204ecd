using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The dialogs, the theme, the options and the working folder are process-wide.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UtilityJobs.Tests
{
    /// <summary>
    /// Each job runs in a program of its own started from the tests' folder, as the client runs
    /// Utility.dll: the library finds and writes its files in Application.StartupPath, which in
    /// the test host would be the host's folder.
    /// </summary>
    public static class Programma
    {
        public static int Main(string[] args)
        {
            // an exception while painting or handling an event fails the job instead of opening a dialog
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            try
            {
                typeof(Programma).Assembly.GetType(args[0]).GetMethod(args[1]).Invoke(null, null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
        }

        public static void Esegui(Type classe, string metodo)
        {
            string exe = typeof(Programma).Assembly.Location;
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo avvio = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + classe.FullName + " " + metodo)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            };
            using (Process p = Process.Start(avvio))
            {
                System.Threading.Tasks.Task<string> errori = p.StandardError.ReadToEndAsync();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException(metodo);
                }
                Xunit.Assert.True(p.ExitCode == 0, errori.Result);
            }
        }
    }

    /// <summary>Drives modal dialogs without a person: one step per timer tick on the UI thread.</summary>
    internal static class Pilota
    {
        public static T Esegui<T>(Func<T> apri, params Action[] passi)
        {
            Queue<Action> coda = new Queue<Action>(passi);
            Exception errore = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    try
                    {
                        if (coda.Count > 0) coda.Dequeue()();
                    }
                    catch (Exception ex)
                    {
                        timer.Stop();
                        errore = ex;
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    }
                };
                timer.Start();
                T esito = apri();
                timer.Stop();
                if (errore != null) throw new Exception("Passo fallito", errore);
                return esito;
            }
        }

        /// <summary>The dialog on top (the latest visible form).</summary>
        public static Form Cima()
        {
            return Application.OpenForms.Cast<Form>().Last(f => f.Visible);
        }

        public static void Premi(string testo)
        {
            Foto(Cima().Text);
            Button b = Tutti(Cima()).OfType<Button>().First(x => x.Text == testo);
            // posted: a click that opens another modal dialog must not hold the timer's tick
            b.BeginInvoke((Action)b.PerformClick);
        }

        public static IEnumerable<Control> Tutti(Control c)
        {
            foreach (Control figlio in c.Controls)
            {
                yield return figlio;
                foreach (Control nipote in Tutti(figlio)) yield return nipote;
            }
        }

        public static object Invoca(object o, string metodo, params object[] argomenti)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argomenti);
        }

        /// <summary>With FOTO_DIR set, saves a screenshot of the X display there (to look at each window once).</summary>
        public static void Foto(string nome)
        {
            string cartella = Environment.GetEnvironmentVariable("FOTO_DIR");
            if (string.IsNullOrEmpty(cartella)) return;
            Application.DoEvents();
            string file = Path.Combine(cartella, string.Concat(nome.Split(Path.GetInvalidFileNameChars())).Replace(' ', '_') + ".png");
            using (Process p = Process.Start("import", "-window root " + file)) p.WaitForExit();
        }
    }

    /// <summary>A small HTTP server on 127.0.0.1: path -> bytes; a body is sent in ten slow pieces when lento.</summary>
    internal sealed class ServerHttp : IDisposable
    {
        private readonly HttpListener mListener = new HttpListener();
        public readonly Dictionary<string, byte[]> File = new Dictionary<string, byte[]>();
        public int Richieste;
        public int RitardoMs;

        public ServerHttp()
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            mListener.Prefixes.Add("http://127.0.0.1:" + Porta + "/");
            mListener.Start();
            new Thread(Ascolta) { IsBackground = true }.Start();
        }

        public int Porta { get; }

        public string Url(string nome) { return "http://127.0.0.1:" + Porta + "/" + nome; }

        private void Ascolta()
        {
            while (mListener.IsListening)
            {
                HttpListenerContext c;
                try { c = mListener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Rispondi(c));
            }
        }

        private void Rispondi(HttpListenerContext c)
        {
            Interlocked.Increment(ref Richieste);
            byte[] corpo;
            try
            {
                if (!File.TryGetValue(c.Request.Url.AbsolutePath.TrimStart('/'), out corpo))
                {
                    c.Response.StatusCode = 404;
                    return;
                }
                c.Response.ContentLength64 = corpo.Length;
                int pezzo = (corpo.Length + 9) / 10;
                for (int i = 0; i < corpo.Length; i += pezzo)
                {
                    c.Response.OutputStream.Write(corpo, i, Math.Min(pezzo, corpo.Length - i));
                    c.Response.OutputStream.Flush();
                    Thread.Sleep(RitardoMs);
                }
            }
            catch
            {
            }
            finally
            {
                try { c.Response.Close(); } catch { }
            }
        }

        public void Dispose()
        {
            mListener.Stop();
        }
    }
}
