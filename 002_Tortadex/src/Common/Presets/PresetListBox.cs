using System.Windows.Controls;
using Tortadex.PrinterExtension.Common;

namespace Tortadex.Common.Presets
{
    /// <summary>
    /// For retrieving the content that determines the label we give to screen readers.  Overrides the
    /// AccessibleListbox::GetContent method.
    /// 
    /// Alternatively, you might notice that you could get most of this functionality by
    /// overriding the DisplayMemberPath property, but the trouble is that it isn't set/get accessible.  
    /// We can set it in this derived class, but in the base class, we would have no way to retrieves it.
    /// </summary>
    public class PresetListBox : AccessibleListBox
    {
        /// <summary>
        /// Returns the preset's Name for PresetData items and an empty string for any other
        /// content, so a non-preset item reads as an empty label.
        /// </summary>
        protected override string GetContent(ListBoxItem lbItem)
        {
            string content = string.Empty;

            // Here we assume the content is the name of the preset.
            var preset = lbItem.Content as PresetData;
            if (preset != null)
            {
                content = preset.Name.ToString();
            }
            return content;
        }
    }
}
