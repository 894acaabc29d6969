/*
 * Describes one change to the provider list for ProviderUpdated handlers. ucProviders sets
 * ProviderName and an Action of "Added" or "Deleted". MyEdit is true only for the Deleted and
 * Added pair that a rename raises. ucProviders uses the parameterless constructor and sets
 * properties afterwards, so OldName and ActiveColor keep their defaults there.
 */
using System;
using System.Drawing;

namespace Evreno
{
    public class cProviderUpdatedEventArgs : EventArgs
    {

        #region Variables

        private bool myEdit;
        /// <summary>
        /// Black, not Empty, is what a handler reads when no color was assigned.
        /// </summary>
        private Color activeColor = Color.Black;

        private string providerName = "";
        private string action = "";
        private string oldName = "";

        #endregion

        #region Properties

        /// <summary>
        /// Leaves OldName "" and ActiveColor Black; only the three given values are stored.
        /// </summary>
        public cProviderUpdatedEventArgs(string providerName, bool myEdit, string action)
        {
            this.providerName = providerName;
            this.myEdit = myEdit;
            this.action = action;
        }

        public cProviderUpdatedEventArgs()
        {
        }

        public string ProviderName
        {
            get
            {
                return providerName.ToString();
            }

            set
            {
                providerName = value;
            }
        }

        public string OldName
        {
            get
            {
                return oldName.ToString();
            }

            set
            {
                oldName = value;
            }
        }


        public string Action
        {
            get
            {
                return action.ToString();
            }

            set
            {
                action = value;
            }
        }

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

        public bool MyEdit
        {
            get
            {
                return myEdit;
            }

            set
            {
                myEdit = value;
            }
        }
        #endregion
    }
}
