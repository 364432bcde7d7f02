namespace Welrano.Infrastructure
{
    /// <summary>
    /// This is an enumerator that relates to the range date types
    /// This is being used by the PairedRadDatePicker.
    /// </summary>
    public enum PairedMinMax
    {
        /// <summary>
        /// WebForm1 casts list values to these numbers, so keep them fixed.
        /// </summary>
        NotSet = 0,
        GreaterThan = 1,
        GreaterThanOrEqual = 2,
        LesserThan = 3,
        LesserThanOrEqual = 4
    }
}
