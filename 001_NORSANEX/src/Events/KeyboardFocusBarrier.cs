using NORSANEX.Debugging;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Media;

namespace NORSANEX.Events
{
    /// <summary>
    /// Watches one element's PreviewGotKeyboardFocus and asks FocusTargetSelector where focus
    /// should go instead. Marking the event handled cancels the original move, so focus ends
    /// wherever this class put it.
    /// </summary>
    public class KeyboardFocusBarrier
    {
        /// <summary>
        /// Holding only one of these keys never triggers the beep. Focus moves caused by the mouse
        /// or a bare modifier stay silent, while e.g. Shift+Tab still beeps because Tab is down.
        /// </summary>
        private static Key[] _NoSoundKeys = new Key[]
        {
            Key.None,
            Key.LeftCtrl,
            Key.RightCtrl,
            Key.LeftShift,
            Key.RightShift,
            Key.LeftAlt,
            Key.RightAlt,
            Key.LWin,
            Key.RWin
        };

        private FrameworkElement _Element;

        /// <summary>
        /// Defines the function returning a FrameworkElement that will be given the
        /// keyboard focus when it tries to move the focus to element where the KeyboardFocusBarrier
        /// is set...
        /// 
        /// arg1: KeyboardFocusBarrier, the barrier object that called the FocusTargetSelector function.
        /// arg2: FrameworkElement, the element that currently have the keyboard focus.
        /// arg3: FrameworkElement, the element (that typecast to a FrameworkElement) that tried to get the keyboard focus.
        /// return: FrameworkElement, this element will be given the keyboard focus.
        /// </summary>
        public Func<KeyboardFocusBarrier, FrameworkElement, FrameworkElement, FrameworkElement> FocusTargetSelector { get; set; }

        /// <summary>
        /// Defines the function returning a FrameworkElement that will be given the
        /// keyboard focus whenever FocusTargetSelector gives a FrameworkElement that
        /// have not Focusable set to true...
        /// 
        /// arg1: KeyboardFocusBarrier, the barrier object that called the FocusTargetSelector function.
        /// arg2: FrameworkElement, the element returned by the FocusTargetSelector.
        /// return: FrameworkElement, this element will be given the keyboard focus instead of arg1 (the element returned by FocusTargetSelector)...
        /// </summary>
        public Func<KeyboardFocusBarrier, FrameworkElement, FrameworkElement> FocusFallbackSelector { get; set; }

        /// <summary>
        /// The fallback policy used if the FocusTargetSelector cannot find 
        /// a FrameworkElement implementation to give the keyboard focus.
        /// 
        /// Basically, the barrier cannot have no effect, so it needs something to give the
        /// keyboard focus if the FocusTargetSelector didn't...
        /// 
        /// (default = FirstFocusableChild)
        /// </summary>
        public KeyboardFocusBarrierFallbackPolicy FallbackPolicy { get; set; }
        
        public KeyboardFocusBarrier(FrameworkElement element)
        {
            this.Element = element;
        }

        ~KeyboardFocusBarrier()
        {
            this.Element            = null;
            this.FallbackPolicy     = KeyboardFocusBarrierFallbackPolicy.FirstFocusableChild;
        }
        
        public FrameworkElement Element
        {
            get { return this._Element; }
            // Detaches from the previous element before attaching to the new one, so reassigning
            // never leaves the barrier on two elements. Assigning null only detaches.
            set
            {
                if (this._Element != null)
                {
                    this._Element.PreviewGotKeyboardFocus -= new KeyboardFocusChangedEventHandler(this._Element_PreviewGotKeyboardFocus);   
                }

                if ((this._Element = value) != null)
                {
                    this._Element.PreviewGotKeyboardFocus += new KeyboardFocusChangedEventHandler(this._Element_PreviewGotKeyboardFocus);
                }
            }
        }

