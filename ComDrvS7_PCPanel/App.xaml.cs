using System.Windows;

namespace ComDrvS7_PCPanel
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
    }

}
