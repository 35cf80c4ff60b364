using System;
using System.Windows;
using System.Windows.Input;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Selects by typing: the characters typed on its element within Delay milliseconds of each
    /// other make one search text. ForewardEventSelector may hand the typing to another listener
    /// (a page forwarding to its list). Text typed in a text box never reaches it.
    /// </summary>
    public abstract class TypeSelectListener
    {
        private System.DateTime _LastTyping;

        public bool Enabled { get; set; }

        /// <summary>
        /// Milliseconds after which a new character starts a new search text.
        /// </summary>
        public double Delay { get; set; }

        public Func<TypeSelectListener, TypeSelectListener> ForewardEventSelector { get; set; }

        public string TypedText { get; private set; }

        protected TypeSelectListener(UIElement element, double delay)
        {
            Enabled = true;
            Delay = delay;
            TypedText = "";
            element.AddHandler(UIElement.TextInputEvent, new TextCompositionEventHandler(_Element_TextInput));
        }

        /// <summary>
        /// Adds text to the search text (or to the forwarded listener's) and selects; returns
        /// whether something was selected.
        /// </summary>
        public bool TypeText(string text)
        {
            if (!Enabled || string.IsNullOrEmpty(text))
                return false;

            var target = ForewardEventSelector != null ? ForewardEventSelector(this) : null;
            if (target != null && target != this)
                return target.TypeText(text);

            var now = System.DateTime.Now;
            if ((now - _LastTyping).TotalMilliseconds > Delay)
                TypedText = "";

            _LastTyping = now;
            TypedText += text;
            return SelectMatchingItem(TypedText);
        }

        /// <summary>
        /// Selects what matches the search text; nothing here.
        /// </summary>
        protected virtual bool SelectMatchingItem(string typedText)
        {
            return false;
        }

        private void _Element_TextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.Handled || string.IsNullOrEmpty(e.Text) || char.IsControl(e.Text[0]))
                return;

            e.Handled = TypeText(e.Text);
        }
    }

    public class TypeSelectListener<T> : TypeSelectListener where T : UIElement
    {
        public T Element { get; private set; }

        public TypeSelectListener(T element, double delay = 600d) : base(element, delay)
        {
            Element = element;
        }
    }
}
