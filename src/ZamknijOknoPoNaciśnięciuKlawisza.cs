/*
 * Closes the attached window when the key in Klawisz is pressed. The preview event sees the key
 * before focused child controls handle it.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace DrugaAplikacjaMvvm1
{
    public class ZamknijOknoPoNaciśnięciuKlawisza : Behavior<Window>
    {
        protected override void OnAttached()
        {
            AssociatedObject.PreviewKeyDown += window_PreviewKeyDown;
        }

        private void window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Klawisz)
                AssociatedObject.Close();
        }

        public Key Klawisz { get; set; } = Key.None;
    }
}
