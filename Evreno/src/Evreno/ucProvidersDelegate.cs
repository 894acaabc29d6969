/*
 * Declares ucProviders' two events: ProviderChanged when a provider button is selected, and
 * ProviderUpdated when providers are added, renamed or deleted.
 */
using System;
using System.Windows.Forms;

namespace Evreno
{
    #region ucProviders Delegate

    partial class ucProviders
	{
		public delegate void ProviderChangedEventHandler(object sender, cProviderChangedEventArgs e);
		public event ProviderChangedEventHandler ProviderChanged;
	}

	#endregion

	#region ucProvidersUpdated Delegate

	partial class ucProviders
	{
		public delegate void ProviderUpdatedEventHandler(object sender, cProviderUpdatedEventArgs e);
		public event ProviderUpdatedEventHandler ProviderUpdated;
	}

	#endregion
}
