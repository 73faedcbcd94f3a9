/*
 * Shows one selection feature as a label over a combo box and implements
 * ISelectionFeatureView<BaseData> for a presenter. The presenter pushes state in through the
 * write-only properties. The user's choices go back out through SelectionChanged. Changes that
 * come from the presenter run inside Update, so they are not reported back to it as if the user
 * had made them.
 */
namespace Tortadex.PrinterExtension.Layout {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using Tortadex.Common.Features;
    using Tortadex.Common.Resources;

    /// <summary>
    /// The view of a selection feature: its name above a list of its options.
    /// </summary>
    public class SelectionFeatureControl : StackPanel, ISelectionFeatureView<BaseData> {
        public SelectionFeatureControl() {
            Margin = new Thickness(0, 0, 16, 8);
            MinWidth = 160;
            // Without this, WPF shows no tooltip while IsFeatureEnabled has the control disabled.
            ToolTipService.SetShowOnDisabled(this, true);
            Children.Add(_label);
            Children.Add(_options);
            _options.SelectionChanged += OnSelectionChanged;
        }

        public string FeatureDisplayName {
            set {
                _label.Text = value;
                // Names the combo box for UI automation so screen readers announce the feature
                // with the list.
                AutomationProperties.SetName(_options, value);
            }
        }

        public IEnumerable<BaseData> Options {
            // Replacing ItemsSource can change or clear the selection and raise SelectionChanged,
            // which Update keeps from reaching the presenter.
            set { Update(() => _options.ItemsSource = value); }
        }

        public BaseData SelectedOption {
            set { Update(() => _options.SelectedItem = value); }
        }

        public bool IsFeatureEnabled {
            set { IsEnabled = value; }
        }

        public bool IsFeatureRestricted {
            set {
                // Only the list is disabled, so the label stays readable and the tooltip explains
                // why.
                _options.IsEnabled = !value;
                ToolTip = value ? ResourceSystem.GetString("FeatureRestrictedText") : null;
            }
        }

        public event EventHandler<FeatureEventArgs<BaseData>> SelectionChanged;

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            var option = _options.SelectedItem as BaseData;
            // Option is null when the selection is cleared, for example by a new ItemsSource, and
            // no event is raised then.
            if (!_isUpdating && option != null && SelectionChanged != null) {
                SelectionChanged(this, new FeatureEventArgs<BaseData>(option));
            }
        }

        /// <summary>
        /// Changes the list for the presenter, without raising SelectionChanged.
        /// </summary>
        private void Update(Action change) {
            // While this flag is set, OnSelectionChanged ignores the combo box's events, so only
            // user changes reach the presenter.
            _isUpdating = true;
            change();
            _isUpdating = false;
        }

        private readonly TextBlock _label = new TextBlock { Margin = new Thickness(0, 0, 0, 2) };
        private readonly ComboBox _options = new ComboBox();
        private bool _isUpdating;
    }
}
