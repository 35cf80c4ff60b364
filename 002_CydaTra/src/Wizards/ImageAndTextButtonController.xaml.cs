using System;
using System.Windows.Controls;
using ViewKit;

namespace CydaTra.Wizards
{
	/// <summary>
	/// A button with a symbol and a title that runs an action, as the progress page shows under
	/// an operation (pause, resume, stop, reveal).
	/// </summary>
	public partial class ImageAndTextButtonController : UserControl
	{
		readonly Action Action;

		public ImageAndTextButtonController(string text, UISymbol icon, Action action)
		{
			Text = text;
			Icon = icon;
			Action = action;
			InitializeComponent();
		}

		public string Text { get; }

		public UISymbol Icon { get; }

		void Button_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			Action?.Invoke();
		}
	}
}
