// Stand-in for the message types of the analyzer component library, which can't be had here:
// only the members that the program uses.
using System;

namespace RealsysCanComponent
{
	public enum ECanMode
	{
		em20A,
		em20B
	}

	public enum ECanBps
	{
		eb1M,
		eb500K,
		eb250K,
		eb200K
	}

	public class RealsysCanMessage
	{
		public uint ID { get; set; }
		public byte[] Data { get; set; }

		/// <summary>
		/// The data bytes in hex split by spaces, as "01 02".
		/// </summary>
		public string HexStringData
		{
			get { return BitConverter.ToString(Data).Replace('-', ' '); }
		}
	}

	public class RealsysErrorMessage
	{
		public bool IsBusError { get; set; }
		public bool IsReceiveError { get; set; }
		public bool IsTransmitterError { get; set; }
	}

	public class RealsysDeviceSettingMessage
	{
		public ECanMode CanMode { get; set; }
		public ECanBps CanBPS { get; set; }
	}
}
