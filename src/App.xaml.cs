using System.Windows;

namespace XamDataGridResizing
{
    /// <summary>Interaction logic for App.xaml</summary>
    public partial class App : Application
    {
    }
}
