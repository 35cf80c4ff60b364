using System;
using BetterDP;
using ViewKit;

namespace CydaTra.Wizards
{
	/// <summary>
	/// One page of a wizard. The WizardAdapterViewController shows the pages one at a time and calls
	/// the Will/Did hooks around each change of page; a page drives the wizard's buttons through
	/// Wizard, which AddController sets and the adapter clears when it releases the page.
	/// </summary>
	public class WizardWindowDelegate : ViewController
	{
		/// <summary>
		/// A transient page fades in and out instead of sliding, and usually removes itself from
		/// the wizard when it is left.
		/// </summary>
		public enum BehaviorStyle
		{
			Normal,
			Transient
		}

		static WizardWindowDelegate()
		{
			DP.InitializeProperties(typeof(WizardWindowDelegate));
		}

		public WizardWindowController Wizard { get; set; }

		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }

		/// <summary>
		/// Raised whenever Title changes, so the wizard can show the page title in its toolbar.
		/// </summary>
		public event EventHandler OnTitleChanged;

		public virtual BehaviorStyle Behavior => BehaviorStyle.Normal;

		public virtual void WillBecomeActive() { }

		public virtual void DidBecomeActive() { }

		public virtual void WillResignActive() { }

		public virtual void DidResignActive() { }

		/// <summary>
		/// A page that returns true is passed over in the direction the wizard is moving.
		/// </summary>
		public virtual bool ShouldBeSkipped() => false;

		/// <summary>
		/// An empty URL makes the help button fall back to the wizard's own help URL.
		/// </summary>
		public virtual string HelpURL() => "";

		protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == nameof(Title))
				OnTitleChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
