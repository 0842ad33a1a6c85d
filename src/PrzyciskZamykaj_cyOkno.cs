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
        /// The window is read from AssociatedObject when the value changes, and each Click lambda
        /// captures that window.
        /// </summary>
        static void zmianaPrzycisku(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = (d as PrzyciskZamykającyOkno).AssociatedObject;
            if (e.OldValue != null)
                (e.OldValue as Button).Click -= (sender, _e) => window.Close();
            if (e.NewValue != null)
                (e.NewValue as Button).Click += (sender, _e) => window.Close();

        }
    }
}
