/*
 * Builds the main window from its XAML and sets a new Employees view model as the DataContext that
 * the window's bindings resolve against.
 */
using System.Windows;
using XamDataGridResizing.ViewModels;

namespace XamDataGridResizing
{	
	/// <summary>
    /// Interaction logic for MainWindow.xaml 
	/// </summary>
	
	public partial class MainWindow : Window 
	{
        public MainWindow()
        {
            this.InitializeComponent();
            this.DataContext = new Employees();
        }

        private void MyHandler(object sender, SizeChangedEventArgs e)
        {

        }
    }
}
