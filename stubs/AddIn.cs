// Stand-in for the ZalsaNia CAD host: the add-in base that the host loads.
using System;

namespace ZalsaNia.Kernel.TX.AddIns
{
	/// <summary>
	/// Base of an add-in that the host loads
	/// </summary>
	public abstract class AddIn
	{
		public abstract bool IsSynchronizedWithZalsaNia { get; }
		public abstract string Name { get; }
		public abstract string Manufacturer { get; }
		public abstract string[] Description { get; }
		public abstract Guid[] RequiredAddIns { get; }
		public abstract void StartSession();
		public abstract void InitializeSession();
		public abstract void EndSession();
	}
}
