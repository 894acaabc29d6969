using System;

namespace Evreno
{
    #region ::Alarm Type::
    public enum AlarmType : int
    {
	    HighAndLow = 0 ,	// high and low
	    High       = 1 ,	// high only
	    Low        = 2 ,	// low only
	    HighAndLowDecimal = 3 ,	 // high and low with decimal point
	    HighDecimal       = 4 ,	 // high only with decimal point
	    LowDecimal        = 5	// low only with decimal point
    }
    #endregion

    #region ::Language::
    /// <summary>
    /// Each value is also the column index read from enum_translation.txt; column 0 holds the enum
    /// name, so English loads no translations.
    /// </summary>
    public enum Language : int
    {
        English     = 0,
        Finish      = 1,
        Russian     = 2
    }
    #endregion
}
