// Stand-in for TreeHelper of the MahApps.Metro package, which is not served here.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace MahApps.Metro.Controls
{
    public static class TreeHelper
    {
        /// <summary>Every descendant of type T in the visual tree under source.</summary>
        public static IEnumerable<T> FindChildren<T>(DependencyObject source, bool forceUsingTheVisualTreeHelper) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(source); i++)
            {
                var child = VisualTreeHelper.GetChild(source, i);
                if (child is T found)
                    yield return found;
                foreach (var descendant in FindChildren<T>(child, forceUsingTheVisualTreeHelper))
                    yield return descendant;
            }
        }
    }
}
