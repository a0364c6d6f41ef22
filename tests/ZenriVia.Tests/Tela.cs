/*
 * Provides what the tests use to drive WinForms windows on the test thread and to run the order
 * portal as a separate process. Tela builds the main window and login panel, pumps messages with
 * DoEvents, and uses reflection to read private fields and call private handlers. A timer created
 * once answers every message box while messages are pumped and records its text. Portal copies the
 * portal data into the environment folder, picks a free loopback port, launches the portal with
 * dotnet and waits until it accepts connections; Url starts it lazily, and it is killed on domain
 * unload or process exit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenriVia.Forms;

namespace ZenriVia.Tests
{
    /// <summary>
    /// Drives the program's windows on the test thread: pumps messages, answers and records the
    /// message boxes it shows (also those shown from its worker threads).
    /// </summary>
    public static class Tela
    {
        /// <summary>
        /// Texts of the answered boxes in the order they were found; AbrePrincipal clears the list,
        /// and additions are made under a lock.
        /// </summary>
        public static readonly List<string> Mensagens = new List<string>();
        /// <summary>
        /// Answer given to Yes/No boxes; every other box gets OK.
        /// </summary>
        public static DialogResult RespostaSimNao = DialogResult.Yes;
        /// <summary>
        /// A WinForms timer ticks only while this thread pumps messages, either in Bombeia or in a
        /// box's own modal loop.
        /// </summary>
        static Timer fechador;

        /// <summary>Creates the main window and its login panel as Program.Main does.</summary>
        public static fPrincipal AbrePrincipal()
        {
            // The timer is created once and kept across tests and windows.
            if (fechador == null)
            {
                fechador = new Timer { Interval = 100 };
                fechador.Tick += delegate { fechaMensagens(); };
                fechador.Start();
            }
            Mensagens.Clear();
            fPrincipal.fprincipal = new fPrincipal();
            fPrincipal.flogin = new fLogin(fPrincipal.fprincipal);
            fPrincipal.flogin.swipe(true);
            fPrincipal.fprincipal.Show();
            // A 300 ms pump lets the window and login panel finish showing before fields are read.
            Bombeia(300);
            return fPrincipal.fprincipal;
        }

        public static void Fecha()
        {
            if (fPrincipal.fprincipal != null)
            {
                fPrincipal.fprincipal.Hide();
                // ToList takes a copy because disposing a panel removes it from Controls during
                // enumeration, and removing the slider panels leaves the next test starting
                // without them.
                foreach (Control c in fPrincipal.fprincipal.Controls.OfType<MetroPanelSlide.Panel.pnlSlider>().ToList())
                    c.Dispose();
            }
            Bombeia(100);
        }

        static void fechaMensagens()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Boxes are recognised by type name, and the Tag mark makes sure each one is
                // recorded and answered once, because the timer can tick again before the box
                // closes.
                if (f.GetType().Name != "MessageBoxForm" || f.Tag as string == "respondida")
                    continue;
                f.Tag = "respondida";
                Type t = f.GetType();
                // Both values come from private instance fields of that form type; if a field is
                // absent, GetField returns null and the call throws.
                string texto = (string)t.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var botoes = (MessageBoxButtons)t.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                lock (Mensagens) Mensagens.Add(texto);
                DialogResult r = botoes == MessageBoxButtons.YesNo ? RespostaSimNao : DialogResult.OK;
                // BeginInvoke posts the answer to the box's own thread, so boxes shown from worker
                // threads are closed there, and setting DialogResult ends their modal loop.
                f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = r; });
            }
        }

        public static void Bombeia(int ms)
        {
            var sw = Stopwatch.StartNew();
            // Each round runs DoEvents and then sleeps 10 ms, so Bombeia(100) makes about ten
            // rounds.
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds; fails after the given seconds.</summary>
        public static void Espera(Func<bool> condicao, int segundos = 60)
        {
            var sw = Stopwatch.StartNew();
            while (!condicao())
            {
                // The condition is checked before the clock, so a condition that already holds
                // returns without pumping; the failure text lists the recorded messages.
                Assert.True(sw.Elapsed.TotalSeconds < segundos, "tempo esgotado; mensagens: " + string.Join(" | ", Mensagens));
                Bombeia(50);
            }
        }

        public static T Painel<T>() where T : Control
        {
            // Only direct children of the main window are searched, and null comes back when no
            // control of that type is present.
            return fPrincipal.fprincipal.Controls.OfType<T>().FirstOrDefault();
        }

        /// <summary>Calls a private event handler of a form, as its control would.</summary>
        public static void Clica(object form, string handler)
        {
            // The handler receives the form as sender and EventArgs.Empty, and an exception it
            // throws arrives wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            Bombeia(100);
        }

        public static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>
    /// The order-portal stand-in, started once on a free port over a copy of its shipped data.
    /// </summary>
    public static class Portal
    {
        static Process processo;
        static string url;

        public static string Url
        {
            get
            {
                if (url == null)
                    inicia();
                return url;
            }
        }

        public static string Dados
        {
            get { return Path.Combine(Ambiente.Pasta, "portal"); }
        }

        static string raiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // Walks upward from the test output folder until one contains stubs/OrderPortal;
            // TrimEnd('/') makes GetDirectoryName step to the parent when the path ends in a
            // slash.
            while (!Directory.Exists(Path.Combine(d, "stubs", "OrderPortal")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        static void inicia()
        {
            string r = raiz();
            string dados = Dados;
            // The copy overwrites files in the environment folder, so tests that change or move
            // data files never touch the shipped files.
            copia(Path.Combine(r, "stubs", "OrderPortal", "data"), dados);
            // Port 0 lets the system choose a free port, which is read and released just before
            // the portal is told to bind it.
            var l = new TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int porta = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The portal gets three arguments: the DLL path, the port and the data folder, with
            // both paths quoted.
            processo = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(r, "out", "OrderPortal", "OrderPortal.dll") + "\" " + porta + " \"" + dados + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The redirected output and error streams are read asynchronously so that the portal's
            // pipes are kept drained.
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();
            // Errors from Kill, such as the process having already exited, are ignored.
            EventHandler para = delegate { try { processo.Kill(); } catch { } };
            AppDomain.CurrentDomain.DomainUnload += para;
            AppDomain.CurrentDomain.ProcessExit += para;
            // Up to 100 connection attempts 100 ms apart, about ten seconds in all; url is set
            // even when none succeeds.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", porta).Close(); break; }
                catch { System.Threading.Thread.Sleep(100); }
            }
            url = "http://127.0.0.1:" + porta;
        }

        static void copia(string de, string para)
        {
            // Copies recursively, overwriting same-named files, while leaving extra files in the
            // destination in place.
            Directory.CreateDirectory(para);
            foreach (string f in Directory.GetFiles(de))
                File.Copy(f, Path.Combine(para, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(de))
                copia(d, Path.Combine(para, Path.GetFileName(d)));
        }
    }
}