        /// <summary>
        /// Applies the barrier's rules to a focus request made in code. For an element not yet
        /// loaded the attempt waits for Loaded, and the focused element is read at that time, not
        /// at the call.
        /// </summary>
        public void GiveFocus(FrameworkElement element)
        {
            if (element.IsLoaded)
            {
                if (!this._GiveFocusUsingContext(Keyboard.FocusedElement as FrameworkElement, element))
                {
                    Obbevik.Log("_GiveFocusUsingContext returned 'false' for element: " + element);
                }
            }
            else
            {
                // Declared as null first so the lambda can name itself and unsubscribe after the
                // first Loaded.
                RoutedEventHandler giveFocusOnLoaded = null;
                giveFocusOnLoaded = new RoutedEventHandler(
                    (o, e) => {
                        if (!this._GiveFocusUsingContext(Keyboard.FocusedElement as FrameworkElement, element))
                        {
                            Obbevik.Log("[On Loaded] _GiveFocusUsingContext returned 'false' for element: " + element);
                        }

                        element.Loaded -= giveFocusOnLoaded;
                    });

                element.Loaded += giveFocusOnLoaded;
            }
        }


        /// <summary>
        /// Returns false when the selector is missing or returns null, so nothing was redirected.
        /// Unlike the preview handler, a selector that returns the requested element simply focuses
        /// it.
        /// </summary>
        private bool _GiveFocusUsingContext(FrameworkElement oldFocusedElement, FrameworkElement newFocusedElement)
        {
            if (this.FocusTargetSelector == null)
            {
                Obbevik.Warning("No FocusTargetSelector has been set.\nThe KeyboardFocusBarrier will have no effect...");
                return false;
            }

            FrameworkElement targetElement;
            if ((targetElement = this.FocusTargetSelector(this, oldFocusedElement, newFocusedElement)) != null)
            {
                // Returning the currently focused element means "stay here": focus is applied to
                // it again and a beep plays if a key caused the attempt.
                if (targetElement == oldFocusedElement)
                {
                    return this._FocusElementAndBeep(oldFocusedElement);
                }

                if (targetElement.Focus())
                {
                    return true;
                }

                // Focus() failed, for example because the element is not Focusable. The fallback
                // selector may substitute another element, and its result, even null, still goes
                // through FallbackPolicy.
                if (this.FocusFallbackSelector != null)
                {
                    return this._FocusFallback(this.FocusFallbackSelector(this, targetElement), oldFocusedElement);
                }
                
                return this._FocusFallback(targetElement, oldFocusedElement);
            }

            Obbevik.Warning(
                // Message
                "The FocusTargetSelector did return null (The barrier will have no effect).\n" +
                "If you want the keyboard focus to not move, just return the oldFocuedElement\n" +
                "(arg 2 of FocusTargetSelector).");

            return false;
        }


        /// <summary>
        /// Old and new focus that are not FrameworkElements arrive here as null, and the selector
        /// receives them as null.
        /// </summary>
        private void _Element_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            FrameworkElement oldFocusedElement = e.OldFocus as FrameworkElement;
            FrameworkElement newFocusedElement = e.NewFocus as FrameworkElement;

            if (this.FocusTargetSelector == null)
            {
                Obbevik.Warning("No FocusTargetSelector has been set.\nThe KeyboardFocusBarrier will have no effect...");
                return;
            }

