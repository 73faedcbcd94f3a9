using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Tortadex.PrinterExtension.Hotkeys
{
    /// <summary>
    /// Alt+key hotkeys of a window's controls: a hotkey clicks its control when that is a button, else focuses its focus target.
    /// </summary>
    public static class HotkeyManager
    {
        #region Public Methods

        /// <summary>
        /// Lets the window's registered hotkeys work.
        /// </summary>
        public static void RegisterWindow(Window window)
        {
            window.PreviewKeyDown += OnPreviewKeyDown;
            window.Closed += (sender, e) => _hotkeys.RemoveAll(x => Window.GetWindow(x.Target.Control) == window);
        }

        /// <summary>
        /// A control, the label that names it, and the element that its hotkey focuses.
        /// </summary>
        public static HotKeyTarget CreateHotKeyTarget(FrameworkElement control, FrameworkElement label, IInputElement focusTarget)
        {
            return new HotKeyTarget(control, label, focusTarget);
        }

        /// <summary>
        /// Registers Alt+key for a target. A hotkey that is not global works only while the focus is within
        /// the element named by the scope id.
        /// </summary>
        public static void RegisterControl(HotKeyTarget target, string key, string scopeId, bool isScopeGlobal)
        {
            AutomationProperties.SetAccessKey(target.Control, "Alt+" + key);
            if (target.Label != target.Control)
            {
                AutomationProperties.SetLabeledBy(target.Control, target.Label);
            }
            _hotkeys.Add(new Hotkey { Target = target, Key = key, ScopeId = scopeId, IsScopeGlobal = isScopeGlobal });
        }

        #endregion Public Methods

        #region Private Methods

        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.System || Keyboard.Modifiers != ModifierKeys.Alt)
            {
                return;
            }

            Window window = (Window)sender;
            Hotkey hotkey = _hotkeys.FirstOrDefault(x => x.Key == e.SystemKey.ToString() &&
                                                         Window.GetWindow(x.Target.Control) == window &&
                                                         (x.IsScopeGlobal || IsFocusWithin(window, x.ScopeId)));
            if (hotkey == null || !hotkey.Target.Control.IsEnabled)
            {
                return;
            }

            ButtonBase button = hotkey.Target.Control as ButtonBase;
            if (button != null)
            {
                button.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
            }
            else
            {
                hotkey.Target.FocusTarget.Focus();
            }
            e.Handled = true;
        }

        private static bool IsFocusWithin(Window window, string scopeId)
        {
            UIElement scope = window.FindName(scopeId) as UIElement;
            return scope != null && scope.IsKeyboardFocusWithin;
        }

        #endregion Private Methods

        private class Hotkey
        {
            public HotKeyTarget Target { get; set; }
            public string Key { get; set; }
            public string ScopeId { get; set; }
            public bool IsScopeGlobal { get; set; }
        }

        private static readonly List<Hotkey> _hotkeys = new List<Hotkey>();
    }

    /// <summary>
    /// What a hotkey acts on.
    /// </summary>
    public class HotKeyTarget
    {
        public HotKeyTarget(FrameworkElement control, FrameworkElement label, IInputElement focusTarget)
        {
            Control = control;
            Label = label;
            FocusTarget = focusTarget;
        }

        public FrameworkElement Control { get; private set; }
        public FrameworkElement Label { get; private set; }
        public IInputElement FocusTarget { get; private set; }
    }
}
