/*
 * Attached property that turns a control's background red when a chosen key is pressed inside it.
 * Setting the property wires a PreviewKeyDown handler, and that handler reads the property again
 * at each press.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

namespace DrugaAplikacjaMvvm1
{
    public static class KlawiszZmieniającyKolorTłaBehavior
    {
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
        /// Runs whenever the stored key changes. An object that is not a Control still keeps the
        /// value but gets no handler, so nothing reacts for it.
        /// </summary>
        static void klawiszZmieniony(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is Control c)
            {
                // One handler per control, which compares against the key set last.
                c.PreviewKeyDown -= control_PreviewKeyDown;
                c.PreviewKeyDown += control_PreviewKeyDown;
            }
        }

        static void control_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Control c = sender as Control;
            // The key is read at the moment of the press, so changing the property needs no
            // rewiring.
            if (e.Key == GetKlawisz(c)) c.Background = Brushes.Red;
        }
    }
}
