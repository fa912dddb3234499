extern alias Bsp1;
using System.Windows.Forms;
using Xunit;
using HauptForm = Bsp1::WindowsFormsApplication1.HauptForm;

namespace ComDrvS7.Tests
{
    public class HauptForm001Tests : FormTest<HauptForm>
    {
        [Fact]
        public void Smoke()
        {
            Feld<TabControl>("VerbindungsWeg_TabControl").SelectedIndex = 2;
            Tippen("TCP_IPAdr_TextBox", "127.0.0.1");
            Klick("Einleitung_Button");
            Assert.Equal("Einleitung wurde erfolgreich ausgeführt.", Meldung);
            Klick("KommuBeenden_Button");
        }
    }
}
