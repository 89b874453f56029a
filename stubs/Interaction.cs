// Stand-in for Behavior<T> and Interaction of the System.Windows.Interactivity.WPF package, which is not served here.
using System.Collections.ObjectModel;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]

namespace System.Windows.Interactivity
{
    public abstract class Behavior
    {
        internal abstract void Attach(DependencyObject element);

        internal abstract void Detach();
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        /// <summary>
        /// Attaching a behavior that already has another AssociatedObject simply replaces it in
        /// this stub, unlike System.Windows.Interactivity, which throws InvalidOperationException
        /// when one behavior is hosted twice.
        /// </summary>
        internal override void Attach(DependencyObject element)
        {
            AssociatedObject = (T)element;
            OnAttached();
        }

        internal override void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }
    }

    public class BehaviorCollection : Collection<Behavior>
    {
        private readonly DependencyObject element;

        internal BehaviorCollection(DependencyObject element)
        {
            this.element = element;
        }

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(element);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }
    }

    public static class Interaction
    {
        // Registered under another name than "Behaviors", so that XAML fills the collection through GetBehaviors.
        private static readonly DependencyProperty BehaviorListProperty = DependencyProperty.RegisterAttached(
            "BehaviorList", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject element)
        {
            if (!(element.GetValue(BehaviorListProperty) is BehaviorCollection behaviors))
            {
                behaviors = new BehaviorCollection(element);
                element.SetValue(BehaviorListProperty, behaviors);
            }
            return behaviors;
        }
    }
}
