/*
 * Event data carrying a text message, built from a string or from UTF-8 bytes. It also offers a
 * helper that turns a hex string into bytes.
 */
using System;
using System.Linq;
using System.Text;
namespace SetApp.HS2BTLib
{
	public class HSBleMessageEventArgs : EventArgs
	{
		public string Message { get; }
		public HSBleMessageEventArgs(string message)
		{
			// A null string becomes an empty message.
			if (message == null)
			{
				Message = string.Empty;
			}
			else
			{
				Message = message;
			}
		}

		public HSBleMessageEventArgs(byte[] bytes)
		{
			// For null bytes, `Message` stays null.
			if (bytes == null)
			{
				return;
			}
			Message = Encoding.UTF8.GetString(bytes);
		}

		public static byte[] StringToByteArray(string hex)
		{
			// Takes every even index and parses two hex digits from there, so "0A1F" gives { 10,
			// 31 }.
			return Enumerable.Range(0, hex.Length)
							 .Where(x => x % 2 == 0)
							 .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
							 .ToArray();
		}
	}
}
