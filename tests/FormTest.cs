/*
 * Gives each form test a fresh instance of the form, shown as Program shows it, inside a random
 * folder under the temp path that becomes the process working directory. Anything the form writes
 * by relative path lands there. The constructor switches the folder before the form is built, and
 * Dispose undoes both steps. Tests reach the form's private designer fields through reflection by
 * name, so clicks, typing and reads go through the same controls a user would touch. Farben pumps
 * the message loop by hand, so timer-driven colour changes happen inside a test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ComDrvS7.Tests
{
    /// <summary>
    /// Shows a form as Program does, in a temporary working folder that takes the files the
    /// actions write, and reaches its controls by their designer names.
    /// </summary>
    public abstract class FormTest<TForm> : IDisposable where TForm : Form, new()
    {
        protected readonly TForm Form;
        /// <summary>
        /// A random name per test instance keeps files written by one test from being seen by the
        /// next.
        /// </summary>
        readonly string Ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Captured at field initialisation, before the constructor changes the working directory,
        /// so Dispose can return to it.
        /// </summary>
        readonly string AlterOrdner = Environment.CurrentDirectory;

        protected FormTest()
        {
            Directory.CreateDirectory(Ordner);
            // Set before the form is constructed so that any relative path the form resolves at
            // start-up or later points into the temp folder.
            Environment.CurrentDirectory = Ordner;
            Form = new TForm();
            Form.Show();
        }

        /// <summary>
        /// Indices of the tabs in VerbindungsWeg_TabControl, in tab order, used as values for
        /// Reiter.SelectedIndex.
        /// </summary>
        protected const int RS232 = 0, NETLINK = 1, TCP = 2, NETLINKPRO = 3, SIMATICNET = 4;
        protected const string EINLEITUNG_OK = "Einleitung wurde erfolgreich ausgeführt.";

        /// <summary>
        /// Einleitung from a tab, with 127.0.0.1 in every IP box and the family boxes ticked.
        /// </summary>
        protected void Einleiten(int Tab, params string[] Familien)
        {
            // Every IP box is filled, not just the selected tab's, so whichever tab is chosen
            // holds a valid address. The test relies on none of the boxes' designer contents.
            Reiter.SelectedIndex = Tab;
            foreach (string Box in new[] { "NetLink_IPAdr_TextBox", "TCP_IPAdr_TextBox", "NetLinkPro_IPAdr_TextBox" })
                Tippen(Box, "127.0.0.1");
            // With no family names, no checkbox is ticked and the form's default family applies.
            foreach (string Familie in Familien)
                Feld<CheckBox>(Familie).Checked = true;
            Klick("Einleitung_Button");
        }

        protected void Verbinden(params string[] Familien)
        {
            // Always goes through the TCP tab.
            Einleiten(TCP, Familien);
            Klick("KommuAufbau_Button");
        }

        protected T Feld<T>(string Name)
        {
            // GetField returns null for a misspelled name, which surfaces as a
            // NullReferenceException. A control of another type throws InvalidCastException.
            return (T)typeof(TForm).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Klick(string Button)
        {
            // PerformClick runs the button's Click handlers synchronously, so the form's reaction
            // is visible as soon as the call returns.
            Feld<Button>(Button).PerformClick();
        }

        protected void Tippen(string Control, string Text)
        {
            Feld<Control>(Control).Text = Text;
        }

        protected TabControl Reiter
        {
            get { return Feld<TabControl>("VerbindungsWeg_TabControl"); }
        }

        protected string Meldung
        {
            get { return Feld<Label>("Meldung_Label").Text; }
        }

        protected static readonly Color Blinkfarbe = Color.LightBlue;

        /// <summary>
        /// The colours a button shows while the form's half-second timer runs, after one tick has
        /// passed.
        /// </summary>
        protected HashSet<Color> Farben(string Button)
        {
            HashSet<Color> Gesehen = new HashSet<Color>();
            Stopwatch Uhr = Stopwatch.StartNew();
            // The form's timer ticks every 500 ms. Sampling stops at 1800 ms, so three ticks have
            // passed, enough to see both colours of a blinking button.
            while (Uhr.ElapsedMilliseconds < 1800)
            {
                // The timer posts its ticks as window messages on this thread, and nothing else
                // pumps them during a test.
                Application.DoEvents();
                // Colours from the first 600 ms are skipped. They may still be the designer
                // colour, before the first tick has set the blinking state.
                if (Uhr.ElapsedMilliseconds > 600)
                    Gesehen.Add(Feld<Button>(Button).BackColor);
                Thread.Sleep(20);
            }
            return Gesehen;
        }

        public void Dispose()
        {
            Form.Dispose();
            // Switches back before deleting, so the process is no longer working inside the folder
            // it removes. The recursive delete also removes any files the form left behind.
            Environment.CurrentDirectory = AlterOrdner;
            Directory.Delete(Ordner, true);
        }
    }
}
