/*
 * Base class for the pages of the registration navigation: each page finds the
 * RegistrationViewController that holds it and asks it to push or pop pages. The parent is found
 * through a weak reference set when another page pushed this one, or else by walking up the visual
 * tree. CanGoBack is refreshed whenever the page's visual parent changes.
 */
using System.Windows;
using System.Windows.Media;
using BetterDP;
using ViewKit;

namespace CydaTra.Registration {
    public class RegistrationContentViewController : ViewController {
        
        static RegistrationContentViewController() {
            BetterDP.DP.InitializeProperties(typeof(RegistrationContentViewController));
        }
        
        /// <summary>
        /// Weak, so a page does not keep its navigation controller alive; set only by Next on the
        /// page being pushed.
        /// </summary>
        System.WeakReference ParentController;
        
        public RegistrationContentViewController() {
        }
        
        [DP] public bool CanGoBack { get => this.Get<bool>(); private set => this.Set(value); }
        
        // Note: called when the view is fully displayed
        public virtual void HasBeenDisplayed() {
        }
        
        public virtual void WillBeRemoved() {
        }

        // Called when the view has been added or removed from its direct parent
        protected override void OnVisualParentChanged(DependencyObject visualParent) {
            base.OnVisualParentChanged(visualParent);
            var c = FindParentController();
            // CanGoBack is true only for a page found in the parent's list past the first entry,
            // so the root page and a detached page both get false.
            if (c == null) { CanGoBack = false; return; }
            var index = c.IndexOfController(this);
            if (index == null) { CanGoBack = false; return; }
            CanGoBack = index.Value > 0;
        }

        RegistrationViewController FindParentController() {
            if (ParentController?.Target is RegistrationViewController c1) {
                return c1;
            }

            // Any failure while walking the tree is swallowed and reported as no parent, which
            // Next and Back answer with a beep.
            try {
                var p = VisualTreeHelper.GetParent(this);
                while (p != null) {
                    if (p is RegistrationViewController c) {
                        return c;
                    }
                    p = VisualTreeHelper.GetParent(p);
                }
            }
            catch {
            }

            return null;
        }

        public void Next(RegistrationContentViewController controller) {
            var c = FindParentController();
            if (c == null) { NSSound.Beep(); return; }
            
            controller.ParentController = new System.WeakReference(c);
            c.Next(controller);
        }
        
        public void Back(object sender, RoutedEventArgs e) {
            var c = FindParentController();
            if (c == null) { NSSound.Beep(); return; }
            
            c.Back();
        }

    }
}
