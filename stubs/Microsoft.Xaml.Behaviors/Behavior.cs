// Stand-in for the package Microsoft.Xaml.Behaviors.Wpf, which the registry here does not serve:
// only Behavior<T> and the attached collection Interaction.Behaviors that DrugaAplikacjaMvvm1 uses.
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A Freezable, so that in an element's Interaction.Behaviors it takes the element's inheritance
    /// context and its bindings (ElementName among them) resolve there.
    /// </summary>
    public abstract class Behavior : Animatable
    {
        internal abstract void Attach(DependencyObject associatedObject);

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        protected virtual void OnAttached()
        {
        }

        internal override void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }
    }

    public static class Interaction
    {
        /// <summary>
        /// Registered under another name than Behaviors, so that XAML goes through GetBehaviors,
        /// which creates the collection, instead of reading the empty property.
        /// </summary>
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached(
                "BehaviorCollection", typeof(FreezableCollection<Behavior>), typeof(Interaction));

        /// <summary>
        /// Each behavior added to the collection is attached to its element at once.
        /// </summary>
        public static FreezableCollection<Behavior> GetBehaviors(DependencyObject obj)
        {
            var behaviors = (FreezableCollection<Behavior>)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new FreezableCollection<Behavior>();
                ((INotifyCollectionChanged)behaviors).CollectionChanged += (sender, e) =>
                {
                    if (e.NewItems != null)
                        foreach (Behavior behavior in e.NewItems)
                            behavior.Attach(obj);
                };
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
