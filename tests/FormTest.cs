using System;
using System.IO;
using System.Reflection;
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
        readonly string Ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string AlterOrdner = Environment.CurrentDirectory;

        protected FormTest()
        {
            Directory.CreateDirectory(Ordner);
            Environment.CurrentDirectory = Ordner;
            Form = new TForm();
            Form.Show();
        }

        protected T Feld<T>(string Name)
        {
            return (T)typeof(TForm).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Klick(string Button)
        {
            Feld<Button>(Button).PerformClick();
        }

        protected void Tippen(string Control, string Text)
        {
            Feld<Control>(Control).Text = Text;
        }

        protected string Meldung
        {
            get { return Feld<Label>("Meldung_Label").Text; }
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = AlterOrdner;
            Directory.Delete(Ordner, true);
        }
    }
}
