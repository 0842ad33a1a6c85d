using System.Windows;
using System.Windows.Controls;

namespace DrugaAplikacjaMvvm1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML, which creates ViewModelDAM and attaches the window's behaviors.
            InitializeComponent();
        }
    }
}
