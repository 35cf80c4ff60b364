/*
 * Fetches a promo from a web service on a background thread and passes any valid result to the
 * callback given at construction. Check starts at most one worker at a time, because the Checking
 * flag, read and written under Lock, makes calls during a running check do nothing. The worker
 * probes the host over TCP, waits five seconds, builds a query from version, activation and
 * language, and parses the reply with PromoData.FromXML. The callback runs on that worker thread,
 * not on the caller's thread.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using NORSANEX;
using NORSANEX.CSharp.Windows;

namespace CydaTra.Promo;

public class PromoService
{
	private Action<PromoData>? PromoAvailable { get; set; }

	private bool Checking { get; set; }

	private bool Activated { get; set; }

	private readonly object Lock = new object();

	private static readonly string ServiceURL = "https://vendor.example/apps-scripts/retrieve_promo.php";

	public PromoService(bool activated, Action<PromoData>? promoAvailable)
	{
		Activated = activated;
		PromoAvailable = promoAvailable;
	}

	public void Check()
	{
		lock (Lock)
		{
			if (!Checking)
			{
				Checking = true;
				new Thread(delegate()
				{
					InternalCheck();
					lock (Lock)
					{
						Checking = false;
					}
				}).Start();
			}
		}
	}

	private bool IsReachable()
	{
		try
		{
			new TcpClient("vendor.example", 443).Close();
			return true;
		}
		catch
		{
			return false;
		}
	}

	private void InternalCheck()
	{
		if (!IsReachable())
		{
			return;
		}
		Thread.Sleep(TimeSpan.FromSeconds(5.0));
		try
		{
			int productId = 8;
			string version = Application.ApplicationVersionString();
			string language = Config.Instance.lang();
			if (version == null || version.Length == 0)
			{
				return;
			}
			// Example: version "1.2", activated, language "fr" gives
			// "?product_id=8&product_version=1.2&activation_id=activated&lang=fr".
			string query = "?product_id=" + Uri.EscapeDataString(productId.ToString()) + "&product_version=" + Uri.EscapeDataString(version);
			if (Activated)
			{
				query += "&activation_id=activated";
			}
			if (language != null && language.Length > 0)
			{
				query = query + "&lang=" + Uri.EscapeDataString(language);
			}
			XmlDocument xmlDocument = new XmlDocument();
			using (XmlReader reader = XmlReader.Create(ServiceURL + query, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
			{
				xmlDocument.Load(reader);
			}
			if (xmlDocument != null)
			{
				PromoData promoData = PromoData.FromXML(xmlDocument);
				if (promoData != null)
				{
					PromoAvailable?.Invoke(promoData);
				}
			}
		}
		catch
		{
		}
	}
}