            FrameworkElement targetElement;
            // If the selector returns the element already receiving focus, the event is left
            // unhandled and focus moves normally.
            if ((targetElement = this.FocusTargetSelector(this, oldFocusedElement, newFocusedElement)) != null)
            {
                // This is the case when the TextBox loose the focus...
                if (targetElement != newFocusedElement)
                {
                    if (targetElement == oldFocusedElement)
                    {
                        // _FocusElementAndBeep always returns true, so this always cancels the
                        // pending move.
                        e.Handled = this._FocusElementAndBeep(oldFocusedElement);
                        return;
                    }

                    // "tryFocus": This "Focus()" will often fail because the target element may not have
                    //               any content or not have the "Focusable" property set to 'true'...
                    if (targetElement.Focus())
                    {
                        e.Handled = true;
                        return;
                    }
                    
                    // We failed to set the focus to the target element, now we should ask for fallback in order
                    // to have a chance to set the keyboard focus...
                    if (this.FocusFallbackSelector != null)
                    {
                        e.Handled = this._FocusFallback(this.FocusFallbackSelector(this, targetElement), oldFocusedElement);
                        return;
                    }
                    
                    e.Handled = this._FocusFallback(targetElement, oldFocusedElement);
                }
            }
            else
            {
                Obbevik.Warning(
                    // Message
                    "The FocusTargetSelector did return null (The barrier will have no effect).\n" +
                    "If you want the keyboard focus to not move, just return the oldFocuedElement\n" +
                    "(arg 2 of FocusTargetSelector).");
            }
        }

         
        /// <summary>
        /// Uses targetElement directly when it is Focusable; otherwise applies FallbackPolicy. None
        /// returns false without moving focus. FirstFocusableChild falls back to LastFocusedElement
        /// behaviour when the target is null or has no focusable visual child.
        /// </summary>
        private bool _FocusFallback(FrameworkElement targetElement, FrameworkElement oldFocusedElement)
        {
            if ((targetElement == null) || !targetElement.Focusable)
            {
                if (this.FallbackPolicy != KeyboardFocusBarrierFallbackPolicy.AllowChange)
                {
                    // Take the last element (keep same element that have focus)
                    if (this.FallbackPolicy == KeyboardFocusBarrierFallbackPolicy.LastFocusedElement)
                    {
                        return this._FocusElementAndBeep(oldFocusedElement);
                    }

                    // Retrieve the first focusable child of the target element...
                    if (this.FallbackPolicy == KeyboardFocusBarrierFallbackPolicy.FirstFocusableChild)
                    {
                        if (targetElement == null)
                        {
                            Obbevik.Warning("Target element is null and FallbackPolicy is: " + this.FallbackPolicy + "\n" + KeyboardFocusBarrierFallbackPolicy.LastFocusedElement + " will be use in stead...");
                            return this._FocusElementAndBeep(oldFocusedElement);
                        }

                        // Find the first child 'Focusable' in the target element...
                        FrameworkElement subTargetElement;
                        if ((subTargetElement = targetElement.GetVisualChildOfType<FrameworkElement>(el => el.Focusable )) != null)
                        {
                            if (!subTargetElement.Focus()) // This SHOULD NOT fail !!! (Because we found a child 'Focusable')
                            {
                                Obbevik.Warning("subTargetElement refused the focus: " + subTargetElement);
                            }

                            // Reports success once a focusable child was found, even if that child
                            // refused focus.
                            return true;
                        }

                        Obbevik.Warning("Could not found a 'Focuable' child within target: " + targetElement + "\n" + KeyboardFocusBarrierFallbackPolicy.LastFocusedElement + " will be use in stead...");
                        return this._FocusElementAndBeep(oldFocusedElement);
                    }
                    
                    // Any other policy value is logged and the method returns false.
                    Obbevik.Error("Unmanaged Policy: " + this.FallbackPolicy);
                }
            }
            else
            {
                if (!targetElement.Focus()) // This SHOULD NOT fail !!! (Because we checked the Focusable...)
                {
                    Obbevik.Warning("Target element has 'Focusable' set to 'true', but setting the focus on it did failed ?!?...");
                    // This should never happen...
                    return false;
                }
                return true;
            }

            return false;
        }

       
        /// <summary>
        /// Puts focus back on the element that had it, because the cancelled preview would
        /// otherwise leave the caller unsure where focus is. Always returns true, even when the
        /// element was null or refused focus.
        /// </summary>
        private bool _FocusElementAndBeep(FrameworkElement element)
        {
            // It collud be weird, but since we are in the element "refusing" the keyboard focus, we
            // want to set it back because the "preview" is cancelled...
            if (element != null)
            {
                if (!element.Focus()) // This SHOULD NOT fail !!!
                {
                    Obbevik.Warning("element refused the focus: " + element);
                }
            }
            else
            {
                // This should never happend because we are capturing the "GotKeyboardFocus" event... 
                Obbevik.Warning("!!! element is not a FrameworkElement !!! Value: " + element);
            }

            // Find which key made the focus barrer work, so we can play a sound as long as the key is pressed...
            // (In order to prevent the user from doing another mistake... and also warn him)
            Key[] keyValues = (Key[])Enum.GetValues(typeof(Key));
            // Scans every Key value and plays a single beep for the first key found down that is
            // not in _NoSoundKeys; the break stops further beeps.
            foreach (Key key in keyValues)
            {
                // Ignore some keys...
                if (KeyboardFocusBarrier._NoSoundKeys.Contains(key))
                    continue;

                if (Keyboard.IsKeyDown(key))
                {
                    SystemSounds.Beep.Play();
                    break;
                }
            }
            
            return true;
        }
    }
}
