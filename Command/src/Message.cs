/*
 * Abstract base that every command class here derives from, implementing IMessage with an optional
 * expiry time plus integer station and tag values; subclasses add only their own properties.
 */
using System;
using PrilaRio.Interfaces;

namespace Command
{
	public abstract class Message : IMessage
	{
		#region Properties

		/// <summary>
		/// Null means no expiry time has been set.
		/// </summary>
		public DateTime? Expires { get; set; }
		public int Station { get; set; }
		public int Tag { get; set; }

		#endregion
	}
}
