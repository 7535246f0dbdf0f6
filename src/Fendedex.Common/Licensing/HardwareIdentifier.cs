using System;
using System.Linq;

namespace Fendedex.Common.Licensing
{
	/// <summary>
	/// The details that identify this computer to the Fendedex activation service
	/// </summary>
	public class HardwareIdentifier
	{
		#region Member Variables

		private static readonly byte[] _key = System.Text.Encoding.ASCII.GetBytes("Fendedex.RTI-2.0.HardwareDetails");
		private static readonly byte[] _iv = System.Text.Encoding.ASCII.GetBytes("Fendedex-RTI-2.0");

		#endregion

		#region Constructor

		/// <summary>
		/// Reads the identifying details of this computer
		/// </summary>
		public HardwareIdentifier()
		{
			this.MachineName = System.Environment.MachineName;
			this.ProcessorCount = System.Environment.ProcessorCount;
			this.OperatingSystemVersion = System.Environment.OSVersion.VersionString;
			this.PhysicalAddresses = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
				.Select(adapter => adapter.GetPhysicalAddress().ToString())
				.Where(address => address.Length > 0)
				.OrderBy(address => address, StringComparer.Ordinal)
				.ToArray();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The computer's name
		/// </summary>
		public string MachineName { get; set; }

		/// <summary>
		/// The number of processors
		/// </summary>
		public int ProcessorCount { get; set; }

		/// <summary>
		/// The operating system and its version
		/// </summary>
		public string OperatingSystemVersion { get; set; }

		/// <summary>
		/// The physical addresses of the network adapters
		/// </summary>
		public string[] PhysicalAddresses { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Serialises the hardware identifier and encrypts it
		/// </summary>
		/// <param name="hardwareIdentifier"></param>
		/// <returns>The encrypted details, as Base64 text</returns>
		public static string SerialiseAndEncrypt(HardwareIdentifier hardwareIdentifier)
		{
			using (System.IO.StringWriter writer = new System.IO.StringWriter())
			using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
			using (System.Security.Cryptography.ICryptoTransform encryptor = aes.CreateEncryptor(_key, _iv))
			{
				new System.Xml.Serialization.XmlSerializer(typeof(HardwareIdentifier)).Serialize(writer, hardwareIdentifier);
				byte[] serialised = System.Text.Encoding.UTF8.GetBytes(writer.ToString());

				return System.Convert.ToBase64String(encryptor.TransformFinalBlock(serialised, 0, serialised.Length));
			}
		}

		#endregion
	}
}
