/*
 * Builds a tab's whole layout once, in the base constructor: a bold heading with a help button,
 * then each group of FeatureStacks as a panel of horizontal rows with one SelectionFeatureControl
 * per FeatureStackId. FeatureStackFactory binds each control to its feature's presenter. A feature
 * whose binding throws is logged and shown disabled rather than breaking the tab.
 */
namespace Tortadex.PrinterExtension.Layout {
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using Tortadex.Common.Diagnostics;
    using Tortadex.Common.Features;
    using Tortadex.Common.Help;
    using Tortadex.Common.Resources;

    /// <summary>
    /// Base of the tabs: a heading with a help button, then a row of feature views for each stack of FeatureStackIds.
    /// Each feature view is a SelectionFeatureControl that FeatureStackFactory binds to its feature.
    /// </summary>
    public abstract class Collection : UserControl {
        protected Button collectionHelpButton;

        protected Collection() {
            collectionHelpButton = new Button { Content = ResourceSystem.GetString("HelpButtonLabel"), MinWidth = 24, Margin = new Thickness(8, 0, 0, 0) };
            // CollectionHelpId is read on each click, not when the button is built.
            collectionHelpButton.Click += (sender, e) => HelpSystem.LaunchHelpTopic(CollectionHelpId);

            var heading = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 0, 8) };
            heading.Children.Add(new TextBlock { Text = CollectionHeading, FontWeight = FontWeights.Bold, VerticalAlignment = VerticalAlignment.Center });
            heading.Children.Add(collectionHelpButton);

            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(heading);
            // The three abstract properties are read here, during base construction and before any
            // subclass constructor body runs, so their overrides must not need subclass state. For
            // example, one group [[A, B], [C]] gives a panel with two rows, A and B side by side
            // and C below.
            foreach (List<FeatureStackId[]> group in FeatureStacks) {
                var groupPanel = new StackPanel { Margin = new Thickness(0, 0, 0, 12) };
                foreach (FeatureStackId[] stack in group) {
                    var row = new StackPanel { Orientation = Orientation.Horizontal };
                    foreach (FeatureStackId id in stack) {
                        row.Children.Add(CreateFeatureView(id));
                    }
                    groupPanel.Children.Add(row);
                }
                panel.Children.Add(groupPanel);
            }
            Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>
        /// The stacks of features: groups of rows, each row a stack of FeatureStackIds.
        /// </summary>
        protected abstract List<List<FeatureStackId[]>> FeatureStacks { get; }

        protected abstract string CollectionHeading { get; }

        protected abstract long CollectionHelpId { get; }

        /// <summary>
        /// Always returns a view, so a failed feature still holds its place in its row.
        /// </summary>
        private static SelectionFeatureControl CreateFeatureView(FeatureStackId id) {
            var view = new SelectionFeatureControl();
            try {
                FeatureStackFactory.CreatePresenter(id, view);
            }
            catch (System.Exception e) {
                // The id goes into the log message so the failing feature can be found.
                Log.Exception(LogLevel.Error, e, "id={0}: ", new object[] { id });
                // Disables the whole control, label and list alike, because no presenter will ever
                // fill it.
                view.IsFeatureEnabled = false;
            }
            return view;
        }
    }
}
