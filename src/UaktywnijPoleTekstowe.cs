/*
 * Gives keyboard focus to the text box as soon as the behavior attaches.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows.Controls;

namespace DrugaAplikacjaMvvm1
{
    public class UaktywnijPoleTekstowe : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.Focus();
        }
    }
}
