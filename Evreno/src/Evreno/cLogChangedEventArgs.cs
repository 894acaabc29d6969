/*
 * Holds the details of a log change as three strings (type, parameter, data) and a flag. It
 * derives from System.EventArgs, so it can be passed as the argument of a standard .NET event
 * handler.
 */
using System;

namespace Evreno
{
    public class cLogChangedEventArgs :
           System.EventArgs
    {
        #region Properties
        /// <summary>
        /// Each string starts empty, so a getter returns "" until its value is set.
        /// </summary>
        string type = "",
            parameter = "",
            data = "";
        
        /// <summary>
        /// The flag reads false until it is set.
        /// </summary>
        bool myBool = false;

        public cLogChangedEventArgs()
        {
        }
        public string Type
        {
            get
            {
                return type.ToString();
            }
            set
            {
                type = value;
            }
        }
        public string Parameter
        {
            get
            {
                return parameter.ToString();
            }
            set
            {
                parameter = value;
            }
        }
        public string Data
        {
            get
            {
                return data.ToString();
            }
            set
            {
                data = value;
            }
        }
        public bool MyBool
        {
            get
            {
                return myBool;
            }
            set
            {
                myBool = value;
            }
        }
        #endregion
    }
}
