using System;

namespace Fendedex.Common.Activation.Client
{
	/// <summary>
	/// Asks the Fendedex activation service for a licence and stores the licence it grants
	/// </summary>
	public static class LicenseActivator
	{
		#region Member Variables

		private const string EventLogSource = "License Activation Client";

		#endregion

		#region Public Methods

		/// <summary>
		/// Standard activation
		/// </summary>
		/// <returns>True when a licence was granted and stored, false when the service refused one</returns>
		public static bool Activate(Guid serial, Uri activationUrl, string licenceFileFolderAndName)
		{
			return RequestLicence(activationUrl, licenceFileFolderAndName, service => service.Activate(serial));
		}

		/// <summary>
		/// Monthly activation, for the given encrypted hardware details
		/// </summary>
		/// <returns>True when a licence was granted and stored, false when the service refused one</returns>
		public static bool ActivateMonthly(Guid serial, string hardwareIdentifier, Uri activationUrl, string licenceFileFolderAndName)
		{
			return RequestLicence(activationUrl, licenceFileFolderAndName, service => service.ActivateMonthly(serial, hardwareIdentifier));
		}

		/// <summary>
		/// Admin activation, for the given encrypted hardware details, expiry date and passcode
		/// </summary>
		/// <returns>True when a licence was granted and stored, false when the service refused one</returns>
		public static bool ActivateWithExpiryDate(Guid serial, string hardwareIdentifier, DateTime expiry, Uri activationUrl, string passcode, string licenceFileFolderAndName)
		{
			return RequestLicence(activationUrl, licenceFileFolderAndName, service => service.ActivateWithExpiryDate(serial, hardwareIdentifier, expiry, passcode));
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Makes the request of the service and writes the licence it returns to the licence file.
		/// A refusal is logged as an error in the Application event log.
		/// </summary>
		private static bool RequestLicence(Uri activationUrl, string licenceFileFolderAndName, Func<ActivationService, string> request)
		{
			try
			{
				using (ActivationService service = new ActivationService(activationUrl))
				{
					System.IO.File.WriteAllText(licenceFileFolderAndName, request(service));
					return true;
				}
			}
			catch (System.Web.Services.Protocols.SoapException ex)
			{
				System.Diagnostics.EventLog.WriteEntry(EventLogSource, ex.Message, System.Diagnostics.EventLogEntryType.Error);
				return false;
			}
		}

		#endregion

		#region Activation Service Proxy

		/// <summary>
		/// SOAP 1.1 client of the activation service (ActivationService/service.asmx)
		/// </summary>
		[System.Web.Services.WebServiceBinding(Name = "ActivationServiceSoap")]
		private class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol
		{
			/// <summary>
			/// A client of the service at the activation URL
			/// </summary>
			public ActivationService(Uri activationUrl)
			{
				this.Url = activationUrl.ToString();
			}

			/// <summary>
			/// The service's methods: each returns the licence that it grants
			/// </summary>
			[System.Web.Services.Protocols.SoapDocumentMethod]
			public string Activate(Guid serial)
			{
				return (string)this.Invoke("Activate", new object[] { serial })[0];
			}

			[System.Web.Services.Protocols.SoapDocumentMethod]
			public string ActivateMonthly(Guid serial, string hardwareIdentifier)
			{
				return (string)this.Invoke("ActivateMonthly", new object[] { serial, hardwareIdentifier })[0];
			}

			[System.Web.Services.Protocols.SoapDocumentMethod]
			public string ActivateWithExpiryDate(Guid serial, string hardwareIdentifier, DateTime expiry, string passcode)
			{
				return (string)this.Invoke("ActivateWithExpiryDate", new object[] { serial, hardwareIdentifier, expiry, passcode })[0];
			}
		}

		#endregion
	}
}
