/*
 * Extension methods that turn a string into bytes, by reading it as two-digit hex pairs, as ASCII,
 * or as Base64, plus a lookup that folds a device model code into a smaller set of model names.
 */
using System;
using System.Text;

namespace PrilaRio.dnaFusion.Engage.Extensions
{
	public static class StringExtentions
	{
		public static Byte[] ToByteArray(this String value, bool isHex = true)
		{
			var len		= value.Length;
			Byte[] tmp	= null;

			if (isHex)
			{
				// An odd-length hex string throws at the last Substring call, because only one
				// character remains; "0A1F" yields two bytes, 0x0A and 0x1F.
				tmp	= new byte[len / 2];

				for (var i = 0; i < len; i += 2)
					tmp[i / 2] = Convert.ToByte(value.Substring(i, 2), 16);
			}
			else
				tmp = Encoding.ASCII.GetBytes(value);

			return tmp;
		}

		public static Byte[] FromBase64(this String value)
		{
			return Convert.FromBase64String(value);
		}

		public static string UniqueModel(this string value)
		{
			string ret = "";
			switch (value)
			{
				case "gwe":
					ret = "gwe";
					break;

				case "lems":
				case "lemb":
				case "lemd":
				case "le":
					ret = "le";
					break;
				case "lebmb":
					ret = "lebmb";
					break;

				case "rm":
					ret = "rm";
					break;

				case "ru":
					ret = "ru";
					break;

				case "cte":
					ret = "control";
					break;

				case "ndeb":
					ret = "ndeb";
					break;

				// Any code not listed, including null, falls through here and becomes "nde".
				default:
				case "nde":
					ret = "nde";
					break;
			}

			return ret;
		}
	}
}
