/*
 * Edits proxy preferences: connection type, host, port and an optional login. The constructor
 * loads Config values into dependency properties before InitializeComponent and fills the password
 * box after it. Later changes to type, password requirement, host, port, username or password all
 * go through UpdatePreferences, which rewrites the whole proxy configuration each time.
 * HasProxySettings and ProxyRequiresPassword also drive the two text opacities that dim fields
 * that do not apply.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ViewKit;
using BetterDP;
using NORSANEX;

namespace CydaTra
{
	public partial class PreferencesNetworkViewController : ViewController
	{
		/// <summary>
		/// 1.0 shows text as active and 0.5 as dimmed; SetTextColors keeps both in step with the
		/// proxy flags.
		/// </summary>
		[DP(DefaultValue = 1.0)]	public Double	 TextOpacity { get => this.Get<Double>(); set => this.Set(value); }
		[DP(DefaultValue = 1.0)]	public Double	 AuthTextOpacity { get => this.Get<Double>(); set => this.Set(value); }
		/// <summary>
		/// 1, 2 and 3 map to system settings, HTTP and SOCKS5 in UpdatePreferences; 0 and any other
		/// value mean no proxy.
		/// </summary>
		[DP(DefaultValue = 0)]		public Int32	 SelectedProxyType { get => this.Get<Int32>(); set => this.Set(value); }
		[DP(DefaultValue = false)]	public Boolean	 HasProxySettings { get => this.Get<Boolean>(); set => this.Set(value); }
		[DP(DefaultValue = false)]	public Boolean	 ProxyRequiresPassword { get => this.Get<Boolean>(); set => this.Set(value); }
		[DP(DefaultValue = "")]		public String	 Domain { get => this.Get<String>(); set => this.Set(value); }
		/// <summary>
		/// Null means no port was entered, and it is saved as 0.
		/// </summary>
		[DP(DefaultValue = null)]	public Int32?	 Port { get => this.Get<Int32?>(); set => this.Set(value); }
		[DP(DefaultValue = "")]		public String	 Username { get => this.Get<String>(); set => this.Set(value); }
		static PreferencesNetworkViewController() { DP.InitializeProperties(typeof(PreferencesNetworkViewController)); }

		// MARK: - ViewController

		public PreferencesNetworkViewController()
		{
			// While IsInitialized is still false, UpdatePreferences returns at once, so these
			// loads do not write back to Config.
			SelectedProxyType		= (Int32) Config.Instance.proxyType();
			HasProxySettings		= SelectedProxyType != 0;
			Domain					= Config.Instance.proxyDomain() ?? "";
			Username				= Config.Instance.proxyLogin() ?? "";
			// Password use is inferred from a non-empty stored login.
			ProxyRequiresPassword	= Username.Length > 0;
			// A stored 0 means no port, which leaves Port null so the field shows empty.
			if (Config.Instance.proxyPort() != 0) Port = Config.Instance.proxyPort();
			InitializeComponent();
			// PasswordBox.Password is not a dependency property, so it is set directly rather than
			// through a DP.
			this.PasswordBox.Password = Config.Instance.proxyPassword();
		}

		protected override void ViewDidAppear()
		{
			base.ViewDidAppear();
			this.SetTextColors();
		}
		
		// MARK: - Methods
		
		private void SetTextColors()
		{
			// Example: an HTTP proxy without a password gives TextOpacity 1.0 and AuthTextOpacity
			// 0.5.
			if (HasProxySettings && ProxyRequiresPassword)
			{
				TextOpacity		= 1.0;
				AuthTextOpacity	= 1.0;
			}
			else if (HasProxySettings)
			{
				TextOpacity		= 1.0;
				AuthTextOpacity	= 0.5;
			}
			else
			{
				TextOpacity		= 0.5;
				AuthTextOpacity	= 0.5;
			}
		}

		private void UpdatePreferences()
		{
			if (!IsInitialized) return;
			var type = Config.ProxyType.none;
			if      (SelectedProxyType == 1) type = Config.ProxyType.systemSettings;
			else if (SelectedProxyType == 2) type = Config.ProxyType.http;
			else if (SelectedProxyType == 3) type = Config.ProxyType.socks5;
			Config.Instance.proxyType(type);
			// With no proxy, the host, port and credentials are all cleared so stale values do not
			// remain stored.
			if (type == Config.ProxyType.none)
			{
				Config.Instance.proxyDomain("");
				Config.Instance.proxyPort(0);
				Config.Instance.setProxyAuthentication("", "");
			}
			else
			{
				Config.Instance.proxyDomain(Domain ?? "");
				if (Port != null) Config.Instance.proxyPort((Int32) Port);
				else Config.Instance.proxyPort(0);
				var username = Username ?? "";
				var password = PasswordBox.Password ?? "";
				// Credentials are saved only when the flag is on and both username and password
				// are non-empty. A username typed without a password therefore clears the stored
				// login.
				if (ProxyRequiresPassword && username.Length > 0 && password.Length > 0)
				{
					Config.Instance.setProxyAuthentication(username, password);
				}
				else
				{
					Config.Instance.setProxyAuthentication("", "");
				}
			}
		}

		protected virtual void DidChangeDependencyProperty(string name, object value)
		{
			if (name == "SelectedProxyType")
			{
				// Setting HasProxySettings re-enters this method through its own branch, which
				// refreshes the text opacities.
				this.HasProxySettings = SelectedProxyType != 0;
				this.UpdatePreferences();
			}
			else if (name == "HasProxySettings")
			{
				this.SetTextColors();
			}
			else if (name == "ProxyRequiresPassword")
			{
				this.SetTextColors();
				this.UpdatePreferences();
			}
			else if (name == "Domain" || name == "Port" || name == "Username")
			{
				this.UpdatePreferences();
			}
		}
		
		private void OnPasswordChanged(Object sender, RoutedEventArgs e)
		{
			// The password box has no dependency property to watch, so its change event triggers
			// the save directly.
			this.UpdatePreferences();
		}
	}
}
