using System.Windows;

namespace DrugaAplikacjaMvvm1
{
    public partial class App : Application
    {
    }
}
