using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace DrugaAplikacjaMvvm1
{
    public class PrzyciskZamykającyOkno : Behavior<Window>
    {
        /// <summary>
        /// This is a dependency property so that Przycisk can be set by a binding, as ElementName
        /// does in the window XAML.
        /// </summary>
        static DependencyProperty PrzyciskProperty =
            DependencyProperty.Register(
                "Przycisk", typeof(Button), typeof(PrzyciskZamykającyOkno),
                new PropertyMetadata(
                    null,
                    new PropertyChangedCallback(zmianaPrzycisku)));

        public Button Przycisk
        {
            get { return (Button)GetValue(PrzyciskProperty); }
            set { SetValue(PrzyciskProperty, value); }
        }

        /// <summary>
        /// The same Click handler is taken off the old button and put on the new one, so only the
        /// current button closes the window.
        /// </summary>
        static void zmianaPrzycisku(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var behavior = d as PrzyciskZamykającyOkno;
            if (e.OldValue != null)
                (e.OldValue as Button).Click -= behavior.przycisk_Click;
            if (e.NewValue != null)
                (e.NewValue as Button).Click += behavior.przycisk_Click;

        }

        private void przycisk_Click(object sender, RoutedEventArgs e)
        {
            AssociatedObject.Close();
        }
    }
}
