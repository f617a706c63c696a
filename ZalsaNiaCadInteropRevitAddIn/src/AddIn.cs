using System;
using System.Text;
using System.Runtime.InteropServices;
using ZalsaNia.Kernel.SX;
using ZalsaNia.Kernel.SX.Extensibility;
using ZalsaNia.Kernel.TX.AddIns;
using ZalsaNia.Cad.Interop.Kernel.TX.Tools;
using ZalsaNia.Cad.Interop.Revit.UI;

namespace ZalsaNia.Cad.Interop.Revit.AddIn
{
	/// <summary>
	/// ZalsaNia'Interop Revit AddIn
	/// </summary>
	[Guid("95652245-064A-4466-8518-8FEDC723CCA0")]
	public class AddIn : ZalsaNia.Kernel.TX.AddIns.AddIn
	{
		#region Properties

		/// <summary>
		/// Is synchronized with ZalsaNia
		/// </summary>
		public override bool IsSynchronizedWithZalsaNia { get { return true; } }

		/// <summary>
		/// Name
		/// </summary>
		public override string Name { get { return "ZalsaNia'Interop Revit"; } }

		/// <summary>
		/// Manufacturer
		/// </summary>
		public override string Manufacturer { get { return "Aldaria Software"; } }

		/// <summary>
		/// Description
		/// </summary>
		public override string[] Description { get { return new string[] { Resources.Manager.GetString("$Description") }; } }

		/// <summary>
		/// Required add-ins for this add-in to run
		/// </summary>
		public override Guid[] RequiredAddIns { get { return new Guid[] { new Guid("E47E7476-59EB-46c4-B689-03861952882A") }; } }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Start the session
		/// </summary>
		public override void StartSession()
		{
      // setup PATH environment variable for Teigha library
			PathEnvVarManager.AddInteropSubdirectory("Teigha", 10);

      // load libcrypto corrupted hot fix
			PathEnvVarManager.LoadLibcryptoHotfix87681();

			// Runs only after the two preparation steps above, so the native libraries the session
			// loads are found on the search path and the hotfixed crypto library is already in
			// place. Moving this call earlier would let the session load libraries before either
			// step applies.
			SessionManager.Start(typeof(ZalsaNia.Cad.Interop.Revit.UI.Session));
		}

		/// <summary>
		/// Initialize the session
		/// </summary>
		public override void InitializeSession()
		{
		}

		/// <summary>
		/// End the session
		/// </summary>
		public override void EndSession()
		{
		}

		#endregion Methods
	}
}
