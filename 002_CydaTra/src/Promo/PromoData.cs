/*
 * Parses a promo server's XML reply into an immutable PromoData. It returns null rather than
 * throwing when a required node is missing, the id is zero, the url is empty or any parse fails.
 * The constructor is private, so FromXML is the only way to build one.
 */
using System;
using System.Xml;

namespace CydaTra.Promo;

public class PromoData
{
	public uint ID { get; private set; }

	public Uri URL { get; private set; }

	public string Title { get; private set; }

	public bool Force { get; private set; }

	public static PromoData? FromXML(XmlDocument xml)
	{
		try
		{
			if (xml?.SelectSingleNode("//privaza") == null)
			{
				return null;
			}
			if (xml.SelectSingleNode("//message_screen") == null)
			{
				return null;
			}
			uint id = uint.Parse(xml.SelectSingleNode("//message_screen/id")?.InnerText ?? "0");
			string url = xml.SelectSingleNode("//message_screen/url")?.InnerText;
			// Force is true for any non-empty trimmed text except "0": " 1 " gives true, while "0"
			// or a missing node gives false.
			string force = xml.SelectSingleNode("//message_screen/force")?.InnerText?.Trim() ?? "";
			if (id == 0 || url == null || url.Length == 0)
			{
				return null;
			}
			return new PromoData(id, new Uri(url), xml.SelectSingleNode("//message_screen/title")?.InnerText ?? "", force.Length > 0 && force != "0");
		}
		catch
		{
		}
		return null;
	}

	private PromoData(uint id, Uri url, string title, bool force)
	{
		ID = id;
		URL = url;
		Title = title;
		Force = force;
	}
}
