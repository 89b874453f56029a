/*
 * Attaches to a XamDataGrid and, once the grid has loaded, subscribes a size-change handler on
 * each LabelPresenter found beneath it. Detaching removes the Loaded subscription and unhooks that
 * handler from the presenters found at that moment. The search runs on Loaded rather than in
 * OnAttached, once the grid's visual tree has been built.
 */
using Infragistics.Windows.DataPresenter;
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Interactivity;

namespace XamDataGridResizing.Behaviors
{
    public class XamDataGridBehavior : Behavior<XamDataGrid>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            var listLabelPresenter = TreeHelper.FindChildren<LabelPresenter>(AssociatedObject, true);
            foreach (var labelPresenter in listLabelPresenter)
            {
                // Removing before adding keeps a single subscription per presenter when Loaded
                // fires more than once, for example after the grid is re-added to the tree.
                labelPresenter.SizeChanged -= labelPresenter_SizeChanged;
                labelPresenter.SizeChanged += labelPresenter_SizeChanged;
            }
        }

        void labelPresenter_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
            var listLabelPresenter = TreeHelper.FindChildren<LabelPresenter>(AssociatedObject, true);
            foreach (var labelPresenter in listLabelPresenter)
            {
                labelPresenter.SizeChanged -= labelPresenter_SizeChanged;
            }
        }
    }
}
