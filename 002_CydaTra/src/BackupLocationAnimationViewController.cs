/*
 * A view controller exposing a bindable IsAnimating flag, which Play sets and Stop clears, plus an
 * InfoLabel text property.
 */
using BetterDP;
using NORSANEX;
using ViewKit;
using Shapes = System.Windows.Shapes;


namespace CydaTra
{
	/// <summary>
	/// Interaction logic for BackupLocationAnimationViewController.xaml
	/// </summary>
	public partial class BackupLocationAnimationViewController : ViewController
	{
		/// <summary>
		/// Runs once, before any instance exists, so the [DP] properties are set up for this type
		/// before InitializeComponent, Play or Stop use them.
		/// </summary>
		static BackupLocationAnimationViewController()
		{
			DP.InitializeProperties(typeof(BackupLocationAnimationViewController));
		}


		public BackupLocationAnimationViewController()
		{
			InitializeComponent();
		}


		public void Play()
		{
			IsAnimating = true;
		}


		public void Stop()
		{
			IsAnimating = false;
		}


		[DP]
		public string InfoLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP]
		public bool IsAnimating { get => this.Get<bool>(); set => this.Set(value); }
	}



}
