/*
 * Keeps the stack of registration pages: Controllers mirrors what NavigationControl shows, and its
 * last entry is the current page. Pages are pushed with Next, popped with Back and replaced
 * together with SetControllers. Each path calls WillBeRemoved on pages leaving and
 * HasBeenDisplayed on the page that becomes visible. WindowWillClose notifies every remaining page
 * and empties the stack.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CydaTra.Registration {
    // Navigation based on UserControls
    public partial class RegistrationViewController : UserControl {
        List<RegistrationContentViewController> Controllers = new List<RegistrationContentViewController>();
        
        public RegistrationViewController() {
            // Loaded can be raised more than once, so the welcome page is pushed only while no
            // page exists yet.
            this.Loaded += (o, e) => {
                if (Controllers.Count == 0) {
                    Next(new RegistrationWelcomeViewController(RegistrationWelcomeViewController.Display.Welcome, null));
                }
            };

            InitializeComponent();
        }

        public RegistrationContentViewController Current => Controllers.LastOrDefault();
        
        public void WindowWillClose() {
            Controllers.ForEach(o => o.WillBeRemoved());
            Controllers.Clear();
        }
        
        public int? IndexOfController(RegistrationContentViewController controller) {
            try {
                var index = Controllers.FindIndex(c => c == controller);
                // FindIndex gives -1 for a page not in the stack, which becomes null.
                return index >= 0 ? index : default(int?);
            }
            catch { return default(int?); }
        }

        public void Next(RegistrationContentViewController controller) {
            NavigationControl.Push(controller);
            
            Controllers.Add(controller);
            controller.HasBeenDisplayed();
        }

        public void Back(ExecutedRoutedEventArgs args) {
            Back();
        }
        
        public void Back() {
            // The root page cannot be popped; a stack of one or zero pages only beeps.
            if (Controllers.Count < 2) { NSSound.Beep(); return; }
            
            var from = Controllers[Controllers.Count - 1];
            var dest = Controllers[Controllers.Count - 2];
            
            from.WillBeRemoved();
            Controllers.Remove(from);
            NavigationControl.Pop();
            dest.HasBeenDisplayed();
        }
        
        public void SetControllers(List<RegistrationContentViewController> controllers) {
            var last = controllers.LastOrDefault();
            // An empty list falls back to a stack holding just the welcome page.
            if (last == null) {
                SetControllers(new List<RegistrationContentViewController>() { new RegistrationWelcomeViewController(RegistrationWelcomeViewController.Display.Welcome, null) });
                return;
            }

            // The given list becomes the stack itself rather than a copy, so later changes to it
            // by the caller change the navigation state.
            Controllers.ForEach(o => o.WillBeRemoved());
            NavigationControl.Reset(new List<UserControl>(controllers));
            Controllers = controllers;
            // Notifies the last page, which is the one shown.
            last.HasBeenDisplayed();
        }
    }
}
