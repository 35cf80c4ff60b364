/*
 * Holds a flat string snapshot of an organization record. Built from an organization, each
 * property is read once from the matching accessor and the source is kept in Org; without one,
 * every string property starts empty and Org stays null. Setting a property afterwards does not
 * write back to Org.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using BetterDP;
using NORSANEX;

namespace CydaTra {
	public class OrganizationItem : DependencyObject {
		public Organization Org { get; private set; }

		/// <summary>
		/// These are plain auto-properties rather than dependency properties, so changing them
		/// raises no change notification.
		/// </summary>
		public string Uuid { get; set; }
		public string Name { get; set; }
		public string Department { get; set; }
		public string Phone { get; set; }
		public string SupportPhone { get; set; }
		public string Email { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string ZipCode { get; set; }
		public string State { get; set; }
		public string CountryCode { get; set; }
		public string CertificateCommonName { get; set; }

		public string FullTextIndex { get; set; }

		public OrganizationItem(Organization org = null) {
			if (org == null) {
				Uuid = "";
				Name = "";
				Phone = "";
				SupportPhone = "";
				Email = "";
				Address = "";
				City = "";
				ZipCode = "";
				State = "";
				CountryCode = "";

				Department = "";
				FullTextIndex = "";
				CertificateCommonName = "";
			} else {
			Org = org;
			Uuid = org.uuid();
			Name = org.name();
			Phone = org.phone();
			SupportPhone = org.supportPhone();
			Email = org.email();
			Address = org.address();
			City = org.city();
			ZipCode = org.zipCode();
			State = org.state();
			CountryCode = org.countryCode();

			Department = org.department();
			FullTextIndex = org.fullTextIndex();
			CertificateCommonName = org.certificateCommonName();
		}
		}

	}
}
