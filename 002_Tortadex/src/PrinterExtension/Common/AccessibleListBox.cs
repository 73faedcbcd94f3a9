using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace Tortadex.PrinterExtension.Common
{
    /// <summary>
    /// A ListBox whose items tell screen readers the name that GetContent gives them.
    /// </summary>
    public class AccessibleListBox : ListBox
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var lbItem = element as ListBoxItem;
            if (lbItem != null)
            {
                AutomationProperties.SetName(lbItem, GetContent(lbItem));
            }
        }

        /// <summary>
        /// The name that screen readers give an item: its content's text, unless a derived list box knows better.
        /// </summary>
        protected virtual string GetContent(ListBoxItem lbItem)
        {
            return lbItem.Content == null ? string.Empty : lbItem.Content.ToString();
        }
    }
}
