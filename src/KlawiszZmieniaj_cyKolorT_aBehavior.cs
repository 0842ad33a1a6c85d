using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

namespace DrugaAplikacjaMvvm1
{
    public static class KlawiszZmieniającyKolorTłaBehavior
    {
        /// <summary>
        /// An attached property, set on the window in XAML; the key is given as a Key name such as
        /// R.
        /// </summary>
        private static DependencyProperty klawiszProperty =
            DependencyProperty.RegisterAttached(
                "Klawisz", typeof(Key), typeof(KlawiszZmieniającyKolorTłaBehavior),
                new PropertyMetadata(Key.None, new PropertyChangedCallback(klawiszZmieniony)));


        public static Key GetKlawisz(DependencyObject d)
        {
            return (Key)d.GetValue(klawiszProperty);
        }

        public static void SetKlawisz(DependencyObject d, Key klawisz)
        {
            d.SetValue(klawiszProperty, klawisz);
        }

        /// <summary>
        /// Only targets that are a Control get a key handler; other elements are left unchanged.
        /// </summary>
        static void klawiszZmieniony(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Key klawisz = GetKlawisz(d);

            if (d is Control)
            {
                Control c = d as Control;
                // The handler compares against the key captured at this change, not a later value.
                c.PreviewKeyDown += (sender, _e) => { if (_e.Key == klawisz) c.Background = Brushes.Red; };
            }
        }
    }
}
