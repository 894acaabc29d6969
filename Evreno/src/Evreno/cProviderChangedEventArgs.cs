/*
 * Carries the provider a user selected in ucProviders to ProviderChanged handlers: Buttons_Click
 * fills ActiveName and ActiveColor from the clicked button's text and back color, and ucProviders
 * never sets the two Is...Provider flags, so they stay false.
 */
using System;
using System.Drawing;

namespace Evreno
{
	public class cProviderChangedEventArgs : EventArgs
	{

		#region Variables

		/// <summary>
		/// These stay Color.Empty and "" until Buttons_Click copies a button's values in.
		/// </summary>
		private Color activeColor = Color.Empty;
		private string activeName = "";
		private bool isCompProvider;
		private bool isVentProvider;

		#endregion

		#region Properties

		public Color ActiveColor
		{
			get
			{
				return activeColor;
			}

			set
			{
				activeColor = value;
			}
		}

		public string ActiveName
		{
			get
			{
				return activeName.ToString();
			}

			set
			{
				activeName = value;
			}
		}

        public bool IsCompProvider
        {
            get
            {
                return isCompProvider;
            }

            set
            {
                isCompProvider = value;
            }
        }

        public bool IsVentProvider
        {
            get
            {
                return isVentProvider;
            }

            set
            {
                isVentProvider = value;
            }
        }

		#endregion
	}
}
